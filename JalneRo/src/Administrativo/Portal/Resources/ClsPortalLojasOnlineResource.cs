/*
 * Gets Lojas Online tokens from the portal. Autenticar identifies the company by its document
 * number, and RefreshToken trades a refresh token for a new token pair.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Portal.Contracts;
using JalneRo.Administrativo.Portal.Http;
using RestSharp;

namespace JalneRo.Administrativo.Portal.Resources
{
    public static class ClsPortalLojasOnlineResource
    {
        public static ClsPortalLoginLojasOnlineContract Autenticar()
        {
            // Sends the company CPF/CNPJ without formatting under the key DadosEmpresa, reading it
            // from the ClsDadosEmpresa singleton at call time.
            return ClsPortalHttpClient.Request<ClsPortalLoginLojasOnlineContract>(Method.POST, "/lojasOnline/autenticar", new
            {
                DadosEmpresa = ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao
            });
        }

        public static ClsPortalLoginLojasOnlineContract RefreshToken(string refreshToken)
        {
            return ClsPortalHttpClient.Request<ClsPortalLoginLojasOnlineContract>(Method.POST, "/lojasOnline/autenticar/refresh", new
            {
                RefreshToken = refreshToken
            });
        }
    }
}
