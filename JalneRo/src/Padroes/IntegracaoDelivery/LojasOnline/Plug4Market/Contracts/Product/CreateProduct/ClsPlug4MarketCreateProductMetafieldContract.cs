/*
 * A key and value string pair; the product request sends a list of these under metafields.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct
{
	public class ClsPlug4MarketCreateProductMetafieldContract
	{
		[JsonProperty("key")]
		public string Key { get; set; }
		[JsonProperty("value")]
		public string Value { get; set; }
	}
}
