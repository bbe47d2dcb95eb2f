using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request
{
    /// <summary>Parametros para solicitar cancelamento de pedido.
    /// </summary>
    public class ClsOrderCancellationContractRequest : ClsContractBase
    {
        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="cancellationCode">Codigo do motivo do cancelamento</param>
        /// <param name="reason">Texto identificando o cancelamento.</param>
        public ClsOrderCancellationContractRequest(string cancellationCode, string reason)
        {
            // Both values are stored unchecked, so a null or empty code or reason is serialized as
            // it is.
            this.cancellationCode = cancellationCode;
            this.reason = reason;
        }

        /// <summary>
        /// Codigo do motivo do cancelamento. Verificar tabela de códigos de cancelamento.
        /// </summary>
        [DataMember(Name = "cancellationCode")]
        public string cancellationCode { get; set; }

        /// <summary>Texto identificando o cancelamento.
        /// </summary>
        [DataMember(Name = "reason")]
        public string reason { get; set; }
    }
}
