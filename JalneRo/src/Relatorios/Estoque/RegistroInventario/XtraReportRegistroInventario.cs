/*
 * Lists active products with stock above zero, valued at cost price.
 */
namespace JalneRo.Relatorios.Estoque.RegistroInventario
{
    /// <summary>
    /// Relatório "Registro de inventário".
    /// </summary>
    public class XtraReportRegistroInventario : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraReportRegistroInventario()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraReportRegistroInventario(), Administrativo.Usuario.EnumModulo.rel_registro_inventario, mdiParent);
        }

        /// <summary>
        /// valor_total is qtd_estoque times preco_custo, so 4 units at 2.50 gives 10.00. The query
        /// has no date parameters and passes false to Montar, unlike the period reports.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Registro de inventário", @"SELECT produto.produto_codigo AS codigo, produto.descricao, prod_unidade.descricao AS unidade, produto.qtd_estoque, produto.preco_custo,
    produto.qtd_estoque * produto.preco_custo AS valor_total
FROM produto
LEFT JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade
WHERE NOT produto.inativo AND produto.qtd_estoque > 0
ORDER BY produto.descricao", false,
                ("codigo", "Código", 60F),
                ("descricao", "Produto", 250F),
                ("unidade", "Un.", 50F),
                ("qtd_estoque", "Qtd.", 80F),
                ("preco_custo", "Custo", 100F),
                ("valor_total", "Valor total", 110F));
        }
    }
}
