/*
 * Describes one split of a new charge as a user token, a description and a decimal amount. The
 * constructor copies its three arguments without validation.
 */
using Newtonsoft.Json;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca
{
    public class ContaDigitalCriarCobrancaDivisaoContract
    {
        [JsonProperty("token_usuario")]
        public string TokenUsuario { get; set; }

        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        [JsonProperty("valor")]
        public decimal Valor { get; set; }

        public ContaDigitalCriarCobrancaDivisaoContract(string tokenUsuario, string descricao, decimal valor)
        {
            TokenUsuario = tokenUsuario;
            Descricao = descricao;
            Valor = valor;
        }
    }
}
