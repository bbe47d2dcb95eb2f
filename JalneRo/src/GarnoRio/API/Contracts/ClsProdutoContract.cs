/*
 * JSON shape of a product as carried inside a negotiation item: link id, code, description, stock
 * quantity, sale price and its unit.
 */
using Newtonsoft.Json;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsProdutoContract
    {
        [JsonProperty("idLink")]
        public long IdLink { get; set; }
        [JsonProperty("codigo")]
        public string Codigo { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }
        [JsonProperty("qtdEstoque")]
        public decimal QtdEstoque { get; set; }
        [JsonProperty("precoVenda")]
        public decimal PrecoVenda { get; set; }
        [JsonProperty("unidade")]
        public ClsUnidadeContract Unidade { get; set; }
    }
}
