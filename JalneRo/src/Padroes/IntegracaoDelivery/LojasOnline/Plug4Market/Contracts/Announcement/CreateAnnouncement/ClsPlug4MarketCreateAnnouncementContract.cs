/*
 * Newtonsoft.Json shapes for creating announcements on Plug4Market. Each
 * ClsPlug4MarketCreateAnnouncementContract describes one product listing, with its seller,
 * product, listing type, SKU, description and name. ClsPlug4MarketAnnouncementContract pairs a
 * sale channel with a list of those listings. The JsonProperty attributes fix the camelCase names
 * written to the JSON.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.CreateAnnouncement
{
    public class ClsPlug4MarketCreateAnnouncementContract
    {
        ///<summary>
        ///ID do seller
        ///</summary>
        [JsonProperty("sellerId")]
        public string SellerId { get; set; }

        ///<summary>
        ///ID do produto
        ///</summary>
        [JsonProperty("productId")]
        public string ProductId { get; set; }

        ///<summary>
        ///Tipo de publicação
        ///</summary>
        [JsonProperty("listingType")]
        public string ListingType { get; set; }

        ///<summary>
        ///SKU do produto
        ///</summary>
        [JsonProperty("sku")]
        public string Sku { get; set; }

        /// <summary>
        /// Sent as "description" alongside the other listing fields.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        ///<summary>
        ///Nome do produto
        ///</summary>
        [JsonProperty("productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// All six parameters are strings, so arguments given in the wrong order still compile and
        /// end up in the wrong fields.
        /// </summary>
        public ClsPlug4MarketCreateAnnouncementContract(string sellerId, string productId, string listingType, string sku, string description, string productName)
        {
            SellerId = sellerId;
            ProductId = productId;
            ListingType = listingType;
            Sku = sku;
            Description = description;
            ProductName = productName;
        }
    }

    public class ClsPlug4MarketAnnouncementContract
    {
        /// <summary>
        /// It uses the same JSON names as ClsPlug4MarketCreateAnnouncementRequestContract, but the
        /// channel here is a non-nullable long rather than an int?.
        /// </summary>
        public ClsPlug4MarketAnnouncementContract(long saleChannel, List<ClsPlug4MarketCreateAnnouncementContract> announcements)
        {
            SaleChannel = saleChannel;
            Announcements = announcements;
        }

        ///<summary>
        ///Canal de venda 
        ///</summary>
        [JsonProperty("saleChannel")]
        public long SaleChannel { get; set; }

        ///<summary>
        ///Lista de Anúncios
        ///</summary>
        [JsonProperty("announcements")]
        public List<ClsPlug4MarketCreateAnnouncementContract> Announcements { get; set; }
    }
}
