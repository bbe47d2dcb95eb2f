/*
 * Wraps the payment-order REST API: the public methods build a route and an optional JSON body and
 * pass them to the generic Request method, which adds the bearer token, sends the call through
 * RestSharp and deserializes the JSON reply with Newtonsoft.Json. Failed HTTP statuses are turned
 * into HttpException by Throwable. Request answers a 401 by calling Autenticar for a new token and
 * then retrying. The token lives in a static property, so every instance of the client shares it,
 * while the retry counter belongs to each instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Licenca;
using JalneRo.OrdemPagamento.DataContracts;
using JalneRo.Padroes;
using Newtonsoft.Json;
using RestSharp;
using System.Web;

namespace JalneRo.OrdemPagamento
{
    public class ClsOrdemPagamentoHttpClient
    {
        private const string API_URL = "https://ordempagamentoapi.example/api";
        /// <summary>
        /// RestSharp reads Timeout in milliseconds, so each request waits up to five seconds.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 5000;
        /// <summary>
        /// Compared for equality with QtdTentativasAutenticacao in Request's 401 handler to decide
        /// when to stop renewing the token and rethrow.
        /// </summary>
        private const int MAX_TENTATIVAS_AUTENTICACAO = 3;

        /// <summary>
        /// Static, so a token obtained by one client instance is sent by every other instance; only
        /// Autenticar assigns it.
        /// </summary>
        private static string BearerToken { get; set; }
        private int QtdTentativasAutenticacao { get; set; } = 0;

        public ClsAuthenticateContract Autenticar()
        {
            // Both company fields are checked before any network call, and a missing one throws a
            // plain Exception; the request then also carries the licence's client id.
            ClsDadosEmpresa dadosEmpresa = ClsDadosEmpresa.GetInstancia();

            if (string.IsNullOrWhiteSpace(dadosEmpresa?.NomeFantasia))
                throw new Exception("Nome fantasia não preenchido nos dados da empresa.");

            if (string.IsNullOrWhiteSpace(dadosEmpresa?.CpfCnpj))
                throw new Exception("CPF/CNPJ não preenchido nos dados da empresa.");

            ClsAuthenticateContract response = Request<ClsAuthenticateContract>(Method.POST, $"/empresa/authenticate", new
            {
                nomeFantasia = dadosEmpresa.NomeFantasia,
                cpfCnpj = dadosEmpresa.CpfCnpj,
                clienteId = ClsLicenca.GetIdCliente()
            });

            BearerToken = response.Token;

            return response;
        }

        public ClsPOSContract VincularPOS(string codigo)
        {
            ClsVinculacaoContract response = Request<ClsVinculacaoContract>(Method.POST, $"/empresa/vincularPOS", new
            {
                codigo
            });

            // Null when the reply body deserializes to null; otherwise the POS carried inside the
            // link response.
            return response?.POS;
        }

        public void DesvincularPOS(long idPOS)
        {
            // The reply is deserialized as object and discarded; failures still surface as
            // exceptions thrown by Request.
            Request<object>(Method.POST, $"/empresa/desvincularPOS", new
            {
                idPOS
            });
        }

        public ClsOrdemPagamentoContract EnviarOrdemPagamento(ClsOrdemPagamentoContract contract)
        {
            return Request<ClsOrdemPagamentoContract>(Method.POST, $"/ordemPagamento", contract);
        }

        public void CancelarOrdemPagamento(long idOrdemPagamento)
        {
            Request<ClsOrdemPagamentoContract>(Method.DELETE, $"/ordemPagamento/{idOrdemPagamento}", null);
        }

        public List<ClsOrdemPagamentoContract> BuscarOrdensPagamento(List<long> ids)
        {
            // Each id becomes a repeated ids query parameter, e.g. ids [5, 7] gives ?ids=5&ids=7;
            // an empty list adds no query string, and a null list throws from Select before any
            // request is made.
            return Request<List<ClsOrdemPagamentoContract>>(Method.GET, "/ordemPagamento/filtered", null, ids.Select(id => new KeyValuePair<string, object>("ids", id)).ToArray());
        }

        public ClsOrdemPagamentoContract BuscarOrdemPagamento(long id)
        {
            return Request<ClsOrdemPagamentoContract>(Method.GET, $"/ordemPagamento/{id}", null);
        }

        /// <summary>
        /// Returns the JSON body deserialized as T; transport errors and failed statuses are logged
        /// and rethrown, except a 401, which renews the token and repeats the call recursively with
        /// the same arguments.
        /// </summary>
        private T Request<T>(Method method, string requestUri, object contract = null, params KeyValuePair<string, object>[] queryParams)
        {
            try
            {
                string uri = API_URL + requestUri;

                if (queryParams.Any())
                    uri += "?" + string.Join("&", queryParams.Select(a => $"{a.Key}={a.Value}"));

                // A new RestClient is built on the complete URI for each call, so the RestRequest
                // carries no resource path of its own.
                RestClient httpClient = new RestClient(uri)
                {
                    Timeout = TIMEOUT_CONEXAO
                };

                RestRequest httpRequest = new RestRequest(method);
                httpRequest.AddHeader("Authorization", "Bearer " + BearerToken);

                // Only calls given a contract send a body; the GET and DELETE calls pass null and
                // send none.
                if (contract != null)
                    httpRequest.AddJsonBody(JsonConvert.SerializeObject(contract));

                IRestResponse httpResponse = httpClient.Execute(httpRequest);
                // Transport failures such as timeouts or refused connections arrive as
                // ErrorException and reach the general catch below, which logs them.
                if (httpResponse?.ErrorException != null)
                    throw httpResponse.ErrorException;

                // Throwable always throws, so the lines below run only for successful statuses.
                if (!httpResponse.IsSuccessful)
                    Throwable(httpResponse);

                // Any successful call resets the renewal counter to zero.
                QtdTentativasAutenticacao = 0;

                return JsonConvert.DeserializeObject<T>(httpResponse.Content);
            }
            catch (HttpException e) when(e.GetHttpCode() == 401)
            {
                // Limite de tentativas atingido
                if (MAX_TENTATIVAS_AUTENTICACAO == QtdTentativasAutenticacao)
                {
                    // At the limit the 401 is logged here and rethrown; the general catch below
                    // does not run for it.
                    ClsErrosLog.RegistrarErro(e);
                    throw;
                }

                // Renova o token, tenta novamente realizar a requisição
                QtdTentativasAutenticacao++;
                // Autenticar replaces the shared token, and the recursive call rebuilds the whole
                // request, so it reads the new BearerToken.
                Autenticar();
                return Request<T>(method, requestUri, contract, queryParams);
            }
            catch (Exception e)
            {
                // Reached by HttpExceptions whose code is not 401, which fail the filter above,
                // and by every other exception.
                ClsErrosLog.RegistrarErro(e);
                throw;
            }
        }

        /// <summary>
        /// Maps a failed response to an HttpException carrying its status code: 400 and 404 use the
        /// server's Message when the body parses to an error contract with a non-empty one, the
        /// other listed codes use fixed text and keep the raw body as the inner exception, and
        /// unlisted codes use the raw body as the message.
        /// </summary>
        private void Throwable(IRestResponse response)
        {
            // Empty content deserializes to null here, which the ?. checks below handle.
            HttpExceptionRequestErrorContract errorContract = JsonConvert.DeserializeObject<HttpExceptionRequestErrorContract>(response.Content);

            switch (response.StatusCode)
            {
                case HttpStatusCode.BadRequest:
                    throw new HttpException((int)response.StatusCode, string.IsNullOrEmpty(errorContract?.Message) ? "Não foi possível concluir a solicitação, verifique o conteúdo e tente novamente." : errorContract.Message);
                case HttpStatusCode.Forbidden:
                    throw new HttpException((int)response.StatusCode, "Sem permissão para concluir a solicitação.", new Exception(response.Content));
                case HttpStatusCode.Unauthorized:
                    // This 401 is the code Request's catch filter looks for to renew the token.
                    throw new HttpException((int)response.StatusCode, "Falha na autenticação, verifique as credenciais e tente novamente.", new Exception(response.Content));
                case HttpStatusCode.NotFound:
                    throw new HttpException((int)response.StatusCode, string.IsNullOrEmpty(errorContract?.Message) ? "O recurso solicitado não foi encontrado." : errorContract.Message);
                case HttpStatusCode.RequestTimeout:
                    throw new HttpException((int)response.StatusCode, "Tempo limite de solicitação atingido.", new Exception(response.Content));
                case HttpStatusCode.InternalServerError:
                case HttpStatusCode.BadGateway:
                case HttpStatusCode.ServiceUnavailable:
                    throw new HttpException((int)response.StatusCode, "O servidor reportou um problema não tratado.", new Exception(response.Content));
                default:
                    throw new HttpException((int)response.StatusCode, response.Content);
            }
        }
    }
}
