using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    /// <summary>
    /// Adds no members. It relies entirely on the base.
    /// </summary>
    public class ClsProductController : ClsControllerBase<ClsProductContract>
    {}
}
