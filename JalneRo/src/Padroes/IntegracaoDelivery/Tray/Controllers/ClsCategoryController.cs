/*
 * The base controller is typed for categories: writes return ClsDefaultResponseContract and Get
 * deserializes ClsCategoriesResponseContract, with no added members.
 */
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;


namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public class ClsCategoryController : ClsBaseController<ClsCategoryRequestContract, ClsDefaultResponseContract, ClsCategoriesResponseContract>
    {
        public ClsCategoryController()
        { }
    }
}
