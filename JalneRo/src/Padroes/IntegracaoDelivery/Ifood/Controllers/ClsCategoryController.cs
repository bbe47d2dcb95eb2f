/*
 * Binds the shared REST helpers to ClsCategoryContract, adding no behaviour of its own.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    public class ClsCategoryController : ClsControllerBase<ClsCategoryContract>
    {}
}
