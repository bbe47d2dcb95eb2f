/*
 * Error payload of the hub's Erro event. ExecutarAsync fails the pending request with Mensagem as
 * the message; Codigo is not read there.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsErroHubDto
    {
        [JsonProperty("codigo")]
        public string Codigo { get; set; }

        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        public ClsErroHubDto(string codigo, string mensagem)
        {
            Codigo = codigo;
            Mensagem = mensagem;
        }
    }
}
