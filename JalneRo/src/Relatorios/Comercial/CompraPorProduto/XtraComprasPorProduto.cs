namespace JalneRo.Relatorios.Comercial.CompraPorProduto
{
    /// <summary>
    /// Relatório "Compras por produto" no período pedido ao abrir.
    /// </summary>
    public class XtraComprasPorProduto : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraComprasPorProduto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraComprasPorProduto(), Administrativo.Usuario.EnumModulo.rel_compras_produto, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Compras por produto", @"SELECT produto.produto_codigo AS codigo, produto.descricao, SUM(compra_item.qtd) AS qtd,
    SUM(compra_item.qtd * compra_item.preco_compra_unit) AS valor_total
FROM compra_item
INNER JOIN compra ON compra.id_compra = compra_item.id_compra
INNER JOIN produto ON produto.id_produto = compra_item.id_produto
WHERE compra.data_compra BETWEEN @paramDataInicial AND @paramDataFinal
GROUP BY produto.produto_codigo, produto.descricao
ORDER BY produto.descricao", true,
                ("codigo", "Código", 80F),
                ("descricao", "Produto", 340F),
                ("qtd", "Qtd.", 100F),
                ("valor_total", "Valor total", 130F));
        }
    }
}
