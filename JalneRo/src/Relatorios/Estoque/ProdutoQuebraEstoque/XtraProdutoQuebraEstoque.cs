/*
 * Lists the stock log entries in the period where stock went down, with the product, the reason
 * and the quantity lost.
 */
namespace JalneRo.Relatorios.Estoque.ProdutoQuebraEstoque
{
    /// <summary>
    /// Relatório "Quebra de estoque" no período pedido ao abrir.
    /// </summary>
    public class XtraProdutoQuebraEstoque : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraProdutoQuebraEstoque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraProdutoQuebraEstoque(), Administrativo.Usuario.EnumModulo.rel_produto_quebra_estoque, mdiParent);
        }

        /// <summary>
        /// The WHERE keeps only decreases, so qtd_quebra is positive: 10 down to 7 gives 3. The
        /// LEFT JOIN keeps entries that have no reason.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Quebra de estoque", @"SELECT log_produto_qtd_estoque.data_hora, produto.descricao AS produto, ajuste_estoque_motivo.motivo,
    log_produto_qtd_estoque.qtd_estoque_antigo - log_produto_qtd_estoque.qtd_estoque_novo AS qtd_quebra
FROM log_produto_qtd_estoque
INNER JOIN produto ON produto.id_produto = log_produto_qtd_estoque.id_produto
LEFT JOIN ajuste_estoque_motivo ON ajuste_estoque_motivo.id_ajuste_estoque_motivo = log_produto_qtd_estoque.id_ajuste_estoque_motivo
WHERE log_produto_qtd_estoque.qtd_estoque_novo < log_produto_qtd_estoque.qtd_estoque_antigo AND log_produto_qtd_estoque.data_hora::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY log_produto_qtd_estoque.data_hora", true,
                ("data_hora", "Data/hora", 130F),
                ("produto", "Produto", 260F),
                ("motivo", "Motivo", 170F),
                ("qtd_quebra", "Qtd.", 90F));
        }
    }
}
