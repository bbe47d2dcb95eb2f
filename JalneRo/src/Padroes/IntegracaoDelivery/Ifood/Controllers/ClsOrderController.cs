/*
 * Adds a bodiless status POST for orders. It reuses the base class's header construction, success
 * check and message mapping to decide between returning the response and throwing.
 */
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;
using System.Net.Http.Headers;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    public class ClsOrderController : ClsControllerBase<ClsOrderContract>
    {
        /// <summary>
        /// Returns the full response on 200, 201, 202 or 204 so the caller can read it directly.
        /// Any other status throws; for example, a 400 carries the bad-request text first and
        /// 'status: BadRequest content: ...' second.
        /// </summary>
        public IRestResponse PostStatusAsync(AuthenticationHeaderValue authentication, string url)
        {
            try
            {
                RestClient clsClient = new RestClient(url) { Timeout = -1 };
                RestRequest clsRequest = new RestRequest(Method.POST);
                clsRequest.AddHeader("Authorization", authentication.Scheme + " " + authentication.Parameter);
                clsRequest.AddHeader("Content-Type", "application/json");
                IRestResponse response = clsClient.Execute(clsRequest);

                if (this.IsSuccessful(response))
                    return response;

                string message = this.MessageDefault(response.StatusCode, response.Content);
                // The first catch below rethrows this unchanged, so it is not re-wrapped as an
                // unhandled problem.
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
    }
}
