/*
 * Carries an optional sale price and sale period for one sales channel; the product resource
 * creates it empty, leaving all three values null.
 */
using Newtonsoft.Json;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct
{
    public class ClsPlug4MarketCreateProductForSaleContract
    {
        [JsonProperty("salePrice")]
        public decimal? SalePrice { get; set; }

        [JsonProperty("saleDateStart")]
        public DateTime? SaleDateStart { get; set; }

        [JsonProperty("saleDateEnd")]
        public DateTime? SaleDateEnd { get; set; }
    }
}
