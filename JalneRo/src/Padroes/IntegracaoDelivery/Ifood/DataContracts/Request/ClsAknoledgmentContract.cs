using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request
{
    /// <summary>Payload para confirmar o recebimento de eventos.
    /// </summary>
    [DataContract(Name = "Aknoledgment")]
    public class ClsAknoledgmentContract : ClsIFoodContractBase
    {
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="id">Código de recebimento do evento.</param>
        public ClsAknoledgmentContract(string id) : base(null)
        {
            // The id is sent exactly as it is passed in, so it must be the event id returned by
            // the event query.
            Id = id;
        }

        /// <summary>
        /// Código de recebimento do evento (obtido através do metodo Consultar Eventos).
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }
    }
}
