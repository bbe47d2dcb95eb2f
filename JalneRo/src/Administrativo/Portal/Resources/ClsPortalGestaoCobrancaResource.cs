/*
 * Static wrappers over ClsPortalHttpClient.Request for the charge endpoints. One fetches a
 * customer's current charge, and the other fetches only the status of a charge by its id.
 */
using JalneRo.Administrativo.Portal.Contracts;
using JalneRo.Administrativo.Portal.Enums;
using JalneRo.Administrativo.Portal.Http;
using RestSharp;

namespace JalneRo.Administrativo.Portal.Resources
{
    public abstract class ClsPortalGestaoCobrancaResource
    {
        public static ClsPortalGestaoCobrancaContract Get(long idCliente)
        {
            return ClsPortalHttpClient.Request<ClsPortalGestaoCobrancaContract>(Method.GET, $"/consulta/gestaoCobranca/cobranca/cliente/{idCliente}");
        }
        
        public static EnumStatusCobrancaGestaoCobrancas GetStatus(long id)
        {
            var ClsResponse = ClsPortalHttpClient.Request<ClsPortalGestaoCobrancaStatusContract>(Method.GET, $"/consulta/gestaoCobranca/cobranca/{id}/status");
            // An empty successful body makes Request return null, and reading Status then throws.
            return ClsResponse.Status;
        }
    }
}
