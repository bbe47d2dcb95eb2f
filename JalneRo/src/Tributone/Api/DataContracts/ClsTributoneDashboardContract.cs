/*
 * Dashboard summary made of a count, a status enum, an optional restriction flag and a redirect
 * URL. Newtonsoft maps it through the JsonProperty names and builds it through the constructor.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneDashboardContract
    {
        public ClsTributoneDashboardContract(int quantidade, EnumTributoneStatusDashboard status, bool? possuiRestricao, string urlRedirecionamento)
        {
            Quantidade = quantidade;
            Status = status;
            PossuiRestricao = possuiRestricao;
            UrlRedirecionamento = urlRedirecionamento;
        }

        [JsonProperty("quantidade")]
        public int Quantidade { get; set; }

        [JsonProperty("status")]
        public EnumTributoneStatusDashboard Status { get; set; }

        /// <summary>
        /// Nullable, so "no information" (null) stays distinct from false.
        /// </summary>
        [JsonProperty("possuiRestricao")]
        public bool? PossuiRestricao { get; set; }

        [JsonProperty("urlRedirecionamento")]
        public string UrlRedirecionamento { get; set; }
    }
}
