/*
 * Carries one polling event for an iFood delivery order in memory: its record key, event id, full
 * and short code, order id, creation time as text, metadata text and a checked flag. The
 * constructor fills every property from its arguments and passes null to the shared base, so
 * nothing here touches a database or parses the string fields.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink.SimpleBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData
{
    public class ClsAtendimentoDeliveryIfoodPollingSimple :ClsSimpleBase
    {
        /// <summary>
        /// Parameter order differs from property order (id comes after createdAt, verificado before
        /// metada), so callers must match positions, not names; the key may be null for an event
        /// not yet stored.
        /// </summary>
        public ClsAtendimentoDeliveryIfoodPollingSimple(long? idAtendimentoDeliveryIFoodPolling, string fullCode, string code, string orderId, 
            string createdAt, string id, bool verificado, string metada):
            base(null)
        {
            this.IdAtendimentoDeliveryIFoodPolling = idAtendimentoDeliveryIFoodPolling;
            this.Id = id;
            this.FullCode = fullCode;
            this.Code = code;
            this.OrderId = orderId;
            this.CreatedAt = createdAt;
            this.Metadata = metada;
            this.Verificado = verificado;
        }

        public long? IdAtendimentoDeliveryIFoodPolling { get; set; }
        public bool Verificado { get; set; }
        public string Metadata { get; set; }
        public string CreatedAt { get; set; }
        public string FullCode { get; set; }
        public string Code { get; set; }
        public string OrderId { get; set; }
        public string Id { get; set; }
    }
}
