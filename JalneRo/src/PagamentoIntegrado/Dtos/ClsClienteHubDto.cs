/*
 * Describes the client side of a POS link: identifier, hub connection id, name, CpfCnpj, company,
 * serial and point-of-sale data. It is serialized under the attribute names and carried inside
 * ClsVinculacaoHubDto.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsClienteHubDto
    {
        [JsonProperty("idCliente")]
        public long IdCliente { get; set; }

        [JsonProperty("conexaoId")]
        public string ConexaoId { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }

        [JsonProperty("empresa")]
        public string Empresa { get; set; }

        [JsonProperty("serial")]
        public string Serial { get; set; }

        [JsonProperty("pdv")]
        public ClsPDVHubDto PDV { get; set; }

        /// <summary>
        /// With only this constructor, Newtonsoft.Json fills its parameters from the JSON keys that
        /// match their names when deserializing.
        /// </summary>
        public ClsClienteHubDto(long idCliente, string conexaoId, string nome, string cpfCnpj, string empresa, string serial, ClsPDVHubDto pdv)
        {
            IdCliente = idCliente;
            ConexaoId = conexaoId;
            Nome = nome;
            CpfCnpj = cpfCnpj;
            Empresa = empresa;
            Serial = serial;
            PDV = pdv;
        }
    }
}
