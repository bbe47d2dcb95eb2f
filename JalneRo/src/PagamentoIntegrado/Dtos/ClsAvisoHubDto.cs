/*
 * Notice payload of the hub's Aviso event, with code, message and title under lower-case JSON
 * names; ExecutarAsync hands it to the caller's onAviso callback.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    public class ClsAvisoHubDto
    {
        [JsonProperty("codigo")]
        public string Codigo { get; set; }

        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }

        [JsonProperty("titulo")]
        public string Titulo { get; set; }

        public ClsAvisoHubDto(string codigo, string mensagem, string titulo)
        {
            Codigo = codigo;
            Mensagem = mensagem;
            Titulo = titulo;
        }
    }
}
