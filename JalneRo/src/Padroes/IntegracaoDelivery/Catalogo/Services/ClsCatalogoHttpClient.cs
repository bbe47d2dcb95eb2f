/*
 * Talks to the online catalogue REST API through RestSharp. Each public method builds a URL under
 * API_URL and calls Request<T>, which creates a new client per call and adds fixed headers. It
 * also adds the company CNPJ and configured subdomain, read from singletons at call time. It then
 * sends an optional Newtonsoft JSON body, checks the reply with ValidarResponse and deserializes
 * the body into T. Order fetching retries up to ten times at 5 seconds per attempt; the other
 * calls try once with the 30-second default.
 */
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Web;
using System.Runtime.CompilerServices;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services
{
    public class ClsCatalogoHttpClient
    {
        public const string API_URL = "https://pedidos-online.example/api/v1";

        /// <summary>
        /// Request&lt;T&gt; sends these on every call as the key, aplicativo and X-Api-Version
        /// headers.
        /// </summary>
        private const string HEADER_KEY = "YOUR_API_KEY";
        private const string HEADER_APLICATIVO = "link";
        private const string HEADER_X_API_VERSION = "3";

        /// <summary>
        /// Domain calls put the subdomain straight into the path and return the reply as
        /// ClsDominioResponse; non-success statuses surface as exceptions from ValidarResponse.
        /// </summary>
        public ClsDominioResponse Get(string subdominio) =>
            Request<ClsDominioResponse>(
                Method.GET,
                $"{API_URL}/domains/{subdominio}"
            );

        public ClsDominioResponse GetAvailable(string subdominio) =>
            Request<ClsDominioResponse>(
                Method.GET,
                $"{API_URL}/domains/available/{subdominio}"
            );

        public ClsDominioResponse Post(ClsDominio content) =>
            Request<ClsDominioResponse>(
                Method.POST,
                $"{API_URL}/domains",
                content
            );

        /// <summary>
        /// Put and Delete take the URL subdomain from content and also send content as the body; a
        /// null content fails on content.Subdominio before any request.
        /// </summary>
        public ClsDominioResponse Put(ClsDominio content) =>
            Request<ClsDominioResponse>(
                Method.PUT,
                $"{API_URL}/domains/{content.Subdominio}",
                content
            );

        public ClsDominioResponse Delete(ClsDominio content) =>
            Request<ClsDominioResponse>(
                Method.DELETE,
                $"{API_URL}/domains/{content.Subdominio}",
                content
            );

        /// <summary>
        /// Fetches one full order by code, with up to ten attempts at a 5-second timeout each and
        /// no pause between them. Every failure, HTTP errors such as 404 included, is logged and
        /// retried. If all ten attempts time out, the caller waits roughly 50 seconds.
        /// </summary>
        public ClsPedidoContract GetPedido(ClsDominio content, string codigo)
        {
            ClsPedidoContract retorno = null;

            var tentativas = 10;
            var timeout = 5000;

            for (var index = 1; index <= tentativas; index++)
            {
                try
                {
                    retorno = Request<ClsPedidoContract>(
                        Method.GET,
                        $"{API_URL}/pedidos/{content.Subdominio}/pedido/{codigo}",
                        timeout: timeout
                    );

                    break;
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex);

                    // Only on the tenth attempt is the exception rethrown, with throw; so its
                    // stack trace survives. Example: three failures and then a success log three
                    // errors and return the fourth reply.
                    if (index >= tentativas)
                        throw;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Asks for new order summaries, passing ultimoIdImportado in the path (0 gives a path
        /// ending /ultimoPedidoImportado/0), with the same ten-attempt loop as GetPedido. The path
        /// subdomain comes from content, the subdominio header from ClsConfigCatalogo.
        /// </summary>
        public List<ClsPedidoResumoContract> GetNovosPedidos(ClsDominio content, long ultimoIdImportado)
        {
            List<ClsPedidoResumoContract> retorno = null;

            var tentativas = 10;
            var timeout = 5000;

            for (var index = 1; index <= tentativas; index++)
            {
                try
                {
                    retorno = Request<List<ClsPedidoResumoContract>>(
                        Method.GET,
                        $"{API_URL}/integracoes/novosPedidos/{content.Subdominio}/ultimoPedidoImportado/{ultimoIdImportado}",
                        timeout: timeout
                    );

                    break;
                }
                catch (Exception ex)
                {
                    ClsErrosLog.RegistrarErro(ex);

                    if (index >= tentativas)
                        throw;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Makes a single attempt; the reply is parsed as ClsDominioResponse and discarded, so only
        /// exceptions reach the caller.
        /// </summary>
        public void CancelarPedido(long id) =>
            Request<ClsDominioResponse>(
                Method.DELETE,
                $"{API_URL}/pedidos/{id}"
            );

        /// <summary>
        /// Sends the delivery-person data as the PUT body and returns only the link field of the
        /// reply; a JSON null reply leaves link null, and the property access then throws.
        /// </summary>
        public string GerarLinkLocalizacaoEntregador(ClsEnviarLinkLocalizacaoEntregador localizacaoEntregador)
        {
            var link = Request<ClsLinkLocalizacaoEntregadorContract>(
                Method.PUT,
                $"{API_URL}/pedidos/atualizarLinkLocalizacaoEntregador",
                localizacaoEntregador
            );

            return link.LinkLocalizacaoEntregador;
        }

        public void AtualizarStatusPedido(long idPedido, EnumStatusAtendimentoDelivery status)
        {
            // An id of 0 fails fast with ArgumentException; StatusCatalogoOnline converts the
            // status, which is sent wrapped in ClsAtualizarStatusCatalogoOnlineContract.
            if (idPedido == 0)
                throw new ArgumentException("ID do pedido no Catálogo Online é obrigatório.");

            var endpoint = $"{API_URL}/pedidos/atualizarStatus/{idPedido}";

            try
            {
                Request<object>(
                    Method.PUT,
                    endpoint,
                    new ClsAtualizarStatusCatalogoOnlineContract(status.StatusCatalogoOnline())
                );
            }
            catch (HttpException ex)
            {
                // HTTP errors are rethrown as a new HttpException with the same code and message.
                // They are not logged, and the inner exception holding the response body is
                // dropped. This catch must precede the general one, since HttpException derives
                // from Exception.
                throw new HttpException(ex.GetHttpCode(), ex.Message);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a transport error, is logged and wrapped with the
                // original as inner exception.
                ClsErrosLog.RegistrarErro(ex);
                throw new Exception("Erro ao atualizar status do pedido no Catálogo Online", ex);
            }

        }

        /// <summary>
        /// POSTs with no body to the coupon-usage endpoint, with the same error handling as
        /// AtualizarStatusPedido.
        /// </summary>
        public void LimparQuantidadeVezesUtilizado(string codigoCupom)
        {
            try
            {
                Request<ClsDominioResponse>(
                Method.POST,
                $"{API_URL}/cupomdescontouso/{codigoCupom}");
            }
            catch (HttpException ex)
            {
                throw new HttpException(ex.GetHttpCode(), ex.Message);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                throw new Exception("Erro ao limpar a quantidade de vezes utilizadas do cupom no Catálogo Online", ex);
            }
        }

        #region private methods

        /// <summary>
        /// The URI passed in is already complete, so the RestRequest carries only the method.
        /// Timeout is in milliseconds, and extra headers go after the fixed ones, though no method
        /// here passes any.
        /// </summary>
        private T Request<T>
        (
            Method method,
            string requestUri,
            object content = null,
            int timeout = 30000,
            KeyValuePair<string, string>[] headers = null
        )
        {
            var client = new RestClient(requestUri)
            {
                Timeout = timeout
            };

            var request = new RestRequest(method);

            request.AddHeader("key", HEADER_KEY);
            request.AddHeader("aplicativo", HEADER_APLICATIVO);
            // cnpj and subdominio are read from the singletons on every call, so changed company
            // data or catalogue config applies to the next request.
            request.AddHeader
            (
                "cnpj",
                ClsDadosEmpresa
                    .GetInstancia()
                    .CPFCNPJSemFormatacao
            );
            request.AddHeader
            (
                "subdominio",
                ClsConfigCatalogo
                    .GetInstancia()
                    .Subdominio
            );
            request.AddHeader(
                "X-Api-Version",
                HEADER_X_API_VERSION);

            if (headers != null)
            {
                foreach (var header in headers)
                    request.AddHeader(header.Key, header.Value);
            }

            // The body is JSON text from Newtonsoft, so DataMember names decide its keys; when
            // content is null, no body is added.
            if (content != null)
                request.AddJsonBody(JsonConvert.SerializeObject(content));
            
            // Execute reports transport failures through ErrorException instead of throwing, so
            // the response must be validated before Content is used.
            IRestResponse response = client.Execute(request);

            ValidarResponse(response);

            return JsonConvert.DeserializeObject<T>(response.Content);
        }

        private static void ValidarResponse(IRestResponse response)
        {
            // Transport errors are checked first and rethrown as RestSharp captured them.
            if (response.ErrorException != null)
                throw response.ErrorException;

            if (!response.IsSuccessful)
            {
                switch (response.StatusCode)
                {
                    // Known statuses get a fixed message, with the raw body kept as the inner
                    // exception's message; 401 and 403 share one text, as do 500, 502 and 503.
                    case HttpStatusCode.BadRequest:
                        throw new HttpException((int)response.StatusCode, "Não foi possível concluir a solicitação, verifique o conteúdo e tente novamente.", new Exception(response.Content));
                    case HttpStatusCode.Forbidden:
                    case HttpStatusCode.Unauthorized:
                        throw new HttpException((int)response.StatusCode, "Falha na autenticação, verifique as credenciais e tente novamente.", new Exception(response.Content));
                    case HttpStatusCode.NotFound:
                        throw new HttpException((int)response.StatusCode, "O recurso solicitado não foi encontrado.", new Exception(response.Content));
                    case HttpStatusCode.RequestTimeout:
                        throw new HttpException((int)response.StatusCode, "Tempo limite de solicitação atingido, tente mais tarde.", new Exception(response.Content));
                    case HttpStatusCode.InternalServerError:
                    case HttpStatusCode.BadGateway:
                    case HttpStatusCode.ServiceUnavailable:
                        throw new HttpException((int)response.StatusCode, "O servidor reportou um problema não tratado.", new Exception(response.Content));
                    default:
                        // Any other status, e.g. 409, is read as JSON and its message property
                        // becomes the exception text; a JSON null message falls back to the raw
                        // body. A body that is not JSON, or has no message, throws from Parse or
                        // GetProperty instead.
                        var jsonDocument = JsonDocument.Parse(response.Content);
                        var contentMessage = jsonDocument.RootElement.GetProperty("message").GetString();
                        throw new HttpException((int)response.StatusCode, contentMessage ?? response.Content);
                }              
            }
        }

        #endregion
    }
}
