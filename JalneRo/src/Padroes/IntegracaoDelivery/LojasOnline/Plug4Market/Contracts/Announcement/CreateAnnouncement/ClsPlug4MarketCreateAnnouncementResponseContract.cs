using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.CreateAnnouncement
{
    /// <summary>
    /// Shape of one created listing read from the service; announcementId is what the delete
    /// request later needs.
    /// </summary>
    public class ClsPlug4MarketCreateAnnouncementResponseContract
    {
        ///<summary>
        /// Identificador
        ///</summary>
        [JsonProperty("announcementId")]
        public string AnnouncementId { get; set; }

        ///<summary>
        /// Sku do anúncio
        ///</summary>
        [JsonProperty("sku")]
        public string Sku { get; set; }

        ///<summary>
        /// Tipo de anúncio
        ///</summary>
        [JsonProperty("listingType")]
        public string ListingType { get; set; }

        ///<summary>
        /// Título do anúncio
        ///</summary>
        [JsonProperty("productName")]
        public string ProductName { get; set; }

        ///<summary>
        /// Descrição do anúncio
        ///</summary>
        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
