/*
 * Report screen for sale-price changes. The user picks a period and, optionally, a product, which
 * is kept as the current item of bdsProdutoFiltro. The product search form sets that item, the
 * Limpar event clears it, and Visualizar opens the selected product. Filtrar builds the report
 * object from these filters, binds it and its entries to the report data sources, passes the
 * Resumido option, and refreshes the report.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using JalneRo.Padroes;
using JalneRo.Cadastros.Produto;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    public partial class FrmRelAlteracaoPrecoVenda : FrmModeloRelatorioComFiltro
    {
        public FrmRelAlteracaoPrecoVenda() : base(EnumModulo.rel_produtos_alteracao_preco)
        {
            InitializeComponent();
        }
        /// <summary>
        /// The header is bound before the query runs. When nothing is found, the method returns
        /// early and base.Filtrar is not called. After an exception, the message is shown and
        /// execution still reaches base.Filtrar.
        /// </summary>
        protected override void Filtrar()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsModeloCabecalho cabecalho = new ClsModeloCabecalho("Alteração de Preço");
                bdsModeloCabecalho.DataSource = cabecalho;

                // With no product selected, Current is null and the query covers every product.
                ClsRelAlteracaoPrecoVenda alteracaoPreco = ClsRelAlteracaoPrecoVenda.Get(
                    uscPeriodo.DataInicial_User,
                    uscPeriodo.DataFinal_User,
                    bdsProdutoFiltro.Current == null ? null : (ClsProduto)bdsProdutoFiltro.Current
                );

                if (alteracaoPreco.Registros.Count > 0)
                {
                    bdsAlteracaoPrecoVenda.DataSource = alteracaoPreco;
                    bdsAlteracaoPrecoVendaItem.DataSource = alteracaoPreco.Registros;

                    // The checkbox reaches the report as the text "True" or "False".
                    rptDeveloper.LocalReport.SetParameters(new List<ReportParameter>{
                        new ReportParameter("pResumido", chkResumido.Checked.ToString())
                    });

                    RefreshReport();
                }
                else
                {
                    MessageBox.Show("Nenhum resultado encontrado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor.Current = Cursors.Default;
            }
            Cursor.Current = Cursors.Default;

            base.Filtrar();
        }
        /// <summary>
        /// The search form passes the chosen product as sender; it becomes the filter's data
        /// source. ResetBindings then refreshes the description shown in uscProduto.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            if (sender != null)
            {
                bdsProdutoFiltro.DataSource = sender;
                bdsProdutoFiltro.ResetBindings(false);
            }
        }
        /// <summary>
        /// Clearing empties the binding source, so Current becomes null and the next Filtrar runs
        /// without a product filter.
        /// </summary>
        private void uscProduto_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProdutoFiltro.Current != null) bdsProdutoFiltro.Clear();
        }
        /// <summary>
        /// Loads the full product by the selected id and opens its form non-modally, owned by this
        /// screen.
        /// </summary>
        private void uscProduto_Visualizar_User(object sender, EventArgs e)
        {
            if (bdsProdutoFiltro.Current != null)
            {
                FrmProduto frmProduto = new FrmProduto(ClsProdutoFull.Get((((ClsProduto)bdsProdutoFiltro.Current).GetId())), true, new EventHandler(frm_btnConfirmarClick_User), false, false);
                frmProduto.Show(this);
            }
        }
        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }
    }
}
