/*
 * Identifies the point of sale behind a request. Nome and Versao come from the caller, while
 * Codigo is constant.
 */
using Newtonsoft.Json;

namespace JalneRo.PagamentoIntegrado.Dtos
{
    [JsonObject]
    public class ClsPDVHubDto
    {
        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("versao")]
        public string Versao { get; set; }

        /// <summary>
        /// Get-only with an initializer, so every instance carries 2 and serializes it as codigo.
        /// </summary>
        [JsonProperty("codigo")]
        public int Codigo { get; } = 2;

        public ClsPDVHubDto(string nome, string versao)
        {
            Nome = nome;
            Versao = versao;
        }
    }
}
