/*
 * A client for the fiscal service's HTTP API, built on RestSharp and Json.NET. Request and
 * EnviarArquivo each build a request through CriarRequest, which adds the Accept header. When
 * SetToken has stored a token on the shared instance, CriarRequest also adds a Bearer
 * Authorization header. Executar then sends the request, turns failure status codes into
 * HttpException, and logs every failure before rethrowing it. GetSsoContract packs the stored
 * token and a timestamp for single sign-on and signs them with GenerateSig.
 */
using JalneRo.Padroes;
using JalneRo.Tributone.Api.DataContracts;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace JalneRo.Tributone.Api
{
    /// <summary>
    /// Cliente da API do Gestor Fiscal. Guarda o token da empresa vinculada (enviado como Bearer em
    /// toda requisicao) e assina os acessos de SSO com a chave do servico.
    /// </summary>
    public class ClsTributoneApiHttpClient
    {
        /// <summary>
        /// This is the key for the SSO signature; changing it changes every signature that
        /// GenerateSig produces.
        /// </summary>
        private const string API_CHAVE_SSO = "<API_KEY>";
        /// <summary>
        /// The value is 30000 ms, that is 30 seconds, and it is applied as RestClient.Timeout.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 30000;

        /// <summary>
        /// The shared instance whose Token every request and every SSO contract reads.
        /// </summary>
        private static ClsTributoneApiHttpClient _instancia;

        public string Token { get; private set; }

        public static ClsTributoneApiHttpClient GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsTributoneApiHttpClient();
            return _instancia;
        }

        /// <summary>
        /// The new token takes effect on the next request. A null or blank token makes CriarRequest
        /// leave out the Authorization header.
        /// </summary>
        public void SetToken(string token)
        {
            Token = token;
        }

        #region Requisicoes

        public static T Request<T>(Method method, string endpoint, object body = null, Dictionary<string, object> parametros = null)
        {
            var request = CriarRequest(method);

            // Each entry becomes a query parameter, with its value converted through ToString.
            if (parametros != null)
                foreach (var parametro in parametros)
                    request.AddQueryParameter(parametro.Key, parametro.Value?.ToString());

            // The body is serialized with Json.NET's default settings and sent as the raw JSON
            // request body.
            if (body != null)
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);

            return Executar<T>(endpoint, request);
        }

        /// <summary>
        /// Envia um arquivo em formulario multipart (campo "arquivo").
        /// </summary>
        public static T EnviarArquivo<T>(string endpoint, Stream arquivo, string nomeArquivo)
        {
            var request = CriarRequest(Method.POST);

            // The stream is copied from its current position into memory and sent as a byte array.
            // The content type is always application/zip, whatever nomeArquivo says.
            using (var memoria = new MemoryStream())
            {
                arquivo.CopyTo(memoria);
                request.AddFile("arquivo", memoria.ToArray(), nomeArquivo, "application/zip");
            }

            return Executar<T>(endpoint, request);
        }

        private static RestRequest CriarRequest(Method method)
        {
            var request = new RestRequest(method);
            request.AddHeader("Accept", "application/json");

            var token = GetInstancia().Token;
            if (!string.IsNullOrWhiteSpace(token))
                request.AddHeader("Authorization", "Bearer " + token);

            return request;
        }

        private static T Executar<T>(string endpoint, RestRequest request)
        {
            try {
                // A new RestClient is built for each call, with the endpoint appended to
                // API_BASE_URL by plain string concatenation.
                var client = new RestClient(TributoneConstants.API_BASE_URL + endpoint) { Timeout = TIMEOUT_CONEXAO };
                var response = client.Execute(request);

                // Transport failures, such as timeouts, are rethrown as the library's own
                // exception.
                if (response?.ErrorException != null)
                    throw response.ErrorException;

                if (!response.IsSuccessful)
                    Throwable(response);

                // An empty or whitespace body yields default(T), which is null for reference
                // types, and no deserialization is attempted.
                return string.IsNullOrWhiteSpace(response.Content) ? default(T) : JsonConvert.DeserializeObject<T>(response.Content);
            } catch (Exception ex) {
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        /// <summary>
        /// This method always throws. Statuses 401 and 403 ask for the company link to be redone,
        /// 404 reports a missing resource, and any other status puts the response body into the
        /// message. The first three keep the body as the inner exception.
        /// </summary>
        private static void Throwable(IRestResponse response)
        {
            switch (response.StatusCode) {
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    throw new HttpException((int)response.StatusCode, $"O {TributoneConstants.APP_NAME} recusou o acesso desta empresa. Refaça a vinculação.", new Exception(response.Content));
                case HttpStatusCode.NotFound:
                    throw new HttpException((int)response.StatusCode, "O recurso solicitado não foi encontrado.", new Exception(response.Content));
                default:
                    throw new HttpException((int)response.StatusCode, $"O {TributoneConstants.APP_NAME} reportou um problema: {response.Content}");
            }
        }

        #endregion

        #region SSO

        /// <summary>
        /// Assinatura (HMAC-SHA256, em Base64) do conteudo com a chave do servico.
        /// </summary>
        public static string GenerateSig(string conteudo)
        {
            // Both the key and the content are encoded as UTF-8, and the 32-byte hash becomes a
            // 44-character Base64 string.
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(API_CHAVE_SSO)))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(conteudo)));
        }

        /// <summary>
        /// Acesso da empresa ja vinculada: o token guardado e o instante, em Base64, com a assinatura.
        /// </summary>
        public static ClsTributoneSsoContract GetSsoContract()
        {
            // The signature is computed over the Base64 text, not over the raw JSON. For example,
            // {"token":"abc","t":123} is Base64-encoded into sso, and GenerateSig(sso) supplies
            // the second constructor argument.
            var json = JsonConvert.SerializeObject(new { token = GetInstancia().Token, t = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() });
            var sso = Convert.ToBase64String(Encoding.UTF8.GetBytes(json));

            return new ClsTributoneSsoContract(sso, GenerateSig(sso));
        }

        #endregion
    }
}
