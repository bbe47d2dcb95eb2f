namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    /// <summary>
    /// Relatório "Documentos fiscais autorizados" no período pedido ao abrir.
    /// </summary>
    public class XtraDocumentosFiscaisAutorizados : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraDocumentosFiscaisAutorizados()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Um relatório novo a cada abertura, para que parâmetros e dados não passem de uma para outra.
        /// </summary>
        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            ClsDevExpressUtils.ShowRelDevExpress(new XtraDocumentosFiscaisAutorizados(), Administrativo.Usuario.EnumModulo.rel_documentos_fiscais_autorizados, mdiParent);
        }

        private void InitializeComponent()
        {
            ClsRelatorioTabela.Montar(this, "Documentos fiscais autorizados", @"SELECT modelo, serie, numero_nfe AS numero, dt_emissao, valor_total
FROM nfe
WHERE situacao = 'Autorizada' AND dt_emissao::date BETWEEN @paramDataInicial AND @paramDataFinal
ORDER BY dt_emissao", true,
                ("modelo", "Modelo", 80F),
                ("serie", "Série", 80F),
                ("numero", "Número", 120F),
                ("dt_emissao", "Emissão", 220F),
                ("valor_total", "Valor total", 150F));
        }
    }
}
