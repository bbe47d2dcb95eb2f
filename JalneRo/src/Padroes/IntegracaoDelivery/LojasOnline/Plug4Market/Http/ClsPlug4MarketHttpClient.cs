/*
 * Sends authenticated JSON requests to the Plug4Market API through one shared RestSharp client and
 * keeps the access and refresh tokens in the key-value configuration store. Request reads the
 * stored access token, logs in when none is stored, and adds the token as a bearer header. On a
 * 401 or 403 it re-authenticates and calls itself again, up to maxRetries times. Every failure
 * becomes an exception whose message comes from the response; it is written to the online-stores
 * log and rethrown.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Administrativo.Portal.Resources;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using FenvoVex.Extensions;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Http
{
    public class ClsPlug4MarketHttpClient
    {
        private const string API_URL = "https://api.plug4market.com.br";
        private const string API_URL_SANDBOX = "https://api.sandbox.plug4market.com.br";


        /// <summary>
        /// Holds the single instance that GetInstancia builds on first call; its Client is shared
        /// by every caller.
        /// </summary>
        private static ClsPlug4MarketHttpClient _instancia;
        protected IRestClient Client { get; private set; }


        private ClsPlug4MarketHttpClient()
        {
            // Points at the production address; SetClient can swap in another client afterwards.
            Client = new RestClient(API_URL);
        }


        /// <summary>
        /// With refresh true and a stored refresh token, this exchanges that token; otherwise it
        /// performs a full login. Both tokens are saved together, so a later refresh uses the pair
        /// just issued.
        /// </summary>
        public void Autenticar(bool refresh = true, NpgsqlConnection connection = null)
        {
            var refreshToken = ClsConfigKeyValue.GetValue<string>("refresh_token_plug4market");

            var login = (refresh && refreshToken.NotIsNullOrWhiteSpace()
                ? ClsPortalLojasOnlineResource.RefreshToken(refreshToken)
                : ClsPortalLojasOnlineResource.Autenticar());

            ClsConfigKeyValue.SetValue("access_token_plug4market", login.AccessToken, connection);
            ClsConfigKeyValue.SetValue("refresh_token_plug4market", login.RefreshToken, connection);
        }

        public ClsPlug4MarketHttpClient SetClient(IRestClient client)
        {
            Client = client;

            return this;
        }

        public T Request<T>(Method method, string requestUri, object contract = null, int retryCount = 0, int maxRetries = 3, NpgsqlConnection connection = null) where T : class
        {
            try
            {
                string accessToken = ClsConfigKeyValue.GetValue<string>("access_token_plug4market", null, null, connection);
                var configLojasOnline = ClsConfigLojasOnline.GetInstancia();

                if (accessToken.IsNullOrWhiteSpace()) Autenticar(true, connection);

                var request = new RestRequest(requestUri, method);

                if ((object)accessToken != null)
                    request.AddHeader("Authorization", "Bearer " + accessToken);

                if (contract != null)
                    request.AddJsonBody(JsonConvert.SerializeObject(contract));

                var response = Client.Execute(request);
                if (response.IsSuccessful)
                    return string.IsNullOrWhiteSpace(response.Content) ? null : JsonConvert.DeserializeObject<T>(response.Content);

                if ((response.StatusCode == System.Net.HttpStatusCode.Unauthorized ||
                     response.StatusCode == System.Net.HttpStatusCode.Forbidden) && retryCount < maxRetries)
                {
                    // Login modes alternate across retries: retryCount 0 does a full login, 1 a
                    // refresh and 2 a full login again. At 3 the condition fails and the error
                    // paths below run.
                    Autenticar(retryCount == 1);
                    return Request<T>(method, requestUri, contract, retryCount + 1, maxRetries);
                }

                if (response.StatusCode == System.Net.HttpStatusCode.GatewayTimeout)
                    throw new Exception(response.Content);

                if (!string.IsNullOrWhiteSpace(response.Content))
                {
                    // Template for DeserializeAnonymousType, of which only Message is checked. A
                    // body that is not JSON makes the call throw, and that exception is logged and
                    // rethrown instead.
                    var defaultBody = new { code = 400, Message = string.Empty };
                    var defaultResponseContract = JsonConvert.DeserializeAnonymousType(response.Content, defaultBody);

                    if (!string.IsNullOrWhiteSpace(defaultResponseContract.Message))
                        throw new Exception(defaultResponseContract.Message);
                }

                throw new Exception(response.ErrorMessage ?? response.StatusDescription ?? "Erro desconhecido.");
            }
            catch (Exception erro)
            {
                // throw; rethrows the caught exception with its original stack after it has been
                // logged.
                FenvoVex.ClsStatica.EscreverLog(erro.Message, ClsConfig.PathLogLojasOnline, false);
                throw;
            }
        }

        public static ClsPlug4MarketHttpClient GetInstancia()
        {
            return _instancia ?? (_instancia = new ClsPlug4MarketHttpClient());
        }
    }
}
