/*
 * A thin RestSharp wrapper that the Tray controllers inherit. Each verb method can append query
 * parameters, sends one request on a new RestClient, and validates the response before Json.NET
 * deserializes the body. ValidarResponse logs any non-success status and raises a WebException
 * whose inner exception carries the raw body, which subclasses can parse. No state is kept between
 * calls.
 */
using DevExpress.Utils.Extensions;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Utils;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public abstract class ClsBaseController<TResponse> : ClsBaseController<object, TResponse, object>
    {
        protected ClsBaseController()
        { }
    }

    public abstract class ClsBaseController<TRequest, TResponse> : ClsBaseController<TRequest, TResponse, object>
    {
        protected ClsBaseController()
        { }
    }

    /// <summary>
    /// TResponse is the result of Post, PostMultiPartFormData, Put and Delete, while TGetResponse
    /// is the result of Get only.
    /// </summary>
    public abstract class ClsBaseController<TRequest, TResponse, TGetResponse> : IDisposable
    {
        public virtual TResponse Post<T>(string requestUri, T content, params KeyValuePair<string, string>[] paramsUri)
        {
            // Pairs are joined as given, so (page,2) and (limit,50) give
            // requestUri?page=2&limit=50, and an empty array leaves the URI unchanged.
            if (paramsUri.Any())
                requestUri = $"{requestUri}?{string.Join("&", paramsUri.Select(a => a.Key + "=" + a.Value))}";

            RestClient client = new RestClient(requestUri);
            client.Timeout = -1;
            RestRequest request = new RestRequest(Method.POST);
            // Nulls are dropped during serialization, so optional contract properties left unset
            // are not sent.
            request.AddJsonBody(JsonConvert.SerializeObject(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }));

            IRestResponse response = client.Execute(request);

            // Validation runs before deserialization, so an error body is never parsed as
            // TResponse and the failure surfaces as an exception instead.
            ValidarResponse(response);

            return JsonConvert.DeserializeObject<TResponse>(response.Content);
        }

        /// <summary>
        /// Each pair is sent as a request parameter under a form-urlencoded content type, and
        /// unlike the other verbs this method takes no query parameters.
        /// </summary>
        public virtual TResponse PostMultiPartFormData(string requestUri, params KeyValuePair<string, string>[] paramsData)
        {
            RestClient client = new RestClient(requestUri);
            client.Timeout = -1;
            
            RestRequest request = new RestRequest(Method.POST);
            request.AddHeader("Content-Type", "application/x-www-form-urlencoded");
            paramsData.ForEach(i => request.AddParameter(i.Key, i.Value));
            
            IRestResponse response = client.Execute(request);
            
            ValidarResponse(response);
            
            return JsonConvert.DeserializeObject<TResponse>(response.Content);
        }

        public virtual TGetResponse Get(string requestUri, params KeyValuePair<string, string>[] paramsUri)
        {
            if (paramsUri.Any())
                requestUri = $"{requestUri}?{string.Join("&", paramsUri.Select(a => a.Key + "=" + a.Value))}";

            RestClient client = new RestClient(requestUri);
            client.Timeout = -1;
            RestRequest request = new RestRequest(Method.GET);
            IRestResponse response = client.Execute(request);

            ValidarResponse(response);

            // Only Get applies ClsBooleanJsonConverter, so boolean handling in read responses can
            // differ from the write methods.
            return JsonConvert.DeserializeObject<TGetResponse>(response.Content, new ClsBooleanJsonConverter());
        }

        /// <summary>
        /// This follows the same flow as Post with the PUT verb: query parameters are appended, a
        /// null-free JSON body is added, then the response is validated and deserialized into
        /// TResponse.
        /// </summary>
        public virtual TResponse Put<T>(string requestUri, T content, params KeyValuePair<string, string>[] paramsUri)
        {
            if (paramsUri.Any())
                requestUri = $"{requestUri}?{string.Join("&", paramsUri.Select(a => a.Key + "=" + a.Value))}";

            RestClient client = new RestClient(requestUri);
            client.Timeout = -1;
            RestRequest request = new RestRequest(Method.PUT);
            request.AddJsonBody(JsonConvert.SerializeObject(content, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore }));

            IRestResponse response = client.Execute(request);

            ValidarResponse(response);

            return JsonConvert.DeserializeObject<TResponse>(response.Content);
        }

        /// <summary>
        /// A DELETE is sent with no body, and the reply is deserialized into TResponse like the
        /// write methods.
        /// </summary>
        public virtual TResponse Delete(string requestUri, params KeyValuePair<string, string>[] paramsUri)
        {
            if (paramsUri.Any())
                requestUri = $"{requestUri}?{string.Join("&", paramsUri.Select(a => a.Key + "=" + a.Value))}";

            RestClient client = new RestClient(requestUri);
            client.Timeout = -1;
            RestRequest request = new RestRequest(Method.DELETE);

            IRestResponse response = client.Execute(request);

            ValidarResponse(response);

            return JsonConvert.DeserializeObject<TResponse>(response.Content);
        }

        protected static void ValidarResponse(IRestResponse response)
        {
            // Transport-level errors reported by RestSharp are rethrown before the status code is
            // examined.
            if (response.ErrorException != null)
                throw response.ErrorException;

            if (!response.IsSuccessful)
            {
                // Every non-success response is logged with its body and status name before any
                // exception is thrown.
                ClsErrosLog.RegistrarErro("Tray response: " + response.Content, response.StatusCode.ToString());

                // Statuses 401, 400, 404 and 500 get a user-facing message, with the raw body as
                // the inner exception's message, and ClsInvoiceController.PostResult parses that
                // body as JSON. Other statuses get a message holding the status and body but no
                // inner exception.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                    throw new WebException("Problema de autenticação, verifique a URL e o código do aplicativo no Tray e tente novamente.", new Exception(response.Content));
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                    throw new WebException("Não foi possível concluir a operação, verifique o registro e tente novamente.", new Exception(response.Content));
                else if (response.StatusCode == HttpStatusCode.NotFound)
                    throw new WebException("O recurso solicitado não foi encontrado.", new Exception(response.Content));
                else if (response.StatusCode == HttpStatusCode.InternalServerError)
                    throw new WebException("O servidor reportou um problema não tratado.", new Exception(response.Content));
                else
                    throw new WebException($"status:{response.StatusCode} content:{response.Content}");
            }
        }

        /// <summary>
        /// The class holds no resources, so Dispose only suppresses finalization, which lets
        /// controllers sit in using blocks.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
