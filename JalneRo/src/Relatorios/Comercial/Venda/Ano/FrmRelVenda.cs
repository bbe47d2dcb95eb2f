/*
 * Builds a yearly movement report for the selected products, years, negotiation type and
 * finalization option, shown both as month-by-year grids and as a chart. Filtering runs one query
 * and splits its result into three binding sources, each built by AgruparPorAno from a pair of
 * movement types. The radio button handler then turns every grid row into twelve monthly chart
 * points for three report data sources, sets the report parameters and refreshes the viewer. The
 * grids must be filled and the title chosen before that handler runs, which is why filtering calls
 * it last.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    public partial class FrmRelVenda : FrmModeloSimple
    {
        /// <summary>
        /// The TipoNegociacao enum loaded into the combo is what lets btnFiltrar_Click cast
        /// SelectedValue back to TipoNegociacao.
        /// </summary>
        public FrmRelVenda() : base(EnumModulo.rel_vendas_ano)
        {
            // Must run first, because the lines after it use controls this call creates.
            InitializeComponent();

            //Carregar tipo de negociação
            cmbTipoNegociacao.CarregarEnum(typeof(TipoNegociacao));

            //Check de exibição em qauntidade
            rdbQtdOuValor.Checked = true;

            //Estado padrão
            EstadoInativo();
        }

        #region Eventos

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset after the try/catch, so it goes back to normal whether the
            // load succeeds or fails.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // One result list serves all three groupings. Only the Year of each period date is
                // passed, so a period from March 2018 to July 2020 queries the years 2018 through
                // 2020.
                List<ClsRelVenda> lstVendasEntradas;

                //Carrega itens de vendas e entradas
                lstVendasEntradas = ClsRelVenda.Get(uscProdutos.ProdutosSelecionados, uscPeriodo.DataInicial_User.Year
                                                                                    , uscPeriodo.DataFinal_User.Year
                                                                                    , (TipoNegociacao)cmbTipoNegociacao.SelectedValue
                                                                                    , cmbOpcaoFinalizacao.OpcaoFinalizacao_User);

                //Carrega as vendas
                bdsVendas.DataSource = ClsRelVenda.AgruparPorAno(lstVendasEntradas, EnumTipoMovimentacaoEstoque.Venda
                                                                                  , EnumTipoMovimentacaoEstoque.DevolucaoCliente);

                //Carrega as entradas
                bdsEntradas.DataSource = ClsRelVenda.AgruparPorAno(lstVendasEntradas, EnumTipoMovimentacaoEstoque.Entrada
                                                                                    , EnumTipoMovimentacaoEstoque.DevolucaoFornecedor);
                
                //Carrega as transferências
                bdsTransferencias.DataSource = ClsRelVenda.AgruparPorAno(lstVendasEntradas, EnumTipoMovimentacaoEstoque.TransferenciaEntrada
                                                                                          , EnumTipoMovimentacaoEstoque.TransferenciaSaida);

                //Título da tabela de vendas
                switch ((TipoNegociacao)cmbTipoNegociacao.SelectedValue)
                {
                    // There is no default case, so any other enum value keeps the previous title.
                    // The title must be set before the chart handler runs, because it is sent to
                    // the report as pTipoNegociacao.
                    case TipoNegociacao.Ambos:
                        lblTituloVendas.Text = "Vendas - Devoluções de clientes";
                        break;
                    case TipoNegociacao.Vendas:
                        lblTituloVendas.Text = "Vendas";
                        break;
                    case TipoNegociacao.Devolucao:
                        lblTituloVendas.Text = "Devoluções de clientes";
                        break;
                }

                //Recarrega dados do gráfico
                rdbQtdOuValor_CheckedChanged(sender, e);

                //Retorna o foco
                rdbQtdOuValor.Focus();
            }
            catch (Exception ex)
            {
                // The binding sources are assigned one after another, so a failure partway through
                // can leave some grids holding new data and others holding old data.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Also called directly by btnFiltrar_Click after each filter. pQtdOuValor is passed as the
        /// text of a bool. A source is processed only when it has a current item, so each chart
        /// list is rebuilt only for a non-empty grid.
        /// </summary>
        private void rdbQtdOuValor_CheckedChanged(object sender, EventArgs e)
        {
            //Seta parâmetros do título do gráfico
            rpvVendasGrafico.LocalReport.SetParameters(new List<Microsoft.Reporting.WinForms.ReportParameter>() 
            {
                new Microsoft.Reporting.WinForms.ReportParameter("pTipoNegociacao", lblTituloVendas.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("pQtdOuValor", rdbQtdOuValor.Checked.ToString())
            });

            //Visibilidade do alerta de exibição em valor
            lblAvisoExibicaoValor.Visible = !rdbQtdOuValor.Checked;

            //Vendas
            if (bdsVendas.Current != null)
            {
                // Gets twelve entries per year row, in January to December order, so a two-year
                // result gives 24 chart points.
                List<IRelMovimentacaoGrafico> lstGrafico = new List<IRelMovimentacaoGrafico>();

                foreach (var objVenda in bdsVendas.List)
                {
                    //Agrupa meses para gráfico
                    ((ClsRelVenda)objVenda).IsQtdOuValor = rdbQtdOuValor.Checked;
                    // These per-month objects are the rows the chart reads, after IsQtdOuValor was
                    // set on their owning row above.
                    lstGrafico.Add(((ClsRelVenda)objVenda)._janeiro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._fevereiro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._marco);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._abril);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._maio);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._junho);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._julho);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._agosto);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._setembro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._outubro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._novembro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._dezembro);
                }

                // This binding source is the report's dsVendaGrafico data source.
                bdsVendaGrafico.DataSource = lstGrafico;

                // Makes the grid re-read its rows after IsQtdOuValor changed on each of them.
                bdsVendas.ResetBindings(false);
            }

            //Entradas
            if (bdsEntradas.Current != null)
            {
                List<IRelMovimentacaoGrafico> lstGrafico = new List<IRelMovimentacaoGrafico>();

                foreach (var objVenda in bdsEntradas.List)
                {
                    //Agrupa meses para gráfico
                    ((ClsRelVenda)objVenda).IsQtdOuValor = rdbQtdOuValor.Checked;
                    lstGrafico.Add(((ClsRelVenda)objVenda)._janeiro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._fevereiro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._marco);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._abril);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._maio);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._junho);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._julho);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._agosto);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._setembro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._outubro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._novembro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._dezembro);
                }

                // This feeds the report data source named dsCompraGrafico.
                bdsEntradaGrafico.DataSource = lstGrafico;

                bdsEntradas.ResetBindings(false);
            }

            //Transferências
            if (bdsTransferencias.Current != null)
            {
                List<IRelMovimentacaoGrafico> lstGrafico = new List<IRelMovimentacaoGrafico>();

                foreach (var objVenda in bdsTransferencias.List)
                {
                    //Agrupa meses para gráfico
                    ((ClsRelVenda)objVenda).IsQtdOuValor = rdbQtdOuValor.Checked;
                    lstGrafico.Add(((ClsRelVenda)objVenda)._janeiro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._fevereiro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._marco);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._abril);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._maio);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._junho);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._julho);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._agosto);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._setembro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._outubro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._novembro);
                    lstGrafico.Add(((ClsRelVenda)objVenda)._dezembro);
                }

                // This feeds the report data source dsTransferenciaGrafico.
                bdsTransferenciaGrafico.DataSource = lstGrafico;

                bdsTransferencias.ResetBindings(false);
            }

            //Atualiza gráfico
            rpvVendasGrafico.RefreshReport();
        }

        private void FrmRelVenda_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F or F3 runs the same path as the Filtrar button. The null sender and args are
            // passed on to the chart handler, which does not read them.
            if ((e.Control && e.KeyCode == Keys.F) || e.KeyCode == Keys.F3)
            {
                btnFiltrar_Click(null, null);
            }
        }

        #endregion             
    }
}
