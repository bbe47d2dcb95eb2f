/*
 * Maps one sales channel entry returned by the service from JSON: its numeric id, its name and its
 * cnpj.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.SaleChannel
{
    public class ClsPlug4MarketSaleChannelResponseContract
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }
    }
}
