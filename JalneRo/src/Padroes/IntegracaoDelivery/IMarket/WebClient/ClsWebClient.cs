/*
 * Static HTTP helpers for the remote API. RequestWithContractAndBearerToken sends a contract as
 * JSON and returns the Data of the response envelope, with the sent IdLink copied onto it.
 * PostFileWithBearerToken uploads a file as multipart form data and returns the file name from the
 * envelope. Both turn HTTP 401, 400, 404 and 500 into WebRequestException with user-facing
 * messages, and wrap every other failure the same way with a generic message.
 */
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient
{
    /// <summary>
    /// The constraint gives access to IdIMarket, IdLink and ToJson, which the request building and
    /// response mapping rely on.
    /// </summary>
    public class ClsWebClient<T> where T : ClsIMarketContractBase
    {
        public static T RequestWithContractAndBearerToken(string authorization, string baseUrl, string urlSufix, T contract, HttpMethod httpMethod)
        {
            try
            {
                // With an id of 42 the URL is baseUrl + urlSufix + "/42"; with 0 it is just
                // baseUrl + urlSufix, which the sync classes use for POST.
                string url = baseUrl + urlSufix + (contract.IdIMarket != 0 ? String.Format("/{0}", contract.IdIMarket) : String.Empty);
                HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                // The authorization value is sent as given, with no scheme added, so the caller
                // must pass the full header value.
                httpWebRequest.Headers.Add(HttpRequestHeader.Authorization, $"{authorization}");
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = httpMethod.Method;
                Stream dataStream;
                WebResponse httpWebResponse;
                ClsResponseContract<T> ret;

                // Only non-GET requests get a body; ContentLength must be set before
                // GetRequestStream, because HttpWebRequest rejects changes to it after the stream
                // is obtained.
                if (httpMethod != HttpMethod.Get)
                {
                    string jsonData = contract.ToJson(false);
                    byte[] byteArray = Encoding.UTF8.GetBytes(jsonData);
                    httpWebRequest.ContentLength = byteArray.Length;
                    dataStream = httpWebRequest.GetRequestStream();
                    dataStream.Write(byteArray, 0, byteArray.Length);
                    dataStream.Close();
                }

                // GetResponse throws WebException for error status codes, which sends them to the
                // filtered catches below.
                httpWebResponse = httpWebRequest.GetResponse();

                using (dataStream = httpWebResponse.GetResponseStream())
                {
                    StreamReader reader = new StreamReader(dataStream);
                    ret = JsonConvert.DeserializeObject<ClsResponseContract<T>>(reader.ReadToEnd());
                    // The reply does not supply the local link, so the sent contract's IdLink is
                    // copied onto it; the sync classes rely on this to match remote ids to local
                    // records.
                    ret.Data.IdLink = contract.IdLink;
                }

                dataStream.Close();
                httpWebResponse.Close();
                return ret.Data;

            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new WebRequestException("Problema de autenticação, verifique o usuário e senha e tente novamente.", web.Message, web);
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.BadRequest)
            {
                throw new WebRequestException("Não foi possível concluir a operação, verifique o registro e tente novamente.", web.Message, web);
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                throw new WebRequestException("Nenhum registro foi encontrado.", web.Message, web);
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.InternalServerError)
            {
                throw new WebRequestException("O servidor reportou um problema não tratado.", web.Message, web);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new WebRequestException("A operação reportou um problema não tratado.", e.Message, e);
            }
        }

        /// <summary>
        /// Uploads a file through ClsMultipartForm using a single form entry, and returns the
        /// server's file name or an empty string when no file is given.
        /// </summary>
        public static string PostFileWithBearerToken(string authorization, string userAgent, string baseUrl, string urlSufix, byte[] file, string fileName, HttpMethod httpMethod)
        {
            try
            {
                if (file != null)
                {
                    var url = baseUrl + urlSufix;
                    var dictionary = new Dictionary<string, object>();
                    // The form holds only one entry, so the "File" key taken with First is always
                    // this one.
                    dictionary.Add("File", new ClsFileParameter(file, fileName));
                    string first = dictionary.Keys.First();
                    HttpWebResponse httpWebResponse = ClsMultipartForm.MultipartFormPost(authorization, url, userAgent, dictionary, first, "");

                    var reader = new StreamReader(httpWebResponse.GetResponseStream());
                    // The response is read as an image envelope whatever T is, and the name comes
                    // from the envelope's NomeArquivo rather than from Data.
                    ClsResponseContract<ClsImagemContract> res = JsonConvert.DeserializeObject<ClsResponseContract<ClsImagemContract>>(reader.ReadToEnd());

                    httpWebResponse.Close();

                    return res.NomeArquivo;
                }
                // A null file makes no request; note that an empty array still goes through the
                // upload branch.
                return string.Empty;
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized)
            {
                throw new WebRequestException("Problema de autenticação, verifique o usuário e senha e tente novamente.", web.Message, web);
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.BadRequest)
            {
                throw new WebRequestException("Não foi possível concluir a operação, verifique o registro e tente novamente.", web.Message, web);
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                throw new WebRequestException("Nenhum registro foi encontrado.", web.Message, web);
            }
            catch (WebException web) when ((web.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.InternalServerError)
            {
                throw new WebRequestException("O servidor reportou um problema não tratado.", web.Message, web);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new WebRequestException("A operação reportou um problema não tratado.", e.Message, e);
            }
        }
    }
}
