/*
 * Binds ClsControllerBase to ClsProductItemCategoryContract under UnCachedActionFilterCommon and
 * adds no members of its own.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Attributes;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
	[UnCachedActionFilterCommon]
	public class ClsItemController : ClsControllerBase<ClsProductItemCategoryContract>
	{

	}
}
