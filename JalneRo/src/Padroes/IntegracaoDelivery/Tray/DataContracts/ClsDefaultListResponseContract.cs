/*
 * Base for list replies: every derived list contract gets a paging block with total, page, offset,
 * limit and maxLimit.
 */
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public abstract class ClsDefaultListResponseContract
    {
        [JsonProperty("paging")]
        public Paging Paging { get; set; }
    }
    public class Paging
    {
        /// <summary>
        /// Ignore means a null count is left out when writing, and a JSON null is skipped when
        /// reading, so the property stays null either way.
        /// </summary>
        [JsonProperty("total", NullValueHandling = NullValueHandling.Ignore)]
        public long? Total { get; set; }

        [JsonProperty("page", NullValueHandling = NullValueHandling.Ignore)]
        public long? Page { get; set; }

        [JsonProperty("offset", NullValueHandling = NullValueHandling.Ignore)]
        public long? Offset { get; set; }

        [JsonProperty("limit", NullValueHandling = NullValueHandling.Ignore)]
        public long? Limit { get; set; }

        [JsonProperty("maxLimit", NullValueHandling = NullValueHandling.Ignore)]
        public long? MaxLimit { get; set; }
    }
}
