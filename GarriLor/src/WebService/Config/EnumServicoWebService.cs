namespace GarriLor.WebService.Config
{
    /// <summary>
    /// The tax authority services whose addresses the web service configuration holds.
    /// </summary>
    public enum EnumServicoWebService
    {
        NFeAutorizacao,
        NFeRetAutorizacao,
        NfeConsultaProtocolo,
        NfeInutilizacao,
        RecepcaoEvento,
        RecepcaoEventoEconf,
        NfeConsultaCadastro,
        NFeDistribuicaoDFe,
    }
}
