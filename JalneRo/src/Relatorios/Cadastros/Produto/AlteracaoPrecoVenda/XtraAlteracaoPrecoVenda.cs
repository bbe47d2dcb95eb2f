namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    /// <summary>
    /// Relatório "Alteração de preço de venda" no período pedido ao abrir.
    /// </summary>
    public class XtraAlteracaoPrecoVenda : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraAlteracaoPrecoVenda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraAlteracaoPrecoVenda(), Administrativo.Usuario.EnumModulo.rel_alteracao_preco_venda, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Alteração de preço de venda", @"SELECT log_produto_preco_venda.data_hora, produto.descricao AS produto, log_produto_preco_venda.nome_usuario AS usuario,
    log_produto_preco_venda.preco_venda_antigo, produto.preco_venda AS preco_venda_atual
FROM log_produto_preco_venda
INNER JOIN produto ON produto.id_produto = log_produto_preco_venda.id_produto
WHERE log_produto_preco_venda.data_hora::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY log_produto_preco_venda.data_hora", true,
                ("data_hora", "Data/hora", 130F),
                ("produto", "Produto", 230F),
                ("usuario", "Usuário", 110F),
                ("preco_venda_antigo", "Preço anterior", 90F),
                ("preco_venda_atual", "Preço atual", 90F));
        }
    }
}
