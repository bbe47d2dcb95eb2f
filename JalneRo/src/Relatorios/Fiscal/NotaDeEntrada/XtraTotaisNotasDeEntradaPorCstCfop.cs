namespace JalneRo.Relatorios.Fiscal.NotaDeEntrada
{
    /// <summary>
    /// Relatório "Totais de notas de entrada por CST e natureza da operação" no período pedido ao abrir.
    /// </summary>
    public class XtraTotaisNotasDeEntradaPorCstCfop : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraTotaisNotasDeEntradaPorCstCfop()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraTotaisNotasDeEntradaPorCstCfop(), Administrativo.Usuario.EnumModulo.rel_totais_notas_entrada_cst_cfop, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Totais de notas de entrada por CST e natureza da operação", @"SELECT COALESCE(nota_entrada_item.sit_trib_icms::text, nota_entrada_item.sit_trib_icms_simples::text) AS cst, nota_entrada.natureza_operacao,
    SUM(nota_entrada_item.qtd_nf * nota_entrada_item.valor_bruto_unitario) AS valor_total, SUM(nota_entrada_item.valor_icms) AS valor_icms,
    SUM(nota_entrada_item.valor_icms_st) AS valor_icms_st
FROM nota_entrada_item
INNER JOIN nota_entrada ON nota_entrada.id_nota_entrada = nota_entrada_item.id_nota_entrada
WHERE nota_entrada.data_emissao BETWEEN @paramDataInicial AND @paramDataFinal
GROUP BY 1, 2
ORDER BY 1, 2", true,
                ("cst", "CST/CSOSN", 70F),
                ("natureza_operacao", "Natureza da operação", 280F),
                ("valor_total", "Valor total", 100F),
                ("valor_icms", "ICMS", 100F),
                ("valor_icms_st", "ICMS ST", 100F));
        }
    }
}
