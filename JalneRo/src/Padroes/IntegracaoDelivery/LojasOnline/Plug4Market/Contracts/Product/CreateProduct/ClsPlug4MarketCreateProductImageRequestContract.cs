/*
 * Image upload body: a single string holding the image encoded in base64.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct
{
	public class ClsPlug4MarketCreateProductImageRequestContract
	{
		[JsonProperty("base64Image")]
		public string Base64Image { get; set; }
	}
}
