/*
 * Lists each future-delivery sale item in the period, with the quantity sold and the quantity
 * already delivered.
 */
namespace JalneRo.Relatorios.Comercial.Venda.EntregaFutura
{
    /// <summary>
    /// Relatório "Entrega futura" no período pedido ao abrir.
    /// </summary>
    public class XtraEntregaFutura : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraEntregaFutura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraEntregaFutura(), Administrativo.Usuario.EnumModulo.rel_entrega_futura, mdiParent);
        }

        /// <summary>
        /// The subquery totals the deliveries of each item, and COALESCE shows 0 for items with
        /// none. The LEFT JOIN keeps sales that have no client.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Entrega futura", @"SELECT negociacao.venda_codigo AS venda, negociacao.data, cliente.nome AS cliente, produto.descricao AS produto, negociacao_item_vendido.qtd,
    COALESCE((SELECT SUM(entrega_efetiva_item.qtd_entregue) FROM entrega_efetiva_item
              WHERE entrega_efetiva_item.id_negociacao_item_vendido = negociacao_item_vendido.id_negociacao_item_vendido), 0) AS qtd_entregue
FROM negociacao_item_vendido
INNER JOIN negociacao ON negociacao.id_negociacao = negociacao_item_vendido.id_negociacao
INNER JOIN produto ON produto.id_produto = negociacao_item_vendido.id_produto
LEFT JOIN cliente ON cliente.id_cliente = negociacao.id_cliente
WHERE negociacao_item_vendido.venda_entrega_futura AND negociacao.data::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY negociacao.data", true,
                ("venda", "Venda", 60F),
                ("data", "Data", 110F),
                ("cliente", "Cliente", 170F),
                ("produto", "Produto", 170F),
                ("qtd", "Qtd.", 60F),
                ("qtd_entregue", "Entregue", 80F));
        }
    }
}
