namespace FenvoVex.ReportManagement
{
    /// <summary>
    /// Guarda a configuração de página de cada relatório (pelo caminho do relatório).
    /// </summary>
    public interface IReportManagement
    {
        ClsReportPageSetup GetPageSetup(string pReportPath);

        void SavePageSetup(ClsReportPageSetup pPageSetup);

        bool ValidatePageSetup(ClsReportPageSetup pPageSetup);
    }
}
