/*
 * Builds the body for updating an announcement. The constructor takes all eight values at once and
 * copies each into the property of the same name, which Newtonsoft then writes under the camelCase
 * keys shown. The nested ForSale object is written inline under forSale.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.UpdateAnnouncement
{
	public class ClsPlug4MarketUpdateAnnouncementRequestContract
	{
		/// <summary>
		/// No argument is checked, so a null forSale or price is kept as null and, under default
		/// settings, sent as JSON null.
		/// </summary>
		public ClsPlug4MarketUpdateAnnouncementRequestContract(string announcementId, int? saleChannel, string sellerId, string listingType, string description, string productName, decimal? price, ClsPlug4MarketUpdateAnnouncementForSaleContract forSale)
		{
			this.AnnouncementId = announcementId;
			this.SaleChannel = saleChannel;
			this.SellerId = sellerId;
			this.ListingType = listingType;
			this.Description = description;
			this.ProductName = productName;
			this.Price = price;
			this.ForSale = forSale;
		}

		[JsonProperty("announcementId")]
		public string AnnouncementId { get; set; }

		[JsonProperty("saleChannel")]
		public int? SaleChannel { get; set; }

		[JsonProperty("sellerId")]
		public string SellerId { get; set; }

		[JsonProperty("listingType")]
		public string ListingType { get; set; }

		[JsonProperty("description")]
		public string Description { get; set; }

		[JsonProperty("productName")]
		public string ProductName { get; set; }

		[JsonProperty("price")]
		public decimal? Price { get; set; }

		[JsonProperty("forSale")]
		public ClsPlug4MarketUpdateAnnouncementForSaleContract ForSale { get; set; }
	}
	}
