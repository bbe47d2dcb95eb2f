/*
 * Holds the single status field the portal returns when the status of a charge is queried by its
 * id.
 */
using JalneRo.Administrativo.Portal.Enums;
using Newtonsoft.Json;

namespace JalneRo.Administrativo.Portal.Contracts
{
    public class ClsPortalGestaoCobrancaStatusContract
    {
        [JsonProperty("status")]
        public EnumStatusCobrancaGestaoCobrancas Status { get; set; }
    }
}
