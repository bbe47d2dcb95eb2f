/*
 * Fetches polling records with a GET and parses the body as a list. It applies its own success set
 * instead of IsSuccessful, so an empty 204 reply becomes an empty list rather than being parsed.
 * Failures are raised as WebRequestException through the base class's message helpers.
 */
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Base;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    public class ClsPollingController : ClsControllerBase<ClsPollingContract>
    {
        public List<ClsPollingContract> GetAllAsync(AuthenticationHeaderValue authentication, string url)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(Method.GET);
                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                IRestResponse response = clsClient.Execute(clsRequest);

                string jsonString = response.Content;
                // NoContent is absent from this set, so a 204 reaches the branch below instead of
                // the deserializer.
                List<HttpStatusCode> acceptedStatusCodes = new List<HttpStatusCode>() { HttpStatusCode.OK, HttpStatusCode.Created, HttpStatusCode.Accepted };

                if(acceptedStatusCodes.Contains(response.StatusCode))
                    return JsonConvert.DeserializeObject<List<ClsPollingContract>>(jsonString);

                // A 204 yields a new empty list, so callers can iterate the result without a null
                // check in that case.
                if(response.StatusCode == HttpStatusCode.NoContent)
                    return new List<ClsPollingContract>();

                string message = this.MessageDefault(response.StatusCode, response.Content);
                // Any other status throws. A 401 carries the authentication text, while an
                // unmapped status such as 403 uses 'status: Forbidden content: ...' for both
                // texts.
                throw new WebRequestException(this.GetMessageByHttpStatusCode(response.StatusCode) ?? message, message, new WebException(message));
            }
            catch (WebRequestException) { throw; }
            catch (WebException ex)
            {
                var clsHttpWebResponse = ex.Response as RestSharp.IRestResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? ex.Message, ex.Message, ex);
            }
            catch (Exception ex)
            {
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }
    }
}
