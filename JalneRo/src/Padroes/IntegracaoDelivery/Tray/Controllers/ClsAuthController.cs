/*
 * The base HTTP controller is typed so that writes and Get both deserialize into
 * ClsAuthResponseContract, and it adds no members.
 */
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;


namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public class ClsAuthController : ClsBaseController<object, ClsAuthResponseContract, ClsAuthResponseContract>
    {
        public ClsAuthController()
        { }

    }
}
