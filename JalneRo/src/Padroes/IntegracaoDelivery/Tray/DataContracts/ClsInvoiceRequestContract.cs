/*
 * Invoice request body with the number, series, value, key, link, XML and per-product CFOP
 * entries. The issue date is written as year-month-day through CustomDateTimeConverter, which sets
 * that format on the ISO converter it extends.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsInvoiceRequestContract
    {
        /// <summary>
        /// JsonIgnore keeps both local ids out of the JSON, so they stay on the object for the
        /// calling code but are never sent.
        /// </summary>
        [JsonIgnore]
        public long? PedidoTrayId { get; set; }

        [JsonIgnore]
        public long? NfeId { get; set; }

        [JsonProperty("issue_date")]
        [JsonConverter(typeof(CustomDateTimeConverter))]
        public DateTime? IssueDate { get; set; }

        public ClsInvoiceRequestContract()
        {
            // Starting with an empty list lets callers add entries straight away, and an invoice
            // with no entries serializes as an empty array rather than null.
            ProductCfop = new List<InvoiceProductCfop>();
        }
        [JsonProperty("number")]
        public String Number { get; set; }
        [JsonProperty("serie")]
        public String Serie { get; set; }
        [JsonProperty("value")]
        public String Value { get; set; }
        [JsonProperty("key")]
        public String Key { get; set; }
        [JsonProperty("link")]
        public String Link { get; set; }
        [JsonProperty("xml_danfe")]
        public String XmlDanfe { get; set; }

        [JsonProperty("ProductCfop")]
        public List<InvoiceProductCfop> ProductCfop { get; set; }
    }
    public class InvoiceProductCfop
    {
        [JsonProperty("product_id")]
        public long? ProductId { get; set; }
        [JsonProperty("variation_id")]
        public long? VariationId { get; set; }
        [JsonProperty("cfop")]
        public long? Cfop { get; set; }
    }
    public class CustomDateTimeConverter : IsoDateTimeConverter
    {
        public CustomDateTimeConverter()
        {
            DateTimeFormat = "yyyy-MM-dd";
        }
    }
}
