/*
 * Short customer record returned by the portal, with the JSON keys id, nome and cpfCnpj mapped by
 * Newtonsoft attributes.
 */
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Portal.Contracts
{
    public class ClsPortalClienteResumidoContract
    {
        [JsonProperty("id")]
        public long Id { get; set; }
        [JsonProperty("nome")]
        public string Nome { get; set; }
        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }
    }
}
