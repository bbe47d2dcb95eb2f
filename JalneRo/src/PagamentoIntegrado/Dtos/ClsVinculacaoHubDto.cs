/*
 * Link request sent by VincularPOSAsync: the client description plus the code that pairs it with a
 * POS.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsVinculacaoHubDto
    {
        [JsonProperty("cliente")]
        public ClsClienteHubDto Cliente { get; set; }

        [JsonProperty("codigoVinculacao")]
        public string CodigoVinculacao { get; set; }

        public ClsVinculacaoHubDto(ClsClienteHubDto cliente, string codigoVinculacao)
        {
            Cliente = cliente;
            CodigoVinculacao = codigoVinculacao;
        }
    }
}
