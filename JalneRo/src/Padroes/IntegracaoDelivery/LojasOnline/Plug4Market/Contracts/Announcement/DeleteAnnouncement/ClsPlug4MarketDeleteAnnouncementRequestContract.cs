using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.DeleteAnnouncement
{
    /// <summary>
    /// Request body for deleting one listing; each property is written under the JSON name given in
    /// its attribute, so renaming a C# property does not change the wire format.
    /// </summary>
    public class ClsPlug4MarketDeleteAnnouncementRequestContract
    {
        /// <summary>
        /// No argument is validated here; a null saleChannel is kept as null rather than replaced
        /// with a default.
        /// </summary>
        public ClsPlug4MarketDeleteAnnouncementRequestContract(string announcementId, int? saleChannel, string sellerId, string listingType)
        {
            AnnouncementId = announcementId;
            SaleChannel = saleChannel;
            SellerId = sellerId;
            ListingType = listingType;
        }

        ///<summary>
        /// Identificador único dos anúncios a serem deletados
        ///</summary>
        [JsonProperty("announcementId")]
        public string AnnouncementId { get; set; }

        ///<summary>
        /// Canal de venda do Deletar Anúncio.
        ///</summary>
        [JsonProperty("saleChannel")]
        public int? SaleChannel { get; set; }

        ///<summary>
        /// ID do seller
        ///</summary>
        [JsonProperty("sellerId")]
        public string SellerId { get; set; }

        ///<summary>
        /// Tipo de anúncio do Deletar Anúncio.
        /// Pode ser: PRO ou FREE
        ///</summary>
        [JsonProperty("listingType")]
        public string ListingType { get; set; }

    }
}
