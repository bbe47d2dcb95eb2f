/*
 * Delivery table report for a chosen period, laid out by ClsRelatorioTabela.Montar; Show opens a
 * new instance under its module key.
 */
namespace JalneRo.Relatorios.Comercial.Atendimento.Delivery
{
    /// <summary>
    /// Relatório "Deliveries finalizados" no período pedido ao abrir.
    /// </summary>
    public class XtraRelDelivery : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraRelDelivery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraRelDelivery(), Administrativo.Usuario.EnumModulo.rel_atendimento_delivery, mdiParent);
        }

        /// <summary>
        /// Only attendances with a cash register id are listed, and unregistered clients fall back
        /// to the typed name.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Deliveries finalizados", @"SELECT atendimento.numero_atendimento, atendimento.data_hora_abertura, COALESCE(cliente.nome, atendimento.cliente_nao_cadastrado_nome) AS cliente,
    atendimento_delivery.bairro, atendimento_delivery.status
FROM atendimento
INNER JOIN atendimento_delivery ON atendimento_delivery.id_atendimento_delivery = atendimento.id_atendimento_delivery
LEFT JOIN cliente ON cliente.id_cliente = atendimento.id_cliente
WHERE atendimento.id_caixa IS NOT NULL AND atendimento.data_hora_abertura::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY atendimento.data_hora_abertura", true,
                ("numero_atendimento", "Nº", 60F),
                ("data_hora_abertura", "Abertura", 130F),
                ("cliente", "Cliente", 220F),
                ("bairro", "Bairro", 140F),
                ("status", "Situação", 100F));
        }
    }
}
