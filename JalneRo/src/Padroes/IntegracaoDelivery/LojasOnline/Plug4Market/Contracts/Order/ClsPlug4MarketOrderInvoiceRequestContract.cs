/*
 * Body for attaching an invoice to an order: five strings, filled together through the constructor
 * and written under the nfe keys and xml.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order
{
	public class ClsPlug4MarketOrderInvoiceRequestContract
	{
		[JsonProperty("nfeAccessKey")]
		public string NfeAccessKey { get; set; }

		[JsonProperty("nfeDate")]
		public string NfeDate { get; set; }

		[JsonProperty("nfeNumber")]
		public string NfeNumber { get; set; }

		[JsonProperty("nfeSerialNumber")]
		public string NfeSerialNumber { get; set; }

		/// <summary>
		/// The XML text is embedded as one escaped JSON string, not as nested JSON.
		/// </summary>
		[JsonProperty("xml")]
		public string Xml { get; set; }

		public ClsPlug4MarketOrderInvoiceRequestContract(string nfeAccessKey, string nfeDate, string nfeNumber, string nfeSerialNumber, string xml)
		{
			this.NfeAccessKey = nfeAccessKey;
			this.NfeDate = nfeDate;
			this.NfeNumber = nfeNumber;
			this.NfeSerialNumber = nfeSerialNumber;
			this.Xml = xml;
		}
	}
}
