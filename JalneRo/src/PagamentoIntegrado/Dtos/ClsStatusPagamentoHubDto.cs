/*
 * Progress message from the hub's StatusPagamento event, passed to onStatusChanged during payment
 * and exclusion requests.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsStatusPagamentoHubDto
    {
        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        public ClsStatusPagamentoHubDto(string mensagem)
        {
            Mensagem = mensagem;
        }
    }
}
