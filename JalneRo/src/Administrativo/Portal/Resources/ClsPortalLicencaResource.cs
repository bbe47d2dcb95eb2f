/*
 * Static calls for the license endpoints, each delegating to ClsPortalHttpClient.Request. It
 * covers a GET of a customer's license, and POSTs that look up or register a customer from
 * CPF/CNPJ, registration code and session code. Two more POSTs send notifications and ignore the
 * response.
 */
using JalneRo.Administrativo.Portal.Contracts;
using JalneRo.Administrativo.Portal.Http;
using RestSharp;

namespace JalneRo.Administrativo.Portal.Resources
{
    public abstract class ClsPortalLicencaResource
    {
        public static ClsPortalLicencaContract Get(long idCliente)
        {
            return ClsPortalHttpClient.Request<ClsPortalLicencaContract>(Method.GET, $"/licencaLink/cliente/{idCliente}");
        }
        
        public static ClsPortalClienteResumidoContract GetDetalhesClientePeloCodigoRegistro(string cpfCnpj, string codigoRegistro, string codigoSessao)
        {
            // Json.NET serializes this anonymous object with its property names as written, so the
            // body keys are CpfCnpj, CodigoRegistro and CodigoSessao.
            return ClsPortalHttpClient.Request<ClsPortalClienteResumidoContract>(Method.POST, "/licencaLink/codigoRegistro/detalhesCliente", new
            {
                CpfCnpj = cpfCnpj,
                CodigoRegistro = codigoRegistro,
                CodigoSessao = codigoSessao
            });
        }
        
        /// <summary>
        /// Sends the same body as the lookup above, but the portal answers with the full license
        /// contract.
        /// </summary>
        public static ClsPortalLicencaContract Registrar(string cpfCnpj, string codigoRegistro, string codigoSessao)
        {
            return ClsPortalHttpClient.Request<ClsPortalLicencaContract>(Method.POST, "/licencaLink/registrar", new
            {
                CpfCnpj = cpfCnpj,
                CodigoRegistro = codigoRegistro,
                CodigoSessao = codigoSessao
            });
        }
        
        public static void NotificaNumeroVersao(long idCliente, string versaoSistema, System.DateTime dataHoraUltimaAtualizacao)
        {
            // The result is discarded, so only an exception from Request signals failure.
            ClsPortalHttpClient.Request<ClsPortalLicencaContract>(Method.POST, "/licencaLink/numeroVersao", new
            {
                CpfCnpjCliente = idCliente,
                NumeroVersao = versaoSistema,
                DataHoraUltimaAtualizacao = dataHoraUltimaAtualizacao
            });
        }
        
        public static void NotificaCodigoSessaoAtiva(long idCliente, string codigoSessao)
        {
            ClsPortalHttpClient.Request<ClsPortalLicencaContract>(Method.POST, "/licencaLink/codigoSessao", new
            {
                CpfCnpjCliente = idCliente,
                CodigoSessao = codigoSessao
            });
        }
    }
}
