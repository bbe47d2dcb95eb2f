/*
 * JSON shape of a customer, mapped by Newtonsoft attributes to camelCase field names.
 * IdTabelaPrecoLink is nullable, so a missing price table reads as null, while a missing
 * IdCidadeLink reads as 0.
 */
using Newtonsoft.Json;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsClienteContract
    {
        [JsonProperty("idLink")]
        public long IdLink { get; set; }
        [JsonProperty("codigo")]
        public string Codigo { get; set; }
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("razaoSocial")]
        public string RazaoSocial { get; set; }
        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }
        [JsonProperty("inativo")]
        public bool Inativo { get; set; }
        [JsonProperty("idTabelaPrecoLink")]
        public long? IdTabelaPrecoLink { get; set; }
        [JsonProperty("idCidadeLink")]
        public long IdCidadeLink { get; set; }
        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }
        [JsonProperty("numero")]
        public string Numero { get; set; }
        [JsonProperty("complemento")]
        public string Complemento { get; set; }
        [JsonProperty("bairro")]
        public string Bairro { get; set; }
        [JsonProperty("cep")]
        public string Cep { get; set; }
    }
}
