/*
 * Describes one line item of a new charge as unit price, integer quantity and description. The
 * constructor stores them as given, so a line total such as 2 × 5.00 is not computed here.
 */
using Newtonsoft.Json;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca
{
    public class ContaDigitalCriarCobrancaItemContract
    {
        [JsonProperty("valor_unitario")]
        public decimal ValorUnitario { get; set; }
        [JsonProperty("quantidade")]
        public int Quantidade { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }

        public ContaDigitalCriarCobrancaItemContract(decimal valorUnitario, int quantidade, string descricao)
        {
            ValorUnitario = valorUnitario;
            Quantidade = quantidade;
            Descricao = descricao;
        }
    }
}
