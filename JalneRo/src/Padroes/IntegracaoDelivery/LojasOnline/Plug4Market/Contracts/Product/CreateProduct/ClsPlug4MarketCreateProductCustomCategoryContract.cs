/*
 * Holds the custom category reference sent inside a product request; the product resource fills
 * AlternativeId with the product's subgroup id as text.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct
{
    public class ClsPlug4MarketCreateProductCustomCategoryContract
    {
        [JsonProperty("alternativeId")]
        public string AlternativeId { get; set; }

        public ClsPlug4MarketCreateProductCustomCategoryContract(string alternativeId)
        {
            AlternativeId = alternativeId;
        }

    }
}
