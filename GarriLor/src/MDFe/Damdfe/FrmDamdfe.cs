/*
 * Binds one MDFe to the report: the constructor points each report data source at a part of it,
 * and Load refreshes the report.
 */
using FenvoVex;
using GarriLor.DadosEmpresa;

namespace GarriLor.MDFe.Damdfe
{
    public partial class FrmDamdfe : FrmModeloRelatorio
    {
        public FrmDamdfe(IMDFe pMdfe)
        {
            InitializeComponent();

            bdsEmitente.DataSource = pMdfe.Emitente;
            bdsCidade.DataSource = pMdfe.Emitente.Cidade;
            bdsVeiculoTracao.DataSource = pMdfe.VeiculoTracao;
            // The condutor binding source reads its Condutores member through this one.
            bdsMdfe.DataSource = pMdfe;
            bdsDocumentosReferenciados.DataSource = pMdfe.DocumentoReferenciados;

            EstadoInativo();
        }
        private void FrmDamdfe_Load(object sender, System.EventArgs e)
        {
            RefreshReport();
        }
    }
}
