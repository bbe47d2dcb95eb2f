using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Base
{
    /// <summary>
    /// One event returned by polling. It has no external code, so null goes to the base.
    /// </summary>
    [DataContract(Name = "Polling")]
    public class ClsPollingContract : ClsIFoodContractBase
    {
        /// <summary>
        /// All values are stored as given, including the metaData dictionary reference.
        /// </summary>
        public ClsPollingContract(string createdAt, string fullCode, IDictionary<string, object> metaData, string code,
            string orderId, string id) : base(null)
        {
            this.CreatedAt = createdAt;
            this.FullCode = fullCode;
            // Values are untyped objects whose contents vary by event. Cast each one only after
            // checking the event code.
            this.MetaData = metaData;
            this.Code = code;
            this.OrderId = orderId;
            this.Id = id;
        }

        /// <summary>
        /// Data do evento no formato. O formato para esta data é AAAA-MM-DDTHH:MM:SSZ, onde AAAA representa o ano, MM o mês, DD o dia, HH as horas, MM os minutos e SS os segundos. Exemplo: 2018-10-29T12:58:27.917Z
        /// </summary>
        [DataMember(Name = "createdAt")]
        public string CreatedAt { get; set; }

        /// <summary>
        /// Código principal do evento
        /// </summary>
        [DataMember(Name = "fullCode")]
        public string FullCode { get; set; }

        /// <summary>
        /// Dados específicos do evento
        /// </summary>
        [DataMember(Name = "metaData")]
        public IDictionary<string, object> MetaData { get; set; }

        /// <summary>
        /// Código de identificação do status atual do pedido - enum: PLACED, CONFIRMED, CANCELLED, VOIDED, DISPATCHED, READY_TO_PICKUP, CONCLUDED
        /// https://developer.ifood.com.br/en-US/docs/guides/modules/orders/#order-events
        /// </summary>
        [DataMember(Name = "code")]
        public string Code { get; set; }

        /// <summary>
        /// Order Id - no caso do pedido ser de stand this property "MERCHANT" as id.
        /// </summary>
        [DataMember(Name = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// Identificação do evento dentro da plataforma iFood
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }
    }
}
