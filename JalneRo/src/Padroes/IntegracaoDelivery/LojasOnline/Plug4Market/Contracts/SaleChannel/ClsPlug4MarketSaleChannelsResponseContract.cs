/*
 * Wraps the sales channel list that the service returns under its "data" field.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.SaleChannel
{
    public class ClsPlug4MarketSaleChannelsResponseContract
    {
        [JsonProperty("data")]
        public List<ClsPlug4MarketSaleChannelResponseContract> Data { get; set; }
    }
}
