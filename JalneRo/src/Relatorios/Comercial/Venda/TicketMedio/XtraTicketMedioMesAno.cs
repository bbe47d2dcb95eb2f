namespace JalneRo.Relatorios.Comercial.Venda.TicketMedio
{
    /// <summary>
    /// Relatório "Ticket médio por mês/ano" no período pedido ao abrir.
    /// </summary>
    public class XtraTicketMedioMesAno : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraTicketMedioMesAno()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraTicketMedioMesAno(), Administrativo.Usuario.EnumModulo.rel_ticket_medio_mes_ano, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Ticket médio por mês/ano", @"SELECT to_char(negociacao.data, 'MM/YYYY') AS mes_ano, COUNT(*) AS qtd_vendas, SUM(negociacao.valor_total_venda) AS valor_total,
    ROUND(SUM(negociacao.valor_total_venda) / COUNT(*), 2) AS ticket_medio
FROM negociacao
INNER JOIN caixa ON caixa.id_negociacao = negociacao.id_negociacao AND NOT COALESCE(caixa.inativo, false)
WHERE negociacao.venda AND negociacao.data::date BETWEEN @paramDataInicial AND @paramDataFinal
GROUP BY to_char(negociacao.data, 'YYYY-MM'), to_char(negociacao.data, 'MM/YYYY')
ORDER BY to_char(negociacao.data, 'YYYY-MM')", true,
                ("mes_ano", "Mês/ano", 290F),
                ("qtd_vendas", "Vendas", 100F),
                ("valor_total", "Valor total", 130F),
                ("ticket_medio", "Ticket médio", 130F));
        }
    }
}
