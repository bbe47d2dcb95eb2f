/*
 * Body for creating a custom category: three strings, set by object initializer and sent under
 * name, alternativeId and fatherAlternativeId.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Category.CreateCustomCategory
{
	public class ClsPlug4MarketCreateCustomCategoryRequestContract
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("alternativeId")]
		public string AlternativeId { get; set; }

		[JsonProperty("fatherAlternativeId")]
		public string FatherAlternativeId { get; set; }
	}
}
