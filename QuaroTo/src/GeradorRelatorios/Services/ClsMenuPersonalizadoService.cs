using DevExpress.XtraReports.UserDesigner;

namespace QuaroTo.GeradorRelatorios.Services
{
    /// <summary>
    /// Serviço de menus do designer de relatórios; guarda o designer ao qual pertence.
    /// </summary>
    public class ClsMenuPersonalizadoService : IMenuCreationService
    {
        private readonly XRDesignMdiController _designer;

        public ClsMenuPersonalizadoService(XRDesignMdiController designer)
        {
            _designer = designer;
        }
    }
}
