/*
 * Shared RestSharp client for the portal API, plus a generic Request helper. Request adds the key
 * header and posts the contract as JSON when one is given. It runs the request on the client held
 * by GetInstancia, then deserializes a successful body into T. A failure becomes an Exception
 * whose text comes from the body's Message, then the transport error, then the status text.
 */
using System;
using Newtonsoft.Json;
using RestSharp;

namespace JalneRo.Administrativo.Portal.Http
{
    public class ClsPortalHttpClient
    {
        public const string API_URL = "https://api.partner.example";
        private const string API_KEY = "YOUR_API_KEY";
        /// <summary>
        /// RestSharp reads Timeout in milliseconds, so each call waits up to 6 seconds.
        /// </summary>
        private const int TIMEOUT = 6000;
        private static ClsPortalHttpClient Instancia;
        protected IRestClient Client { get; private set; }

        private ClsPortalHttpClient()
        {
            Client = new RestClient(API_URL) { Timeout = TIMEOUT };
        }

        public IRestClient GetClient() => Client;

        /// <summary>
        /// Swaps the client used by every later Request, because Request always goes through the
        /// shared instance; it returns this so calls can be chained.
        /// </summary>
        public ClsPortalHttpClient SetClient(IRestClient client)
        {
            Client = client;
            return this;
        }

        public static ClsPortalHttpClient GetInstancia()
        {
            if(Instancia == null)
                Instancia = new ClsPortalHttpClient();
            
            return Instancia;
        }
        
        public static T Request<T>(Method method, string requestUri, object contract = null) where T : class
        {
            try
            {
                var Request = new RestRequest(requestUri, method);
                Request.AddHeader("Key", API_KEY);
                
                if(contract != null)
                    Request.AddJsonBody(JsonConvert.SerializeObject(contract));

                IRestResponse Response = ClsPortalHttpClient.GetInstancia().GetClient().Execute(Request);
                
                if(Response.IsSuccessful)
                {
                    if(!string.IsNullOrWhiteSpace(Response.Content))
                        return JsonConvert.DeserializeObject<T>(Response.Content);
                    
                    // A success with an empty or whitespace body returns null instead of throwing.
                    return null;
                }   
                else
                    if(!string.IsNullOrWhiteSpace(Response.Content))
                    {
                        // Template for DeserializeAnonymousType. Message starts empty, so an error
                        // body without a message falls through to the generic exception below.
                        var Exception = new {
                            Status = 400,
                            Message = string.Empty
                        };
                        Exception = JsonConvert.DeserializeAnonymousType(Response.Content, Exception);
                        
                        if(!string.IsNullOrWhiteSpace(Exception.Message))
                        {
                            throw new Exception(Exception.Message);
                        }
                    }

                throw new Exception(Response.ErrorMessage ?? Response.StatusDescription ?? "Erro desconhecido.");
            }
            catch (Exception Exception)
            {
                // Every exception is logged to the license log and rethrown with its stack kept,
                // including a JSON parse error from a body that is not JSON.
                FenvoVex.ClsStatica.EscreverLog(Exception.Message, JalneRo.Padroes.ClsConfig.PathLogLicenca, false);
                throw;
            }
        }
    }
}
