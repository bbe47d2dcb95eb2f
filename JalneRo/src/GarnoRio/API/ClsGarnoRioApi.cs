/*
 * Wraps HTTP calls to a remote order and linking service. Each public method builds a URL, and one
 * private Request routine sends it with RestSharp, checks the status through ValidarResponse and
 * turns the JSON body into the requested type with Newtonsoft. The company CNPJ and license client
 * id are read once when the object is built, then reused both in URL paths and in request headers,
 * so an existing instance does not see later changes to those settings. Failures reach the caller
 * as exceptions, not as return values.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.GarnoRio.API.Contracts;
using JalneRo.Padroes;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using FenvoVex;
using FenvoVex.Componentes.Controles;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;

namespace JalneRo.GarnoRio.API
{
    public class ClsGarnoRioApi
    {
        private const string BASE_URL = "https://garnorioapi.example/api";
        private const string CHAVE = "YOUR_API_KEY";

        /// <summary>
        /// Filled from the license at construction and sent both as the license header and as the
        /// last path segment of the linking query.
        /// </summary>
        public string IdCliente { get; set; }
        public string CNPJ { get; set; }

        public ClsGarnoRioApi()
        {
            CNPJ = ClsDadosEmpresa.GetInstancia().CNPJ;
            IdCliente = ClsLicenca.GetIdCliente().ToString();
        }

        /// <summary>
        /// Returns the linking record for codigo under this company and license. When the service
        /// answers with an error status, such as not found, ValidarResponse throws instead.
        /// </summary>
        public ClsVinculacaoContract GetConsultarVinculacao(string codigo)
        {
            return Request<ClsVinculacaoContract>(Method.GET,
                requestUri: $"https://garnorioapi.example/api/vinculacao/consultar/{codigo}/{CNPJ}/{IdCliente}",
                timeout: 5000);
        }

        /// <summary>
        /// The contract is sent as the JSON body of the DELETE. The parsed reply is thrown away, so
        /// success only means that no exception was raised.
        /// </summary>
        public void DeletarVinculacao(ClsVinculacaoContract content)
        {
            Request<ClsVinculacaoContract>(Method.DELETE,
                requestUri: $"https://garnorioapi.example/api/vinculacao/excluir",
                content: content,
                timeout: 5000);
        }

        /// <summary>
        /// Asks for orders whose id is greater than ultimoIdImportado, so 0 asks for every order. A
        /// JSON body of null comes back as null, which the polling code treats as nothing to
        /// import.
        /// </summary>
        public List<ClsNegociacaoResumoContract> GetNovosPedidos(long ultimoIdImportado)
        {
            return Request<List<ClsNegociacaoResumoContract>>(Method.GET,
                requestUri: $"{BASE_URL}/negociacao?idMaiorQue={ultimoIdImportado}",
                timeout: 5000);
        }

        /* Métodos Auxiliares */
        private T Request<T>(Method method, string requestUri, int timeout = 5000)
        {
            return Request<T>(method, requestUri, null, timeout);
        }

        /// <summary>
        /// A new RestClient is built around the full URI on each call, so requests share no client
        /// state. The timeout is in milliseconds.
        /// </summary>
        private T Request<T>(Method method, string requestUri, object content, int timeout = 5000)
        {
            var client = new RestClient(requestUri) { Timeout = timeout };
            var request = new RestRequest(method);

            request.AddHeader("Chave", CHAVE);
            request.AddHeader("CpfCnpj", CNPJ);
            request.AddHeader("Licenca", IdCliente);

            if (content != null)
                request.AddJsonBody(JsonConvert.SerializeObject(content));

            var response = client.Execute(request);

            // Runs before deserializing so that an error body is never parsed as T.
            ValidarResponse(response);

            return JsonConvert.DeserializeObject<T>(response.Content);
        }

        private void ValidarResponse(IRestResponse response)
        {
            // Transport failures, such as timeouts or refused connections, are rethrown here
            // before any status code is looked at.
            if (response.ErrorException != null)
                throw response.ErrorException;

            if (!response.IsSuccessful)
            {
                switch (response.StatusCode)
                {
                    // Listed statuses get a fixed Portuguese message, and the raw body is kept as
                    // the inner exception's message. The status code itself is stored in the
                    // HttpException.
                    case HttpStatusCode.BadRequest:
                        throw new HttpException((int)response.StatusCode, "Não foi possível concluir a solicitação, verifique o conteúdo e tente novamente.", new Exception(response.Content));
                    case HttpStatusCode.Unauthorized:
                    case HttpStatusCode.Forbidden:
                        throw new HttpException((int)response.StatusCode, "Falha na autenticação, verifique as credenciais e tente novamente.", new Exception(response.Content));
                    case HttpStatusCode.NotFound:
                        throw new HttpException((int)response.StatusCode, "O recurso solicitado não foi encontrado.", new Exception(response.Content));
                    case HttpStatusCode.RequestTimeout:
                        throw new HttpException((int)response.StatusCode, "Tempo limite de solicitação atingido, tente mais tarde.", new Exception(response.Content));
                    case HttpStatusCode.InternalServerError:
                    case HttpStatusCode.BadGateway:
                    case HttpStatusCode.ServiceUnavailable:
                        throw new HttpException((int)response.StatusCode, "O servidor reportou um problema não tratado.", new Exception(response.Content));
                    // For any status not listed above, the raw response body becomes the exception
                    // message.
                    default:
                        throw new HttpException((int)response.StatusCode, response.Content);
                }
            }
        }
    }
}
