/*
 * Adds a Code value to the stored iFood order row and passes every other argument unchanged to the
 * base constructor. The code parameter comes before the optional database id, so positional
 * callers must pass it in that place.
 */
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Pedidos;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using Npgsql;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples
{
    public class ClsIFoodOrderPollingSimple : ClsAtendimentoDeliveryIfoodOrderSimple
    {
        public string Code { get; set; }

        public ClsIFoodOrderPollingSimple(string orderId, string displayId, string createdAt, string metadata, bool canceladoPeloUsuario, string code, string idAtendimentoDeliveryIFoodOrder = null) : base(orderId, displayId, createdAt, metadata, canceladoPeloUsuario, idAtendimentoDeliveryIFoodOrder)
            => this.Code = code;
    }
}
