/*
 * Handles the three ways of starting a new incoming note from an options menu: choosing a received
 * NFe from the DFe distribution list, importing an XML file from disk, or starting with an empty
 * note. Each handler shows a wait cursor, closes the menu, and reports any exception in an error
 * message box. The default cursor is restored after the catch, so it is reset whether or not an
 * error occurred.
 */
using System;
using System.Windows.Forms;
using AutoMapper;
using FenvoVex.Mensagem;
using QuaroTo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using GarriLor.NotaFiscal;
using JalneRo.Cadastros.Produto;
using FenvoVex;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using DevExpress.XtraEditors;
using System.Web.UI;
using FenvoVex.Componentes;
using GarriLor.NFe.DistribuicaoDFe;
using JalneRo.Administrativo.Usuario;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using static JalneRo.Estoque.NotaEntrada.FrmNotaEntrada;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : FrmModeloFull
    {
        public struct CadastrarERelacionarResult
        {
            public bool OcorreuErro { get; set; }
            public string Log { get; set; }
        }

        /// <summary>
        /// Compares only code, unit and supplier barcode with the item under the item binding
        /// source's cursor; other fields may differ and still match.
        /// </summary>
        private bool ItemIgualAoAtual(ClsNotaEntradaItem item)
        {
            ClsNotaEntradaItem atual = (ClsNotaEntradaItem)bdsItens.Current;
            return item.Codigo == atual.Codigo
                && item.Unidade == atual.Unidade
                && item.CodBarrasFornecedor == atual.CodBarrasFornecedor;
        }

        private static void DesmarcarItem(ClsNotaEntradaItem item)
        {
            item.Selecionado = false;
        }

        private void NovaNotaDistribuicaoDFe(FrmMenuOpcoes frmMenuOpcoes)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Runs before the menu closes, so if this call throws, the menu stays open and the
                // error is shown.
                ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.estoque_distribuicao_dfe);
                frmMenuOpcoes.Close();

                FrmDistribuicaoDFe frmDistribuicaoDFe = new FrmDistribuicaoDFe(EnumFiltroStatusDFe.XmlNaoImportado);
                frmDistribuicaoDFe.Owner = this;
                frmDistribuicaoDFe.TipoOperacaoNF = EnumTipoOperacaoNF.Saida;
                // Only NFe documents are imported; any other type is ignored and the list stays
                // open. The flag is set only after ImportarXML returns without throwing.
                frmDistribuicaoDFe.OnDoubleClieckDFe = (sender1, e1) =>
                {
                    ClsDFe dfe = (ClsDFe)sender1;
                    if (dfe.Tipo == EnumTipoDFe.NFe)
                    {
                        frmDistribuicaoDFe.Close();
                        // Passes false with the document's XML, while the file import passes true
                        // with a file path.
                        ImportarXML(false, dfe.XmlDoc);
                        dfe.JaImportado = true;
                    }
                };
                // Shown non-modally, so this method returns and resets the cursor while the list
                // is still open.
                frmDistribuicaoDFe.Show();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Nova Nota Fiscal", EnumMensagemButtons.OK, EnumMensagemIcon.Erro);
            }
            Cursor.Current = Cursors.Default;
        }

        private void NovaNotaImportarXML(FrmMenuOpcoes frmMenuOpcoes)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                frmMenuOpcoes.Close();
                // If the dialog is cancelled, nothing is imported.
                if (ofdBuscarXML.ShowDialog() == DialogResult.OK)
                {
                    ImportarXML(true, ofdBuscarXML.FileName);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Nova Nota Fiscal", EnumMensagemButtons.OK, EnumMensagemIcon.Erro);
            }
            Cursor.Current = Cursors.Default;
        }

        private void NovaNotaEmBranco(FrmMenuOpcoes frmMenuOpcoes, object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                frmMenuOpcoes.Close();
                // The empty note is loaded first, then the base new-note behaviour runs, then the
                // change handler is called with null arguments.
                CarregarNotaEntrada(new ClsNotaEntradaFull());
                base.btnNovo_Click(sender, e);
                ComponentesValueChanged_User(null, null);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Nova Nota Fiscal", EnumMensagemButtons.OK, EnumMensagemIcon.Erro);
            }
            Cursor.Current = Cursors.Default;
        }
    }
}
