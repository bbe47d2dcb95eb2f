/*
 * Mirrors the CEP service's JSON body: each property is bound by the lowercase or camelCase name
 * in its JsonProperty attribute. The IBGE code stays a string here and is converted to an int only
 * in ClsBuscaCep.AtualizaEnderecoCadastro.
 */
using Newtonsoft.Json;

namespace FenvoVex.Componentes.Controles.BuscaCep
{
    public class ClsCepContract
    {
        [JsonProperty("cep")]
        public string Cep { get; set; }

        [JsonProperty("logradouro")]
        public string Logradouro { get; set; }

        [JsonProperty("complemento")]
        public string Complemento { get; set; }

        [JsonProperty("bairro")]
        public string Bairro { get; set; }

        [JsonProperty("cidade")]
        public string Cidade { get; set; }

        [JsonProperty("uf")]
        public string Uf { get; set; }

        [JsonProperty("codigoIbge")]
        public string CodigoIBGE { get; set; }
    }
}
