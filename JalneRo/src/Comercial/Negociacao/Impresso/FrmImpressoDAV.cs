/*
 * Shows the budget (DAV) print of one negotiation in the inherited report viewer. Loading binds
 * the negotiation and its item list, passes sale report settings as parameters, optionally logs
 * the print and refreshes. Confirming the settings dialog opened from the link reruns that load
 * with the negotiation still held by bdsNegociacao, so new settings apply without reopening the
 * form.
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
    public partial class FrmImpressoDAV : FrmModeloRelatorio {
        public FrmImpressoDAV(IImpressoNegociacao pNegociacao) {
            // Checked before InitializeComponent, so a non-budget negotiation fails without
            // building any control.
            if (!pNegociacao.IsOrcamento)
                throw new Exception("Negociação não é um orçamento.");

            InitializeComponent();

            CarregarRelatorio(pNegociacao);
        }

        private void CarregarRelatorio(IImpressoNegociacao pNegociacao) {
            bdsNegociacao.DataSource = pNegociacao;

            List<IImpressoNegociacaoItem> list = pNegociacao.Itens;
            // RemoveAll edits the list Itens returned in place rather than a copy; with the
            // setting off, lines whose Cancelado is true never reach the report.
            if (!ClsConfigRelVenda.GetInstancia().ShowItensCancelados)
                list.RemoveAll(it => it.Cancelado);
            bdsItens.DataSource = list;

            // Booleans are passed as their ToString text, "True" or "False", since report
            // parameters here take strings.
            rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>() {
                new ReportParameter("pShowItens", ClsConfigRelVenda.GetInstancia().ShowItens.ToString()),
                new ReportParameter("pExibirAssinaturasOrcamento", ClsConfigRelVenda.GetInstancia().ExibirAssinaturasOrcamento.ToString())
            });

            if (ClsConfig.HabilitarLogImpressaoVenda)
                ClsStatica.EscreverLog(string.Format("Impressão do DAV {0} - Data: {1} - Cliente: {2} - Vendedor: {3} - Valor: {4}", pNegociacao.CodigoDisplay, pNegociacao.Data, pNegociacao.ClienteDisplay, pNegociacao.NomeVendedor, pNegociacao.ValorTotalVenda), ClsConfig.PathLogImpressaoVendas, false);

            RefreshReport();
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
            // bdsNegociacao.Current is the negotiation bound by the previous load, so the report
            // is rebuilt with the new settings.
            if (sender != null) {
                CarregarRelatorio((IImpressoNegociacao)bdsNegociacao.Current);
            }
        }
    }
}
