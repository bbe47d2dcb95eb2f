/*
 * Builds and shows the printed report of a sale. The constructor rejects quotes, then
 * CarregarRelatorio binds the negotiation, its two installment lists, its items, settlements and
 * returns to binding sources that the embedded report reads, and passes display flags as report
 * parameters. Settings are read from the ClsConfigRelVenda singleton on every load. The
 * configuration link opens the settings dialog, and on confirmation the report is reloaded with
 * the negotiation kept in bdsNegociacao.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public partial class FrmImpressoNegociacao : JalneRo.Padroes.FrmModeloRelatorio
    {
        public FrmImpressoNegociacao(IImpressoNegociacao pNegociacao)
        {
            #region [Tratamento de erro do PERFIL]

            // rptDeveloper is inherited from the base report form, so it can be changed here
            // before InitializeComponent runs. Under any profile other than ND the report still
            // opens, but it cannot be exported or printed.
            if (Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil != Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND)
            {
                rptDeveloper.ShowExportButton = false;
                MostrarOpcaoImprimir = false;
            }

            #endregion

            // The check runs before InitializeComponent, so a quote throws before any report is
            // built.
            if (pNegociacao.IsOrcamento)
                throw new Exception("Negociação informada não é uma venda.");

            InitializeComponent();

            CarregarRelatorio(pNegociacao, true);
        }

        private void CarregarRelatorio(IImpressoNegociacao pNegociacao, Boolean pIsVenda = true)
        {
            bdsNegociacao.DataSource = pNegociacao;
            bdsParcelas1.DataSource = pNegociacao.Parcelas1;
            bdsParcelas2.DataSource = pNegociacao.Parcelas2;

            List<IImpressoNegociacaoItem> itens = pNegociacao.Itens;

            // Sorting and then removing cancelled items both happen before the list is bound, so
            // the report shows the items in the resulting order. With both settings on, items are
            // sorted first and the cancelled ones are dropped afterwards.
            if (ClsConfigRelVenda.GetInstancia().OrdenarItensDescricao)
            {
                itens.Sort(Comercial.Caixa.ClsCaixaFull.Compare);
            }

            if (!ClsConfigRelVenda.GetInstancia().ShowItensCancelados)
                itens.RemoveAll(it => it.Cancelado);

            bdsItens.DataSource = itens;
            bdsAcertos.DataSource = pNegociacao.Acertos;
            bdsDevolucoes.DataSource = pNegociacao.Devolucoes;

            // The boolean settings go through ToString, so the report receives them as the text
            // "True" or "False".
            rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>()
            {
                new ReportParameter("pShowItens", ClsConfigRelVenda.GetInstancia().ShowItens.ToString()),
                new ReportParameter("pTextoConfissaoDivida", ClsConfigRelVenda.GetInstancia().TextoConfissaoDivida),

                new ReportParameter("pExibirAssinaturasVenda", ClsConfigRelVenda.GetInstancia().ExibirAssinaturasVenda.ToString()),
                new ReportParameter("pExibirFormaPagamentoVenda", ClsConfigRelVenda.GetInstancia().ExibirFormaPagamentoAvistaVenda.ToString())
            });

            if (JalneRo.Padroes.ClsConfig.HabilitarLogImpressaoVenda)
            {
                // A log line is written on every call, including each reload after the settings
                // dialog is confirmed, so one printout can leave several entries.
                FenvoVex.ClsStatica.EscreverLog(string.Format("Impressão da venda {0} - Data: {1} - Cliente: {2} - Vendedor: {3} - Valor: {4}", pNegociacao.CodigoDisplay, pNegociacao.Data, pNegociacao.ClienteDisplay, pNegociacao.NomeVendedor, pNegociacao.ValorTotalVenda), JalneRo.Padroes.ClsConfig.PathLogImpressaoVendas, false);
            }

            RefreshReport();
        }

        private void FrmNotaPromissoria_Load(object sender, EventArgs e)
        {
            RefreshReport();
        }

        private void lklConfiguracoes_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            FrmConfigRelVenda frmRelVenda;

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
                // bdsNegociacao.DataSource is the negotiation object itself, so Current returns
                // it. The reload applies the newly saved settings to that same negotiation.
                CarregarRelatorio((IImpressoNegociacao)bdsNegociacao.Current, true);
            }
        }
    }
}
