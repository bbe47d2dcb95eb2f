/*
 * Shows one row per product with its most recent purchase and that purchase's supplier.
 */
namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto
{
    /// <summary>
    /// Relatório "Últimas compras por produto".
    /// </summary>
    public class XtraUltimaCompra : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraUltimaCompra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraUltimaCompra(), Administrativo.Usuario.EnumModulo.rel_ultimas_compras_produto, mdiParent);
        }

        /// <summary>
        /// DISTINCT ON keeps the first row of each product in the inner ORDER BY, which is the
        /// latest date, with the highest id_compra on a tie. Products never bought do not appear.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Últimas compras por produto", @"SELECT * FROM (
    SELECT DISTINCT ON (produto.id_produto) produto.produto_codigo AS codigo, produto.descricao, fornecedor.razao_social AS fornecedor,
        compra.data_compra AS data_emissao, compra_item.qtd, compra_item.preco_compra_unit AS valor_unitario
    FROM compra_item
    INNER JOIN compra ON compra.id_compra = compra_item.id_compra
    INNER JOIN produto ON produto.id_produto = compra_item.id_produto
    LEFT JOIN fornecedor ON fornecedor.id_fornecedor = compra.id_fornecedor
    ORDER BY produto.id_produto, compra.data_compra DESC, compra.id_compra DESC) ultima
ORDER BY descricao", false,
                ("codigo", "Código", 60F),
                ("descricao", "Produto", 200F),
                ("fornecedor", "Fornecedor", 160F),
                ("data_emissao", "Data", 80F),
                ("qtd", "Qtd.", 60F),
                ("valor_unitario", "Valor unit.", 90F));
        }
    }
}
