/*
 * One sales-channel entry for a product: a required numeric channel id, an optional price and an
 * optional nested forSale block, all set through the only constructor.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct
{
	public class ClsPlug4MarketCreateProductSalesChannelContract
	{
		[JsonProperty("id")]
		public long Id { get; set; }

        [JsonProperty("price")]
        public decimal? Price { get; set; }

        [JsonProperty("forSale")]
        public ClsPlug4MarketCreateProductForSaleContract ForSale { get; set; }

		public ClsPlug4MarketCreateProductSalesChannelContract(long id, decimal? price, ClsPlug4MarketCreateProductForSaleContract forSale)
		{
			this.Id = id;
            this.Price = price;
            this.ForSale = forSale;
		}
    }
}
