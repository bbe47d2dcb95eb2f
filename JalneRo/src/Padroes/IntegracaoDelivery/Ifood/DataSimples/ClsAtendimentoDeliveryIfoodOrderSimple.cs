/*
 * Holds one stored iFood order row: the database id, the order id, the display id, the creation
 * time, metadata and a flag for cancellation by the user. It passes null to the base, so the base
 * starts with no link id. The database id is the last parameter and defaults to null when the
 * caller leaves it out.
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
    public class ClsAtendimentoDeliveryIfoodOrderSimple : ClsSimpleBase
    {
        public ClsAtendimentoDeliveryIfoodOrderSimple(string orderId, string displayId, string createdAt, string metadata, bool canceladoPeloUsuario, string idAtendimentoDeliveryIFoodOrder = null) : base(null)
        {
            this.IdAtendimentoDeliveryIFoodOrder = idAtendimentoDeliveryIFoodOrder;
            this.OrderId = orderId;
            this.DisplayId = displayId;
            this.CreatedAt = createdAt;
            this.MetaData = metadata;
            this.CanceladoPeloUsuario = canceladoPeloUsuario;
        }
        public string IdAtendimentoDeliveryIFoodOrder { get; set; }
        public string OrderId { get; set; }
        public string DisplayId { get; set; }
        /// <summary>
        /// Kept as raw text and never parsed here, so any date handling is up to the caller.
        /// </summary>
        public string CreatedAt { get; set; }
        public string MetaData { get; set; }
        public bool CanceladoPeloUsuario { get; set; }
    }
}
