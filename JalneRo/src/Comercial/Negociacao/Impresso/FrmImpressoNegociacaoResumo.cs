/*
 * Shows a summary report of either a sale or a quote. It binds the negotiation and its item list
 * to two binding sources and passes the mode and the signature flags as report parameters. Unlike
 * the full sale form, it refuses to open at all under any profile other than ND. The mode given to
 * the constructor is kept so that a reload after the settings dialog is confirmed renders the same
 * kind of summary.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using System.Collections.Generic;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public partial class FrmImpressoNegociacaoResumo : JalneRo.Padroes.FrmModeloRelatorio
    {
        /// <summary>
        /// Set once in the constructor and read again by the reload handler.
        /// </summary>
        private Boolean _isVenda;

        public FrmImpressoNegociacaoResumo(IImpressoNegociacao pNegociacao, bool pIsVenda)
        {
            #region [Tratamento de erro do PERFIL]

            if (Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil != Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND)
                throw new Administrativo.Parametrizacoes.PerfilRequisitos.ExcOpcaoIndisponivelParaUF();

            #endregion

            // A quote is accepted only when pIsVenda is false. Asking for a sale summary of a
            // quote throws before InitializeComponent runs.
            if (pIsVenda && pNegociacao.IsOrcamento)
                throw new Exception("Não pode visualizar um resumo da venda se for orçamento.");

            InitializeComponent();
            _isVenda = pIsVenda;

            CarregarRelatorio(pNegociacao, _isVenda);
        }

        private void CarregarRelatorio(IImpressoNegociacao pNegociacao, Boolean pIsVenda)
        {
            bdsNegociacao.DataSource = pNegociacao;

            List<IImpressoNegociacaoItem> itens = pNegociacao.Itens;

            // Sorting and removal act on the list returned by Itens, which each implementation
            // builds anew on every call, so the negotiation itself is left unchanged.
            if (ClsConfigRelVenda.GetInstancia().OrdenarItensDescricao)
            {
                itens.Sort(Comercial.Caixa.ClsCaixaFull.Compare);
            }

            if (!ClsConfigRelVenda.GetInstancia().ShowItensCancelados)
                itens.RemoveAll(it => it.Cancelado);

            bdsNegociacaoItem.DataSource = itens;

            // pIsResumoVenda carries the mode. Both signature flags are sent whatever the mode,
            // each as the text "True" or "False".
            rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>()
            {
                new ReportParameter("pIsResumoVenda", pIsVenda.ToString()),
                new ReportParameter("pExibirAssinaturasVenda", ClsConfigRelVenda.GetInstancia().ExibirAssinaturasVenda.ToString()),
                new ReportParameter("pExibirAssinaturasOrcamento", ClsConfigRelVenda.GetInstancia().ExibirAssinaturasOrcamento.ToString())
            });

            if (JalneRo.Padroes.ClsConfig.HabilitarLogImpressaoVenda)
            {
                // The placeholders are not in argument order: {3} is the mode phrase. For a quote
                // the line starts "Impressão resumida do orçamento", then gives the code, date and
                // client, with {4} the seller and {5} the total.
                FenvoVex.ClsStatica.EscreverLog(string.Format("Impressão resumida {3} {0} - Data: {1} - Cliente: {2} - Vendedor: {4} - Valor: {5}", pNegociacao.CodigoDisplay, pNegociacao.Data, pNegociacao.ClienteDisplay, pIsVenda ? "da venda" : "do orçamento", pNegociacao.NomeVendedor, pNegociacao.ValorTotalVenda), JalneRo.Padroes.ClsConfig.PathLogImpressaoVendas, false);
            }

            RefreshReport();
        }

        private void lklConfiguracoes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            FrmConfigRelVenda frmRelVenda;

            // Only the dialog's construction is guarded. If it fails, the cursor is restored and
            // the error message is shown, and nothing is opened.
            try
            {
                frmRelVenda = new FrmConfigRelVenda();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            frmRelVenda.btnConfirmarClick_User += new EventHandler(frmRelVenda_btnConfirmarClick_User);
            frmRelVenda.Owner = this;
            frmRelVenda.ShowDialog();

            Cursor.Current = Cursors.Default;
        }

        private void frmRelVenda_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Current is the negotiation bound in CarregarRelatorio, and _isVenda keeps the
                // mode chosen at construction.
                CarregarRelatorio((IImpressoNegociacao)bdsNegociacao.Current, _isVenda);
            }
        }
    }
}
