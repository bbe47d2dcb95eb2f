/*
 * Carries the sale block of an announcement update: a nullable sale price plus start and end
 * dates, each written under its camelCase JSON key.
 */
using Newtonsoft.Json;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.UpdateAnnouncement
{
	public class ClsPlug4MarketUpdateAnnouncementForSaleContract
	{
		[JsonProperty("salePrice")]
		public decimal? SalePrice { get; set; }

		/// <summary>
		/// Under Newtonsoft's default settings a DateTime is written in ISO 8601, so a Utc value
		/// ends in Z and a Local value carries its offset.
		/// </summary>
		[JsonProperty("saleDateStart")]
		public DateTime? SaleDateStart { get; set; }

		[JsonProperty("saleDateEnd")]
		public DateTime? SaleDateEnd { get; set; }
	}
}
