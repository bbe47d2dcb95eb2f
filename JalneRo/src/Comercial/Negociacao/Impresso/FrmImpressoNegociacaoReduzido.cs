/*
 * Shows a reduced print of a sale or a budget for one negotiation in the inherited report viewer,
 * the choice held in _isVenda. Loading binds the negotiation, optionally sorts then filters its
 * items, passes the sale flag and signature settings as report parameters, optionally logs and
 * refreshes. Confirming the settings dialog from the link reloads with the same negotiation and
 * flag.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FrmModeloRelatorio = JalneRo.Padroes.FrmModeloRelatorio;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao.Impresso {
    public partial class FrmImpressoNegociacaoReduzido : FrmModeloRelatorio {
        /// <summary>
        /// Kept so a reload after the settings dialog renders the same sale or budget variant.
        /// </summary>
        private bool _isVenda;

        public FrmImpressoNegociacaoReduzido(IImpressoNegociacao pNegociacao, bool pIsVenda) {
            InitializeComponent();
            _isVenda = pIsVenda;
            CarregarRelatorio(pNegociacao, _isVenda);
        }

        private void CarregarRelatorio(IImpressoNegociacao pNegociacao, bool pIsVenda) {
            bdsNegociacao.DataSource = pNegociacao;

            List<IImpressoNegociacaoItem> list = pNegociacao.Itens;
            // Sorting runs first and RemoveAll keeps the relative order of what remains, so the
            // sorted order survives the filter.
            if (ClsConfigRelVenda.GetInstancia().OrdenarItensDescricao) {
                list.Sort(ClsCaixaFull.Compare);
            }
            if (!ClsConfigRelVenda.GetInstancia().ShowItensCancelados)
                list.RemoveAll(it => it.Cancelado);
            bdsNegociacaoItem.DataSource = list;

            // pIsResumoVenda tells the report which variant to render; both signature flags are
            // sent in either variant.
            rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>() {
                new ReportParameter("pIsResumoVenda", pIsVenda.ToString()),
                new ReportParameter("pExibirAssinaturasVenda", ClsConfigRelVenda.GetInstancia().ExibirAssinaturasVenda.ToString()),
                new ReportParameter("pExibirAssinaturasOrcamento", ClsConfigRelVenda.GetInstancia().ExibirAssinaturasOrcamento.ToString())
            });

            // The log text names the variant, e.g. "Impressão reduzida da venda" when pIsVenda is
            // true.
            if (ClsConfig.HabilitarLogImpressaoVenda)
                ClsStatica.EscreverLog(string.Format("Impressão reduzida {0} {1} - Data: {2} - Cliente: {3} - Vendedor: {4} - Valor: {5}", pIsVenda ? "da venda" : "do orçamento", pNegociacao.CodigoDisplay, pNegociacao.Data, pNegociacao.ClienteDisplay, pNegociacao.NomeVendedor, pNegociacao.ValorTotalVenda), ClsConfig.PathLogImpressaoVendas, false);

            RefreshReport();
        }

        /// <summary>
        /// Builds the controls without loading any data; being private, it can't be called from
        /// outside the class.
        /// </summary>
        private FrmImpressoNegociacaoReduzido() {
            InitializeComponent();
        }

        private void lklConfiguracoes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Cursor.Current = Cursors.WaitCursor;
            FrmConfigRelVenda frmRelVenda;
            try {
                frmRelVenda = new FrmConfigRelVenda();
            } catch (Exception ex) {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmRelVenda.btnConfirmarClick_User += frmRelVenda_btnConfirmarClick_User;
            frmRelVenda.Owner = this;
            frmRelVenda.ShowDialog();
            Cursor.Current = Cursors.Default;
        }
        private void frmRelVenda_btnConfirmarClick_User(object sender, EventArgs e) {
            if (sender != null) {
                // Uses the negotiation still current in bdsNegociacao and the stored flag, so only
                // the settings change.
                CarregarRelatorio((IImpressoNegociacao)bdsNegociacao.Current, _isVenda);
            }
        }
    }
}
