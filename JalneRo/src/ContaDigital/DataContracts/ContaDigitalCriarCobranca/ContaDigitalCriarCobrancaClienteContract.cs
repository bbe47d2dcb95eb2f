/*
 * Names the customer of a new charge; the constructor sets Nome, which is written under the JSON
 * key nome.
 */
using Newtonsoft.Json;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca
{
    public class ContaDigitalCriarCobrancaClienteContract
    {
        [JsonProperty("nome")]
        public string Nome { get; set; }

        public ContaDigitalCriarCobrancaClienteContract(string nome)
        {
            Nome = nome;
        }
    }
}
