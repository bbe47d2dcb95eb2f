/*
 * Holds the authentication reply: the two tokens, their expiry and activation times, the API host
 * and the store id, alongside the message, id and code fields it inherits. Url, Name and Causes
 * are redeclared with new, so they have their own storage, and a value set through this type is
 * not seen when the object is read as ClsDefaultResponseContract.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsAuthResponseContract : ClsDefaultResponseContract
    {
        [JsonProperty("access_token")]
        public String AccessToken { get; set; }
        [JsonProperty("refresh_token")]
        public String RefreshToken { get; set; }
        [JsonProperty("date_expiration_access_token")]
        public DateTime? DateExpirationAccessToken { get; set; }
        [JsonProperty("date_expiration_refresh_token")]
        public DateTime? DateExpirationRefreshToken { get; set; }
        [JsonProperty("date_activated")]
        public DateTime? DateActivated { get; set; }
        [JsonProperty("api_host")]
        public String ApiHost { get; set; }
        [JsonProperty("store_id")]
        public long? StoreId { get; set; }
        [JsonProperty("url")]
        public new String Url { get; set; }
        [JsonProperty("name")]
        public new String Name { get; set; }
        [JsonProperty("error_code")]
        public long? ErrorCode { get; set; }
        [JsonProperty("causes")]
        public new List<string> Causes { get; set; }
    }
}
