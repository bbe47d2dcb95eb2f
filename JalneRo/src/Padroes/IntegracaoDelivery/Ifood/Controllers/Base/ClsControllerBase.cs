/*
 * Provides the shared HTTP plumbing for the delivery controllers. Each method builds a fresh
 * RestSharp client and request for the given URL, rebuilds the Authorization header from the
 * scheme and parameter, adds a JSON content type and executes synchronously. Contract-returning
 * methods parse the body with Json.NET when the status is one of four accepted codes. Otherwise
 * they raise a WebRequestException whose first text comes from GetMessageByHttpStatusCode when it
 * maps the status, or from MessageDefault when it does not. No state is kept between calls, so the
 * methods can be called in any order.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base
{
    /// <summary>
    /// T is the contract type a derived controller sends and parses; the constraint ties it to
    /// IClsContractBase. Instances hold no fields.
    /// </summary>
    public class ClsControllerBase<T> : IDisposable where T : IClsContractBase
    {
        /// <summary>
        /// Issues a GET with no body and parses the whole reply as one T. For example, a 404 reply
        /// raises WebRequestException with the mapped not-found text first and 'status: NotFound
        /// content: ...' second.
        /// </summary>
        public virtual T GetJson(AuthenticationHeaderValue authentication, string url)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(Method.GET);
                // The value is scheme, one space, then parameter. A null authentication fails here
                // and is wrapped by the generic catch below.
                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                IRestResponse response = clsClient.Execute(clsRequest);

                string jsonString = response.Content;
                if (this.IsSuccessful(response))
                    return JsonConvert.DeserializeObject<T>(jsonString);

                string message = this.MessageDefault(response.StatusCode, response.Content);
                // Thrown inside the try, so the catch right after it rethrows it unchanged instead
                // of letting the generic catch wrap it a second time.
                throw new WebRequestException(this.GetMessageByHttpStatusCode(response.StatusCode) ?? message, message, new WebException(message));
            }
            catch (WebRequestException) { throw; }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as RestSharp.IRestResponse;
                // Falls back to the WebException's own message whenever no mapped text exists,
                // including when Response is not an IRestResponse and the status is therefore
                // null.
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                // Any other failure, such as a JSON parse error or a null argument, is wrapped
                // with a fixed generic text and the original message.
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Typed shortcut for the case where request and reply share type T. An override of
        /// PostPatchJsonExec changes this method's behaviour too.
        /// </summary>
        public virtual T PostPatchJson(AuthenticationHeaderValue authentication, string url, T contract, Method method)
        {
            return this.PostPatchJsonExec<T>(authentication, url, contract, method);
        }

        /// <summary>
        /// Takes the body as object and the reply type separately, so a derived controller can send
        /// one shape and parse another while keeping the same status and exception handling.
        /// </summary>
        protected virtual TResponse PostPatchJsonExec<TResponse>(AuthenticationHeaderValue authentication, string url, object contract, Method method)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(method);

                // These settings apply only here: enums go out as their names and null properties
                // are left out. PostPatchJsonList and PostPatchJsonReturnStatus use Json.NET
                // defaults, which write enums as numbers and include nulls.
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Converters.Add(new StringEnumConverter());
                settings.NullValueHandling = NullValueHandling.Ignore;

                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                clsRequest.AddJsonBody(JsonConvert.SerializeObject(contract, settings));
                IRestResponse response = clsClient.Execute(clsRequest);

                string jsonString = response.Content;
                if (this.IsSuccessful(response))
                    return JsonConvert.DeserializeObject<TResponse>(jsonString);

                string message = this.MessageDefault(response.StatusCode, response.Content);
                throw new WebRequestException(this.GetMessageByHttpStatusCode(response.StatusCode) ?? message, message, new WebException(message));
            }
            catch (WebRequestException) { throw; }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as RestSharp.IRestResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as PostPatchJsonExec but with a list of T in both directions, and without the
        /// enum-name and null-skipping settings.
        /// </summary>
        public virtual List<T> PostPatchJsonList(AuthenticationHeaderValue authentication, string url, List<T> contract, Method method)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(method);
                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                clsRequest.AddJsonBody(JsonConvert.SerializeObject(contract));
                IRestResponse response = clsClient.Execute(clsRequest);

                string jsonString = response.Content;
                if (this.IsSuccessful(response))
                    return JsonConvert.DeserializeObject<List<T>>(jsonString);

                string message = this.MessageDefault(response.StatusCode, response.Content);
                throw new WebRequestException(this.GetMessageByHttpStatusCode(response.StatusCode) ?? message, message, new WebException(message));
            }
            catch (WebRequestException) { throw; }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as RestSharp.IRestResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only 200, 201, 202 and 204 count as success. Any other status, such as 206, sends the
        /// callers down their failure branch.
        /// </summary>
        public bool IsSuccessful(IRestResponse response)
        {
            var successStatusCodes = new List<HttpStatusCode>() { HttpStatusCode.OK, HttpStatusCode.Created, HttpStatusCode.Accepted, HttpStatusCode.NoContent };
            return successStatusCodes.Contains(response.StatusCode);
        }

        /// <summary>
        /// Returns the raw response whatever its status, so the caller must inspect StatusCode.
        /// Only exceptions raised while building or executing the request are wrapped.
        /// </summary>
        public IRestResponse PostPatchJsonReturnStatus(AuthenticationHeaderValue authentication, string url, T contract, Method method)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(method);
                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                clsRequest.AddJsonBody(JsonConvert.SerializeObject(contract));
                var response = clsClient.Execute(clsRequest);

                return response;
            }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as RestSharp.IRestResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Like PostPatchJsonReturnStatus, hands back the raw response without a status check, so a
        /// 404 or 401 reaches the caller as a normal return value.
        /// </summary>
        public virtual IRestResponse Delete(AuthenticationHeaderValue authentication, string url)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(Method.DELETE);
                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                IRestResponse response = clsClient.Execute(clsRequest);

                return response;
            }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as RestSharp.IRestResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Only suppresses finalization. Nothing is held between calls, since each method creates
        /// and drops its own client.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #region § Methods §
        /// <summary>
        /// string.Format renders the enum by name, so a 500 with body 'x' becomes 'status:
        /// InternalServerError content: x'.
        /// </summary>
        public string MessageDefault(HttpStatusCode statusCode, string content)
        {
            return string.Format("status: {0} content: {1}", statusCode, content);
        }

        /// <summary>
        /// Maps 401, 400, 404 and 500 to fixed messages and returns null for every other status or
        /// for null, which lets callers fall back with ??.
        /// </summary>
        public string GetMessageByHttpStatusCode(HttpStatusCode? statusCode)
        {
            if (statusCode == HttpStatusCode.Unauthorized)
                return "Problema na autenticação.\r\nAcesse o módulo 'Integrações - 1035', revogue o acesso e autorize novamente.";
            else if (statusCode == HttpStatusCode.BadRequest)
                return "Não foi possível concluir a operação, verifique o registro e tente novamente.";
            else if (statusCode == HttpStatusCode.NotFound)
                return "Nenhum registro foi encontrado.";
            else if (statusCode == HttpStatusCode.InternalServerError)
                return "O servidor reportou um problema não tratado.";

            return null;
        }
        #endregion
    }
}
