/*
 * Request body that carries a brand's name and slug, each written under its lowercase JSON key.
 */
using System;
using Newtonsoft.Json;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts
{
    public class ClsBrandRequestContract
    {
        [JsonProperty("slug")]
        public String Slug { get; set; }
        [JsonProperty("brand")]
        public String Brand { get; set; }

    }
}
