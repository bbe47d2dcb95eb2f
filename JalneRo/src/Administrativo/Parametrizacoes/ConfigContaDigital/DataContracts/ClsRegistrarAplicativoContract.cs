/*
 * Request body for registering an app, serialized with the JSON keys "nome", "cpf_cnpj" and
 * "short_token".
 */
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital.DataContracts
{
    public class ClsRegistrarAplicativoContract
    {
        [JsonProperty("nome")]
        public string Nome { get; set; }

        [JsonProperty("cpf_cnpj")]
        public string CpfCnpj { get; set; }

        [JsonProperty("short_token")]
        public string ShortToken { get; set; }

        /// <summary>
        /// Sets all three fields at once; the body is built in one step from these values.
        /// </summary>
        public ClsRegistrarAplicativoContract(string nome, string cpfCnpj, string shortToken)
        {
            Nome = nome;
            CpfCnpj = cpfCnpj;
            ShortToken = shortToken;
        }
    }
}
