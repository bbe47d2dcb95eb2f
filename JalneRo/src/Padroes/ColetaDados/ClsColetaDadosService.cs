/*
 * Posts an analytics record as a JSON body to the insert route of the injected REST client. It
 * reports success as a boolean and throws nothing on an HTTP failure.
 */
using System;
using RestSharp;

namespace JalneRo.Padroes.ColetaDados
{
    public class ClsColetaDadosService : IColetaDadosService
    {
        private const string URI_INSERIR = "main/inserir";
        private readonly IRestClient _httpClient;

        public ClsColetaDadosService(IRestClient httpClient)
        {
            this._httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        public bool Send(ClsColetaDados content) => Send(URI_INSERIR, content);

        public bool Send(string requestUri, ClsColetaDados content)
        {
            RestRequest request = new RestRequest(requestUri, Method.POST);
            request.AddJsonBody(content);

            IRestResponse response = this._httpClient.Execute(request);
            // IsSuccessful is false both for transport errors and for non-success status codes, so
            // the caller cannot tell the two apart.
            return response.IsSuccessful;
        }
    }
}
