/*
 * Binds ClsControllerBase to ClsOrderCancellationContractRequest under UnCachedActionFilterCommon
 * and declares no members of its own.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Attributes;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
	[UnCachedActionFilterCommon]
	public class ClsOrderCancellationController : ClsControllerBase<ClsOrderCancellationContractRequest>
	{

	}
}
