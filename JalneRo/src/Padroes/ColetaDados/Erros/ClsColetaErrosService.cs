/*
 * Posts an error record as a JSON body to the error route of the injected REST client and returns
 * whether the response was successful.
 */
using System;
using JalneRo.Padroes.ColetaDados;
using RestSharp;

namespace JalneRo.Padroes.ColetaDados.Erros
{
    public class ClsColetaErrosService : IColetaDadosService
    {
        private const string URI_ERRO = "main/erro";
        private readonly IRestClient _httpClient;

        public ClsColetaErrosService(IRestClient httpClient)
        {
            this._httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        /// <summary>
        /// The one-argument Send always targets the error route. The two-argument form lets a
        /// caller choose another relative route on the same client.
        /// </summary>
        public bool Send(ClsColetaDados content) => Send(URI_ERRO, content);


        public bool Send(string requestUri, ClsColetaDados content)
        {
            RestRequest request = new RestRequest(requestUri, Method.POST);
            request.AddJsonBody(content);

            IRestResponse response = this._httpClient.Execute(request);
            return response.IsSuccessful;
        }
    }
}
