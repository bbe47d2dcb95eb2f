/*
 * Common reply fields, which the auth reply inherits: a message, id, code, url, name and a list of
 * causes, each nullable so that absent JSON keys leave them null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsDefaultResponseContract
    {
        [JsonProperty("message")]
        public String Message { get; set; }
        [JsonProperty("id")]
        public long? Id { get; set; }
        [JsonProperty("code")]
        public long? Code { get; set; }
        [JsonProperty("url")]
        public String Url { get; set; }
        [JsonProperty("name")]
        public String Name { get; set; }
        [JsonProperty("causes")]
        public List<string> Causes { get; set; }
    }
}
