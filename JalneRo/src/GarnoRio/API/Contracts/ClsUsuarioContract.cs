/*
 * JSON shape of the user on a negotiation, including a numeric profile and an inactive flag.
 */
using Newtonsoft.Json;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsUsuarioContract
    {
        [JsonProperty("idLink")]
        public long IdLink { get; set; }
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("perfil")]
        public long Perfil { get; set; }
        [JsonProperty("inativo")]
        public bool Inativo { get; set; }
    }
}
