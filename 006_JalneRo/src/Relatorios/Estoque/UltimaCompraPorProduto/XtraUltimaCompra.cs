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

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Últimas compras por produto", @"SELECT * FROM (
    SELECT DISTINCT ON (produto.id_produto) produto.produto_codigo AS codigo, produto.descricao, fornecedor.razao_social AS fornecedor,
        nota_entrada.data_emissao, nota_entrada_item.qtd_produto AS qtd, nota_entrada_item.valor_bruto_unitario AS valor_unitario
    FROM nota_entrada_item
    INNER JOIN nota_entrada ON nota_entrada.id_nota_entrada = nota_entrada_item.id_nota_entrada
    INNER JOIN produto ON produto.id_produto = nota_entrada_item.id_produto
    LEFT JOIN fornecedor ON fornecedor.id_fornecedor = nota_entrada.id_fornecedor
    ORDER BY produto.id_produto, nota_entrada.data_emissao DESC, nota_entrada.id_nota_entrada DESC) ultima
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
