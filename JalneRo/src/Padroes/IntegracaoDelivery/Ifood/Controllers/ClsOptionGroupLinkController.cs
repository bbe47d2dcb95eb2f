/*
 * Binds the shared REST helpers to ClsOptionGroupsProductOptionContract, adding no members of its
 * own.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    public class ClsOptionGroupLinkController : ClsControllerBase<ClsOptionGroupsProductOptionContract>
    {
    }
}
