/*
 * Carries the pairing response: the service's idVinculacaoAplicativo field read as a Guid.
 */
using System;
using Newtonsoft.Json;

namespace JalneRo.VinculacaoApps.DataContract
{
    [JsonObject]
    public class ClsVinculacaoContract
    {
        [JsonProperty("idVinculacaoAplicativo")]
        public Guid IdVinculacaoAplicativo { get; set; }
        
    }
}
