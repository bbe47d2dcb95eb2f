/*
 * Shows one delivery record read-only (client, date and item grid) and lets the user save it,
 * print or preview its receipt, delete it, and create or open its NF-e. The constructor fills in
 * missing items and binds the record to bdsEntregaEfetiva, whose Current every handler reads.
 * AtualizaBotoes enables the buttons from the record's id and NF-e id, and the save, NF-e and
 * constructor paths call it again so the buttons follow the record's state.
 */
using FenvoVex.Mensagem;
using JalneRo.Comercial.Negociacao.EntregaEfetivaItem;
using JalneRo.Comercial.NFe;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using GarriLor.NFe;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    public partial class FrmEntregaEfetivaConferencia : Padroes.FrmModeloSimple
    {
        public FrmEntregaEfetivaConferencia(ClsEntregaEfetiva entregaEfetiva) : base(Eoperacao.CADASTRO, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // Items are loaded only when the list is null or empty, and before binding, so the
            // grid bound through ItensEntrega shows them at first display.
            if (entregaEfetiva.ItensEntrega == null || entregaEfetiva.ItensEntrega.Count == 0)
                entregaEfetiva.ItensEntrega = ClsEntregaEfetivaItem.Get(entregaEfetiva);

            // Replaces the designer's type-only source with this instance, so Current is this
            // record from here on.
            bdsEntregaEfetiva.DataSource = entregaEfetiva;

            AtualizaBotoes();
        }

        public void AtualizaBotoes()
        {
            // An IdEntregaEfetiva of 0 means the record is not saved yet. In that case only the
            // inherited save button is enabled; once saved, delete, print, preview and NF-e are
            // enabled and save is disabled.
            btnExcluir.Enabled = ((ClsEntregaEfetiva)bdsEntregaEfetiva.Current).IdEntregaEfetiva != 0;
            btnImprimir.Enabled = btnExcluir.Enabled;
            btnVisualizar.Enabled = btnExcluir.Enabled;
            btnNfe.Enabled = btnExcluir.Enabled;

            GetBtnInAlt().Enabled = !btnExcluir.Enabled;

            // The same button creates an NF-e or opens one; a null or 0 IdNFe means none exists
            // yet.
            if (((ClsEntregaEfetiva)bdsEntregaEfetiva.Current).IdNFe != null && ((ClsEntregaEfetiva)bdsEntregaEfetiva.Current).IdNFe != 0)
            {
                btnNfe.Text = "Visualizar NF-e";
            }
            else
            {
                btnNfe.Text = "Gerar NF-e";
            }
        }

        private void btnNfe_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsEntregaEfetiva entregaEfetiva = (ClsEntregaEfetiva)bdsEntregaEfetiva.Current;

                ClsNFeInk nfe = null;

                // A null long? gives "" from ToString, so both null and 0 select creating a new
                // NF-e.
                bool insert = entregaEfetiva.IdNFe.ToString() == "" || entregaEfetiva.IdNFe.ToString() == "0" ? true : false;

                if (insert)
                {
                    nfe = null;

                    nfe = new ClsNFeInk(entregaEfetiva, EnumModeloNF.NFe);
                }
                else
                    nfe = (ClsNFeInk)ClsNFeFull.Get(null, entregaEfetiva.IdNFe.Value);

                FrmNFeInk frmNfe = new FrmNFeInk(nfe, insert);

                // Only a new NF-e gets this handler. It writes the saved id back and persists it
                // with UpdateIdNFe, so the next click opens the NF-e instead of creating another.
                if (insert)
                    nfe.OnSaved += (ClsNFeFull pNfe) =>
                    {
                        entregaEfetiva.IdNFe = pNfe.GetId();
                        entregaEfetiva.UpdateIdNFe();
                    };

                frmNfe.ShowDialog();

                // Runs after the dialog closes, so the button text reflects whether the NF-e was
                // saved.
                AtualizaBotoes();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ClsEntregaEfetiva entrega = (ClsEntregaEfetiva)bdsEntregaEfetiva.DataSource;

                // Total is recomputed from the items before saving; for example, 2 × 10.00 plus 3
                // × 5.00 gives 35.00, and an empty item list gives 0.
                entrega.ValorTotal = entrega.ItensEntrega.Sum(it => it.QtdEntregue * it.ValorLiquidoUnitario);

                entrega.Save();

                // Re-reads the id after Save so the buttons switch from the save state to the
                // saved state.
                AtualizaBotoes();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Deletion needs both the confirmation and the profile authentication; refusing
                // either leaves everything unchanged.
                if (FrmMensagem.ShowMsg("Deseja excluir a entrega atual?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.button1, true, this) == EnumMensagemResult.yes)
                {
                    if (ClsConfig.Usuario.GetPerfil().ExcluirEntregaEfetiva.AutenticarExcluirEntregaEfetiva())
                    {
                        ClsEntregaEfetiva entregaEfetiva = (ClsEntregaEfetiva)bdsEntregaEfetiva.Current;

                        // The record is reloaded by id before its NF-e link is checked, and any
                        // linked NF-e is deleted before the delivery itself.
                        entregaEfetiva.Get((long?)entregaEfetiva.IdEntregaEfetiva);

                        if (entregaEfetiva.EntregasEfetivas.FirstOrDefault().IdNFe != null && entregaEfetiva.EntregasEfetivas.FirstOrDefault().IdNFe != 0)
                        {
                            ClsNFeFull nfe = ClsNFeFull.Get(null, (long)entregaEfetiva.IdNFe);

                            nfe.Delete(null);
                        }

                        entregaEfetiva.Delete();

                        FrmMensagem.ShowMsg("Entrega excluída com sucesso!", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.button1, true, this);

                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsEntregaEfetiva.Current != null)
                {
                    ClsEntregaEfetiva entrega = (ClsEntregaEfetiva)bdsEntregaEfetiva.Current;

                    // Printing goes through the threaded progress helper; the callback ignores its
                    // segundaVia argument.
                    ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread("Entrega Efetiva", false, (segundaVia) =>
                        ClsImpressoraNaoFiscalComprovantes.ImprimirConferenciaEntregaEfetiva(entrega));
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (bdsEntregaEfetiva.Current != null)
                {
                    ClsEntregaEfetiva entrega = (ClsEntregaEfetiva)bdsEntregaEfetiva.Current;

                    // Company data and the delivery are wrapped into a one-element list, the form
                    // the preview report takes.
                    ClsDadosEmpresa dados = ClsDadosEmpresa.Get(ClsBDPostgreSQL.GetInstancia().Conexao);

                    List<ClsEntregaEfetivaComprovante> listaEntregas = new List<ClsEntregaEfetivaComprovante>() { new ClsEntregaEfetivaComprovante(dados, entrega) };

                    XtraEntregaEfetiva.Show(this, listaEntregas);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
