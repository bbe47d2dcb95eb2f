/*
 * Base class for API clients that sends one synchronous RestSharp request per call against the
 * subclass's BaseUrl, with the subclass's Token sent as the x-api-key header. Each helper builds a
 * fresh request and client, so the helpers share no state beyond the two abstract properties,
 * which are read on every call. The JSON helpers return the raw response for the caller to
 * inspect. DownloadFile turns a response into bytes or null. The file helpers switch to multipart
 * form data and attach the file under the field name arquivo.
 */
using System;
using System.Net;
using RestSharp;

namespace GarvoTro.API
{
    public abstract class ClsBaseApi
    {
        public abstract string BaseUrl { get; }
        public abstract string Token { get; }

        /// <summary>
        /// The string is added as a JSON body only when given, so a null body posts headers alone;
        /// any status, including errors, is returned without throwing.
        /// </summary>
        protected IRestResponse Post(string endpoint, string jsonBody = null, int? timeout = null)
        {
            var request = new RestRequest(endpoint, Method.POST);

            // A null timeout leaves RestSharp's default in place; a value such as 30000 is passed
            // through as the request timeout in milliseconds.
            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("x-api-key", Token);

            if (jsonBody != null)
            {
                request.AddJsonBody(jsonBody);
            }

            // A new client per call means a subclass may return a different BaseUrl or Token
            // between calls and each request picks it up.
            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }

        protected IRestResponse Put(string endpoint, string jsonBody = null, int? timeout = null)
        {
            var request = new RestRequest(endpoint, Method.PUT);

            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("x-api-key", Token);

            if (jsonBody != null)
            {
                request.AddJsonBody(jsonBody);
            }

            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }

        /// <summary>
        /// Unlike the other helpers, this one takes no timeout and always adds the body, which may
        /// be any object RestSharp can serialize to JSON.
        /// </summary>
        protected IRestResponse Patch(string endpoint, dynamic empresaJson)
        {
            var request = new RestRequest(endpoint, Method.PATCH);
            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("x-api-key", Token);

            request.AddJsonBody(empresaJson);

            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }

        protected IRestResponse Delete(string endpoint, int? timeout = null)
        {
            var request = new RestRequest(endpoint, Method.DELETE);

            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("x-api-key", Token);

            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }

        protected IRestResponse Get(string endpoint, int? timeout = null)
        {
            var request = new RestRequest(endpoint, Method.GET);

            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("x-api-key", Token);

            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }

        /// <summary>
        /// Only a 200 status yields bytes; any other status, including other 2xx codes such as 204,
        /// returns null.
        /// </summary>
        protected byte[] DownloadFile(string endpoint, int? timeout = null)
        {
            var request = new RestRequest(endpoint, Method.GET);

            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("x-api-key", Token);

            var client = new RestClient(BaseUrl);

            var response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // DownloadData sends the same request a second time and returns that second
                // response's raw bytes.
                return client.DownloadData(request);
            }
            else
            {
                return null;
            }
        }

        protected IRestResponse PostFile(string endpoint, string filePath, int? timeout = null,
            Action<RestRequest> onCreateRequest = null)
        {
            var request = new RestRequest(endpoint, Method.POST);

            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            // Forces multipart encoding, and no JSON content type is set here because the body is
            // form data.
            request.AlwaysMultipartFormData = true;
            request.AddHeader("x-api-key", Token);

            // The callback runs before the file is attached, so callers can add form fields or
            // headers that travel with the file.
            if (onCreateRequest != null)
            {
                onCreateRequest(request);
            }

            request.AddFile("arquivo", filePath);

            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }

        /// <summary>
        /// Same steps as PostFile, sent with PUT.
        /// </summary>
        protected IRestResponse PutFile(string endpoint, string filePath, int? timeout = null,
            Action<RestRequest> onCreateRequest = null)
        {
            var request = new RestRequest(endpoint, Method.PUT);

            if (timeout != null)
            {
                request.Timeout = (int)timeout;
            }

            request.AlwaysMultipartFormData = true;
            request.AddHeader("x-api-key", Token);

            if (onCreateRequest != null)
            {
                onCreateRequest(request);
            }

            request.AddFile("arquivo", filePath);

            var client = new RestClient(BaseUrl);

            return client.Execute(request);
        }
    }
}
