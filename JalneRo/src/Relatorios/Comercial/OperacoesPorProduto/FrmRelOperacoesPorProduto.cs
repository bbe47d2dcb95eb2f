/*
 * Report form that keeps one ClsRelOperacoesPorProduto bound to its report sources. It filters by
 * the chosen period, products and sale-finalization option, then applies the quantity-or-value
 * choice and redraws. An empty result is shown as a message instead of a report.
 */
using JalneRo.Padroes;
using GarriLor.NFe;
using System;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.OperacoesPorProduto
{
    public partial class FrmRelOperacoesPorProduto : FrmModeloRelatorioComFiltro
    {
        ClsRelOperacoesPorProduto relOperacaoPorProduto = new ClsRelOperacoesPorProduto();

        public FrmRelOperacoesPorProduto() : base(Administrativo.Usuario.EnumModulo.rel_operacoes_por_produto)
        {
            InitializeComponent();
            bdsCabecalho.DataSource = new ClsModeloCabecalho("Operações por produto");
            bdsRelatorio.DataSource = relOperacaoPorProduto;
            bdsItens.DataSource = relOperacaoPorProduto.Itens;
        }

        protected override void Filtrar()
        {
            try
            {
                // The period is passed as null when its box is unchecked.
                relOperacaoPorProduto.Filtrar(
                    uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null,
                    uscProdutos.ProdutosSelecionados,
                    cmbOpcaoFinalizacao.OpcaoFinalizacao_User);
                bdsItens.ResetBindings(false);

                // Caught below, so base.Filtrar is skipped and only the message appears.
                if (relOperacaoPorProduto.Itens.Count == 0) throw new Exception("Nenhum resultado encontrado");

                // Called directly with null arguments, which the handler ignores, to apply the
                // current choice to the new data.
                rdbQtd_CheckedChanged(null, null);

                base.Filtrar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void rdbQtd_CheckedChanged(object sender, EventArgs e)
        {
            relOperacaoPorProduto.ExibirQtdOuValor = rdbQtd.Checked;

            bdsItens.DataSource = relOperacaoPorProduto.Itens;
            bdsRelatorio.ResetBindings(false);
            bdsItens.ResetBindings(false);

            // Skips the redraw when no items are loaded, e.g. when the choice is changed before
            // any filter has run.
            if (relOperacaoPorProduto.Itens.Count > 0)
            {
                RefreshReport();
            }
        }
    }
}
