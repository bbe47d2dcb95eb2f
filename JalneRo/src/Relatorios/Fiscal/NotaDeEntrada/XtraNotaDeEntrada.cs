namespace JalneRo.Relatorios.Fiscal.NotaDeEntrada
{
    /// <summary>
    /// Relatório "Notas de entrada" no período pedido ao abrir.
    /// </summary>
    public class XtraNotaDeEntrada : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraNotaDeEntrada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraNotaDeEntrada(), Administrativo.Usuario.EnumModulo.rel_notas_entrada, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Notas de entrada", @"SELECT nota_entrada.numero, nota_entrada.serie, fornecedor.razao_social AS fornecedor, nota_entrada.data_emissao, nota_entrada.valor_total
FROM nota_entrada
LEFT JOIN fornecedor ON fornecedor.id_fornecedor = nota_entrada.id_fornecedor
WHERE nota_entrada.data_emissao BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY nota_entrada.data_emissao, nota_entrada.numero", true,
                ("numero", "Número", 80F),
                ("serie", "Série", 50F),
                ("fornecedor", "Fornecedor", 300F),
                ("data_emissao", "Emissão", 100F),
                ("valor_total", "Valor total", 120F));
        }
    }
}
