/*
 * Lists the fiscal data of active products (NCM, CEST, the ICMS, PIS and COFINS codes and the ICMS
 * rate), ordered by description, as a table report built by ClsRelatorioTabela.Montar and opened
 * through the shared DevExpress report helper.
 */
namespace JalneRo.Relatorios.Fiscal.ProdutosFiscal
{
    /// <summary>
    /// Relatório "Dados fiscais dos produtos".
    /// </summary>
    public class XtraProdutoFiscal : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraProdutoFiscal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraProdutoFiscal(), Administrativo.Usuario.EnumModulo.rel_produto_fiscal, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Dados fiscais dos produtos", @"SELECT produto_codigo AS codigo, descricao, cod_ncm AS ncm, cest, sit_trib_icms, sit_trib_icms_simples, aliquota_icms, sit_trib_pis, sit_trib_cofins
FROM produto
WHERE NOT inativo
ORDER BY descricao", false,
                ("codigo", "Código", 50F),
                ("descricao", "Produto", 190F),
                ("ncm", "NCM", 70F),
                ("cest", "CEST", 60F),
                ("sit_trib_icms", "CST ICMS", 55F),
                ("sit_trib_icms_simples", "CSOSN", 55F),
                ("aliquota_icms", "Alíq. ICMS", 55F),
                ("sit_trib_pis", "CST PIS", 55F),
                ("sit_trib_cofins", "CST COFINS", 60F));
        }
    }
}
