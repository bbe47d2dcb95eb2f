/*
 * Reads the create-category reply into three strings, so the returned id is available together
 * with the name and alternativeId.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Category.CreateCustomCategory
{
	public class ClsPlug4MarketCreateCustomCategoryResponseContract
	{
		[JsonProperty("id")]
		public string Id { get; set; }

		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("alternativeId")]
		public string AlternativeId { get; set; }
	}
}
