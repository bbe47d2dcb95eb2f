/*
 * POS terminal data returned by VincularPOSAsync when the hub answers POSVinculado: serial, name,
 * numeric status and the link code, under the attribute JSON names.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsPOSHubDto
    {
        [JsonProperty("serial")]
        public string Serial { get; set; }

        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("codigoVinculacao")]
        public string CodigoVinculacao { get; set; }

        public ClsPOSHubDto(string serial, string nome, int status, string codigoVinculacao)
        {
            Serial = serial;
            Nome = nome;
            Status = status;
            CodigoVinculacao = codigoVinculacao;
        }
    }
}
