namespace JalneRo.Relatorios.Cadastros.Produto.ListaPreco
{
    /// <summary>
    /// Relatório "Lista de preço".
    /// </summary>
    public class XtraListaPreco : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraListaPreco()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraListaPreco(), Administrativo.Usuario.EnumModulo.rel_lista_preco, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Lista de preço", @"SELECT produto.produto_codigo AS codigo, produto.descricao, prod_unidade.descricao AS unidade, produto.preco_venda
FROM produto
LEFT JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade
WHERE NOT produto.inativo
ORDER BY produto.descricao", false,
                ("codigo", "Código", 80F),
                ("descricao", "Produto", 380F),
                ("unidade", "Un.", 70F),
                ("preco_venda", "Preço de venda", 120F));
        }
    }
}
