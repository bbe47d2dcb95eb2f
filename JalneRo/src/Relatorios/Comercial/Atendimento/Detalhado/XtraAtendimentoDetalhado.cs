/*
 * Item-level attendance report for a chosen period, built by ClsRelatorioTabela.Montar; Show opens
 * a new instance under its module key.
 */
namespace JalneRo.Relatorios.Comercial.Atendimento.Detalhado
{
    /// <summary>
    /// Relatório "Atendimentos" no período pedido ao abrir.
    /// </summary>
    public class XtraAtendimentoDetalhado : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraAtendimentoDetalhado()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraAtendimentoDetalhado(), Administrativo.Usuario.EnumModulo.rel_atendimento_detalhado, mdiParent);
        }

        /// <summary>
        /// There is one row per non-cancelled item, so an attendance repeats across rows; the LEFT
        /// JOIN keeps items without an attendant and leaves that cell empty.
        /// </summary>
        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Atendimentos", @"SELECT atendimento.numero_atendimento, atendimento.data_hora_abertura, produto.descricao AS produto, atendimento_item.qtd,
    atendimento_item.preco_bruto_unitario, usuario.nome AS atendente
FROM atendimento_item
INNER JOIN atendimento ON atendimento.id_atendimento = atendimento_item.id_atendimento
INNER JOIN produto ON produto.id_produto = atendimento_item.id_produto
LEFT JOIN usuario ON usuario.id_usuario = atendimento_item.id_usuario_atendente
WHERE NOT atendimento_item.cancelado AND atendimento.data_hora_abertura::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY atendimento.data_hora_abertura, atendimento.numero_atendimento", true,
                ("numero_atendimento", "Nº", 50F),
                ("data_hora_abertura", "Abertura", 120F),
                ("produto", "Produto", 220F),
                ("qtd", "Qtd.", 60F),
                ("preco_bruto_unitario", "Preço", 80F),
                ("atendente", "Atendente", 120F));
        }
    }
}
