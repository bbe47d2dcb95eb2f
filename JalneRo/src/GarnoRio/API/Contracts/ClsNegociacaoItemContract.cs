/*
 * JSON shape of one negotiation line: the product plus quantities sold and returned and unit and
 * total prices, all as decimals. The class performs no calculation, so every total is taken
 * exactly as sent and never checked against the quantities or unit prices.
 */
using Newtonsoft.Json;
using System;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsNegociacaoItemContract
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("dataHoraCriado")]
        public DateTimeOffset DataHoraCriado { get; set; }
        [JsonProperty("produto")]
        public ClsProdutoContract Produto { get; set; }
        [JsonProperty("qtdVendido")]
        public decimal QtdVendido { get; set; }
        [JsonProperty("qtdDevolvido")]
        public decimal QtdDevolvido { get; set; }
        [JsonProperty("precoBrutoUnitario")]
        public decimal PrecoBrutoUnitario { get; set; }
        [JsonProperty("valorAcrescimoPadrao")]
        public decimal ValorAcrescimoPadrao { get; set; }
        [JsonProperty("descontoPercentual")]
        public decimal DescontoPercentual { get; set; }
        [JsonProperty("qtdTotal")]
        public decimal QtdTotal { get; set; }
        [JsonProperty("baseCalculoUnitario")]
        public decimal BaseCalculoUnitario { get; set; }
        [JsonProperty("precoLiquidoUnitario")]
        public decimal PrecoLiquidoUnitario { get; set; }
        [JsonProperty("precoLiquidoVendidoTotal")]
        public decimal PrecoLiquidoVendidoTotal { get; set; }
        [JsonProperty("precoLiquidoDevolvidoTotal")]
        public decimal PrecoLiquidoDevolvidoTotal { get; set; }
        [JsonProperty("precoLiquidoTotal")]
        public decimal PrecoLiquidoTotal { get; set; }
    }
}
