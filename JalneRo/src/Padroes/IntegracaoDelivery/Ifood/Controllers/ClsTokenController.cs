/*
 * Calls the token endpoints with HttpClient, posting the request contract as form-url-encoded
 * fields from its ToDictionary and parsing the JSON reply. Each call blocks on .Result and
 * disposes its own HttpClient. Only the message helpers are used from the base class. GetUserCode
 * and GetToken rely on EnsureSuccessStatusCode, while RefreshToken branches on the status itself.
 */
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Response;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers
{
    public class ClsTokenController : ClsControllerBase<ClsTokenContractRequest>
    {
        /// <summary>
        /// A non-success status makes EnsureSuccessStatusCode throw HttpRequestException, which is
        /// not a WebException, so it ends in the generic catch with the fixed text. The same
        /// applies to failures surfacing through .Result as AggregateException.
        /// </summary>
        public ClsUserCodeContractResponse GetUserCode(ClsUserCodeContractRequest contract, string url)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var dic = contract.ToDictionary();
                    var content = new FormUrlEncodedContent(dic);
                    var response = httpClient.PostAsync(url, content).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<ClsUserCodeContractResponse>(response.Content.ReadAsStringAsync().Result);
                }
            }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as HttpWebResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                // The message is written to the console before wrapping; the other two methods do
                // the same.
                Console.WriteLine(ex.Message);
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as GetUserCode, differing only in the request and response contract types.
        /// </summary>
        public ClsTokenContractResponse GetToken(ClsTokenContractRequest contract, string url)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var dic = contract.ToDictionary();
                    var content = new FormUrlEncodedContent(dic);
                    var response = httpClient.PostAsync(url, content).Result;
                    response.EnsureSuccessStatusCode();
                    return JsonConvert.DeserializeObject<ClsTokenContractResponse>(response.Content.ReadAsStringAsync().Result);
                }
            }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as HttpWebResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }

        /// <summary>
        /// Unlike the two methods above, handles each outcome explicitly: success parses the body,
        /// while 401 and every other status throw with distinct texts.
        /// </summary>
        public ClsTokenContractResponse RefreshToken(ClsRefreshTokenContractRequest contract, string url)
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var dic = contract.ToDictionary();
                    var content = new FormUrlEncodedContent(dic);
                    var response = httpClient.PostAsync(url, content).Result;

                    if (response.IsSuccessStatusCode)
                    {
                        // The status is already known to be successful here, so this call never
                        // throws.
                        response.EnsureSuccessStatusCode();
                        return JsonConvert.DeserializeObject<ClsTokenContractResponse>(response.Content.ReadAsStringAsync().Result);
                    }
                    else if (response.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        // This WebException has no Response, so the catch below finds a null
                        // status and GetMessageByHttpStatusCode returns null. This text then
                        // becomes the first argument of the WebRequestException.
                        throw new WebException("Problema na autenticação.\r\nRevogue o acesso e autorize novamente.");
                    }
                    else
                    {
                        string message = this.MessageDefault(response.StatusCode, response.Content.ReadAsStringAsync().Result);
                        // Rethrown unchanged by the first catch, so a 400 keeps the bad-request
                        // text and the full 'status: BadRequest content: ...' detail.
                        throw new WebRequestException(this.GetMessageByHttpStatusCode(response.StatusCode) ?? message, message, new WebException(message));
                    }
                }
            }
            catch (WebRequestException) { throw; }
            catch (WebException webEx)
            {
                var clsHttpWebResponse = webEx.Response as HttpWebResponse;
                throw new WebRequestException(this.GetMessageByHttpStatusCode(clsHttpWebResponse?.StatusCode) ?? webEx.Message, webEx.Message, webEx);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw new WebRequestException("A operação reportou um problema não tratado.", ex.Message, ex);
            }
        }
    }
}
