/*
 * Wraps every call to the delivery-driver app service in one private Request helper. The public
 * methods only pick the HTTP verb, the relative path and an optional body. Request joins the path
 * to API_URL, adds the headers, serializes the body with Json.NET and deserializes the reply into
 * the requested type. Transport errors are rethrown as they are, and non-success statuses become
 * HttpException through Throwable. Every exception is logged before it reaches the caller, and no
 * state is shared between calls.
 */
using JalneRo.AppEntregador.DataContracts;
using JalneRo.Padroes;
using JalneRo.Padroes.Geolocator;
using JalneRo.VinculacaoApps.DataContract;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;

namespace JalneRo.AppEntregador
{
    /// <summary>
    /// Cliente da API do aplicativo do entregador (Conecta Entregador): pedidos enviados ao app,
    /// finalizacao, desvinculo e a ultima posicao do entregador. Cada requisicao monta um
    /// RestClient para a URL completa, com a chave do servico no cabecalho.
    /// </summary>
    public class ClsAppEntregadorHttpClient
    {
        private const string API_URL = "https://api-entregador.example/api/v1/";
        private const string API_CHAVE_KEY = "Chave";
        private const string API_CHAVE_VALUE = "<API_KEY>";
        /// <summary>
        /// RestSharp reads Timeout in milliseconds, so each call waits at most 5 seconds.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 5000;

        #region Pedidos

        public List<ClsAppEntregadorPedidoContract> EncontrarPedidosComIdsAppEntregador(List<Guid> ids)
        {
            // The ids go in the POST body as a JSON array instead of in the URL, and the reply
            // must be a JSON array of pedidos.
            return Request<List<ClsAppEntregadorPedidoContract>>(Method.POST, "Pedido/BuscarPorIds", ids);
        }

        public ClsAppEntregadorPedidoContract EnviarPedidoAppEntregador(ClsAppEntregadorPedidoContract pedido)
        {
            return Request<ClsAppEntregadorPedidoContract>(Method.POST, "Pedido", pedido);
        }

        public void RemoverPedidoAppEntregador(Guid idPedido)
        {
            // Request<object> is called here only for its side effects and errors, and any reply
            // body is discarded.
            Request<object>(Method.DELETE, $"Pedido/{idPedido}");
        }

        public void FinalizarPedido(ClsAppEntregadorFinalizacaoContract finalizacao)
        {
            Request<object>(Method.POST, "Pedido/Finalizar", finalizacao);
        }

        #endregion

        #region Entregador

        public void DesvincularAppDoEntregador(Guid? idVinculacao)
        {
            Request<object>(Method.DELETE, $"Vinculacao/{idVinculacao}");
        }

        /// <summary>
        /// Ultima posicao enviada pelo app do entregador ({ lat, lon }); nula se o servico nao a tem.
        /// </summary>
        public ClsGeoLocalizacao GetGeoLocalizacaoEntregador(string idVinculacao)
        {
            var posicao = Request<Dictionary<string, double?>>(Method.GET, $"Localizacao/entregador/{idVinculacao}");

            // Dictionary keys are case-sensitive, so a reply like {"Lat":1,"Lon":2} yields null.
            // {"lat":-23.5,"lon":-46.6} gives Latitude -23.5 and Longitude -46.6, and a key
            // holding JSON null passes through as a null coordinate.
            if (posicao == null || !posicao.ContainsKey("lat") || !posicao.ContainsKey("lon"))
                return null;

            return new ClsGeoLocalizacao { Latitude = posicao["lat"], Longitude = posicao["lon"] };
        }

        /// <summary>Endereco base da API (termina com '/'), usado pelo mapa para acompanhar o entregador.</summary>
        public string GetBaseUrl() => API_URL;

        #endregion

        private T Request<T>(Method method, string requestUri, object contract = null)
        {
            try {
                var client = new RestClient(API_URL + requestUri) { Timeout = TIMEOUT_CONEXAO };
                var request = new RestRequest(method);

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader(API_CHAVE_KEY, API_CHAVE_VALUE);

                // The JSON is sent as written: RestSharp would encode a top-level array text again.
                if (contract != null)
                    request.AddParameter("application/json", JsonConvert.SerializeObject(contract), ParameterType.RequestBody);

                var response = client.Execute(request);

                // Timeouts and refused connections show up in ErrorException, not as a status
                // code, so they are rethrown before the status check.
                if (response?.ErrorException != null)
                    throw response.ErrorException;

                // Throwable always throws, so only successful responses reach the deserialization
                // below.
                if (!response.IsSuccessful)
                    Throwable(response);

                return JsonConvert.DeserializeObject<T>(response.Content);
            } catch (Exception ex) {
                // This catch also receives the HttpException from Throwable, so every failure is
                // logged here once, and throw; keeps the original stack trace.
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        private void Throwable(IRestResponse response)
        {
            HttpExceptionRequestErrorVinculacaoContract error = null;
            // The error body may not be JSON, for example an HTML page. A parse failure just
            // leaves error null, and the fixed messages below are used instead.
            try {
                error = JsonConvert.DeserializeObject<HttpExceptionRequestErrorVinculacaoContract>(response.Content);
            } catch (JsonException) {
            }

            // Only 400 and 404 show the service's own Error text when it is present. 401 and 403
            // hide the body in an inner exception, and any other status appends the raw body to
            // the message.
            switch (response.StatusCode) {
                case HttpStatusCode.BadRequest:
                    throw new HttpException((int)response.StatusCode, string.IsNullOrEmpty(error?.Error) ? "Não foi possível concluir a solicitação, verifique o conteúdo e tente novamente." : error.Error);
                case HttpStatusCode.Unauthorized:
                case HttpStatusCode.Forbidden:
                    throw new HttpException((int)response.StatusCode, "Sem permissão para concluir a solicitação.", new Exception(response.Content));
                case HttpStatusCode.NotFound:
                    throw new HttpException((int)response.StatusCode, string.IsNullOrEmpty(error?.Error) ? "O recurso solicitado não foi encontrado." : error.Error);
                default:
                    throw new HttpException((int)response.StatusCode, "O serviço do aplicativo do entregador reportou um problema: " + response.Content);
            }
        }
    }
}
