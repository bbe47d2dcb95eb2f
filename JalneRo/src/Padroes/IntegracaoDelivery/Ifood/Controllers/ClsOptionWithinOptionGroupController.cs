/*
 * Binds the shared REST helpers to ClsOptionGroupsProductOptionContract, the same contract the
 * link controller uses, adding nothing.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    public class ClsOptionWithinOptionGroupController : ClsControllerBase<ClsOptionGroupsProductOptionContract>
    {}
}
