namespace JalneRo.Relatorios.Comercial.Venda.TicketMedio
{
    /// <summary>
    /// Relatório "Ticket médio por vendedor" no período pedido ao abrir.
    /// </summary>
    public class XtraTicketMedio : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraTicketMedio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraTicketMedio(), Administrativo.Usuario.EnumModulo.rel_ticket_medio, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Ticket médio por vendedor", @"SELECT usuario.nome AS vendedor, COUNT(*) AS qtd_vendas, SUM(negociacao.valor_total_venda) AS valor_total,
    ROUND(SUM(negociacao.valor_total_venda) / COUNT(*), 2) AS ticket_medio
FROM negociacao
INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao AND NOT COALESCE(caixa.inativo, false)
LEFT JOIN usuario ON usuario.id_usuario = negociacao.id_usuario
WHERE negociacao.venda AND negociacao.data::date BETWEEN @paramDataInicial AND @paramDataFinal
GROUP BY usuario.nome
ORDER BY usuario.nome", true,
                ("vendedor", "Vendedor", 290F),
                ("qtd_vendas", "Vendas", 100F),
                ("valor_total", "Valor total", 130F),
                ("ticket_medio", "Ticket médio", 130F));
        }
    }
}
