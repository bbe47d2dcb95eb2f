/*
 * Holds the JSON error field that 400 and 404 responses may use as their message.
 */
using System;
using Newtonsoft.Json;

namespace JalneRo.VinculacaoApps.DataContract
{
    [JsonObject]
    public class HttpExceptionRequestErrorVinculacaoContract
    {
        [JsonProperty("error")]
        public String Error { get; set; }
    }
}
