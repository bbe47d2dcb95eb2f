/*
 * Request body for creating Plug4Market announcements, holding an optional sale channel as a
 * nullable int and a list of listings. The list starts empty so callers can add to it directly.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.CreateAnnouncement
{
    public class ClsPlug4MarketCreateAnnouncementRequestContract
    {
        ///<summary>
        ///Canal de venda 
        ///</summary>
        [JsonProperty("saleChannel")]
        public int? SaleChannel { get; set; }

        ///<summary>
        ///Lista de Anúncios
        ///</summary>
        [JsonProperty("announcements")]
        public List<ClsPlug4MarketCreateAnnouncementContract> Announcements { get; set; } = new();
    }
}
