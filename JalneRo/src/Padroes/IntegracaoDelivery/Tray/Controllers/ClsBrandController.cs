/*
 * The base controller is typed for brands: writes return ClsDefaultResponseContract and Get
 * deserializes ClsBrandsResponseContract, with no added members.
 */
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;


namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public class ClsBrandController : ClsBaseController<ClsBrandRequestContract, ClsDefaultResponseContract, ClsBrandsResponseContract>
    {
        public ClsBrandController()
        { }
    }
}
