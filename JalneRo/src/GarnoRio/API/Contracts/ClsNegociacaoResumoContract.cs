/*
 * JSON summary wrapping one negotiation: the device serial, the customer id and CPF/CNPJ, a
 * numeric Id and the full negotiation in Detalhes.
 */
using Newtonsoft.Json;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsNegociacaoResumoContract
    {
        [JsonProperty("serialDispositivo")]
        public string SerialDispositivo { get; set; }
        [JsonProperty("idCliente")]
        public long IdCliente { get; set; }
        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }
        [JsonProperty("detalhes")]
        public ClsNegociacaoContract Detalhes { get; set; }
        [JsonProperty("id")]
        public long Id { get; set; }
    }
}
