namespace GarriLor.NFe.Danfe
{
    /// <summary>
    /// The NFC-e DANFE laid out for the narrow paper of a non-fiscal receipt printer; only the
    /// report layout differs from FrmDanfeNFCe.
    /// </summary>
    public class FrmDanfeNFCeReduzido : FrmDanfeNFCe
    {
        public FrmDanfeNFCeReduzido(INFe pNFe, bool pDanfeNFCeResumido, bool pSegundaVia) : base(pNFe, pDanfeNFCeResumido, pSegundaVia)
        {
            GetReportViewer().LocalReport.ReportEmbeddedResource = "GarriLor.NFe.Danfe.rptDanfeNFCeReduzido.rdlc";
            GetReportViewer().LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DanfeNFCeResumido", pDanfeNFCeResumido.ToString()));
            GetReportViewer().LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("SegundaVia", pSegundaVia.ToString()));
            Text = "DANFE NFC-e";
        }
    }
}
