/*
 * Runs the stock movement report screen. On filtering, it builds the header and report objects
 * from the chosen period and selected products, binds them to the report's binding sources and
 * passes the grouping choice as a report parameter. An empty result shows a message and returns
 * before the base filtering step, while an error shows its message and still goes on to it.
 */
namespace JalneRo.Relatorios.Estoque.ProdutoMovimentacao
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using Padroes;
    using FenvoVex;
    using FrmModeloRelatorioComFiltro = JalneRo.Padroes.FrmModeloRelatorioComFiltro;

    public partial class FrmRelProdutoMovimentacao : FrmModeloRelatorioComFiltro
    {
        #region CONSTRUTORES

        public FrmRelProdutoMovimentacao()
            : base(JalneRo.Administrativo.Usuario.EnumModulo.rel_produtos_movimentacao_estoque)
        {
            InitializeComponent();
            // When the form opens, grouping by product is the default.
            rdbAgrProduto.Checked = true;
        }

        #endregion CONSTRUTORES

        #region MÉTODOS

        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // DATA OBJECTS
                ClsModeloCabecalho modeloCabecalho =
                    new ClsModeloCabecalho("Relatório Movimentação de Estoque");
                bdsModeloCabecalho.DataSource = modeloCabecalho;

                // The report is created with an empty list so that it holds the period for the
                // header; the loaded items replace that list on the next line.
                ClsRelProdutoMovimentacao relatorio =
                    new ClsRelProdutoMovimentacao(
                        userControlPeriodo.Periodo_User,
                        new List<ClsRelProdutoMovimentacaoItem>());

                relatorio.Itens = ClsRelProdutoMovimentacaoItem.Get(
                    userControlPeriodo.Periodo_User,
                    userControlButtonProdutosSelecionados.ProdutosSelecionados);

                if (relatorio.Itens.Count > 0)
                {
                    bdsRelProdutoMovimentacao.DataSource = relatorio;
                    bdsRelProdutoMovimentacaoItem.DataSource = relatorio.Itens;

                    // The value is the bool's text, "True" or "False", telling the report whether
                    // the product grouping option is selected.
                    rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>()
                    {
                        new ReportParameter("pAgruparProduto", rdbAgrProduto.Checked.ToString()),
                    });

                    RefreshReport();
                }
                else
                {
                    // Returning here skips base.Filtrar and the final cursor reset, which is why
                    // the cursor is restored on this path.
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch (Exception ex)
            {
                // After an error, the message is shown and execution falls through to base.Filtrar
                // below.
                MessageBox.Show(ex.Message, "Atenção",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            base.Filtrar();
            Cursor.Current = Cursors.Default;
        }

        #endregion MÉTODOS
    }
}
