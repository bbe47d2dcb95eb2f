/*
 * JSON shape of a product unit: link id, description, number of decimal places and inactive flag.
 */
using Newtonsoft.Json;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsUnidadeContract
    {
        [JsonProperty("idLink")]
        public long IdLink { get; set; }
        [JsonProperty("descricao")]
        public string Descricao { get; set; }
        [JsonProperty("numeroCasasDecimais")]
        public int NumeroCasasDecimais { get; set; }
        [JsonProperty("inativo")]
        public bool Inativo { get; set; }
    }
}
