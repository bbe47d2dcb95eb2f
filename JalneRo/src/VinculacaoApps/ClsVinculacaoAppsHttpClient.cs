/*
 * Asks a remote REST service to pair a companion app with this installation and returns the
 * pairing id the service assigns. Vincular first requires the company's trade name and CPF/CNPJ,
 * then gathers the client id and the database host and port. A loopback database host is replaced
 * with a local IP address before the JSON body is posted. Request builds the URL and headers,
 * executes the call, turns transport errors and non-success statuses into exceptions, logs every
 * failure before rethrowing, and deserializes the success body.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Licenca;
using JalneRo.Padroes;
using JalneRo.VinculacaoApps.DataContract;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;

namespace JalneRo.VinculacaoApps
{
    public class ClsVinculacaoAppsHttpClient
    {
        private const string API_URL = "https://api-vinculacao.example/api/v1";
        private const string API_CHAVE_KEY = "Chave";
        private const string API_CHAVE_VALUE = "<API_KEY>";
        /// <summary>
        /// RestSharp reads this value as milliseconds, so each call waits at most 5 seconds.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 5000;
        private const int MAX_TENTATIVAS_AUTENTICACAO = 3;

        /// <summary>
        /// Apps paired through this service (AplicativoVinculado). The first three match
        /// DataContract.AplicativoVinculacao; Entregador (the courier app) follows them in sequence,
        /// a value not confirmed against the service.
        /// </summary>
        public enum ETipoDispositivo : long
        {
            MonitorKds = AplicativoVinculacao.MonitorKds,
            AppBuscaPreco = AplicativoVinculacao.AppBuscaPreco,
            PesagemAutomatica = AplicativoVinculacao.PesagemAutomatica,
            Entregador = 4
        }

        public ClsVinculacaoContract Vincular(string code, long aplicativoVinculado, Object detalhes = null)
        {
            var dadosEmpresa = ClsDadosEmpresa.GetInstancia();

            // The ?. means a null company instance also throws here, before the dereferences of
            // dadosEmpresa further down.
            if (string.IsNullOrWhiteSpace(dadosEmpresa?.NomeFantasia))
                throw new Exception("Nome fantasia não preenchido nos dados da empresa.");

            if (string.IsNullOrWhiteSpace(dadosEmpresa?.CpfCnpj))
                throw new Exception("CPF/CNPJ não preenchido nos dados da empresa.");

            var IdCliente = ClsLicenca.GetIdCliente();
            var BDServer = ClsConfig.BDServer;

            if (BDServer?.ToLower() == "localhost" || BDServer == "127.0.0.1") {
                BDServer = ClsStatica.GetLocalIpAddresses().FirstOrDefault().ToString();
            }

            // Newtonsoft serializes this anonymous object with its property names as written.
            // Aplicativo is sent as a fixed 1 on every call.
            var contract = new
            {
                Code = code,
                CpfCnpj = dadosEmpresa.CPFCNPJSemFormatacao,
                CodigoCliente = IdCliente,
                Aplicativo = 1,
                AplicativoVinculado = aplicativoVinculado,
                NomeEmpresa = dadosEmpresa.NomeFantasia,
                BDServer = BDServer,
                BDPort = ClsConfig.BDPort,
                Detalhes = detalhes
            };

            var response = Request<ClsVinculacaoContract>(Method.POST, "/vinculacao-aplicativo", contract);

            return response;
        }

        private T Request<T>(Method method, string requestUri, object contract = null, params KeyValuePair<string, object>[] queryParams)
        {
            try {
                var URL = API_URL + requestUri;

                // Each pair is written with its value's ToString() and no escaping. For example
                // ("a", 1) and ("b", "x") give URL?a=1&b=x.
                if (queryParams.Any())
                    URL = URL + "?" + string.Join("&", queryParams.Select(a => string.Format("{0}={1}", a.Key, a.Value)));

                // A new client is built for every call, bound to the full URL including any query
                // string.
                var client = new RestClient(URL) { Timeout = TIMEOUT_CONEXAO };
                var request = new RestRequest(method);

                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Accept", "application/json");
                request.AddHeader(API_CHAVE_KEY, API_CHAVE_VALUE);

                // The contract is turned into a JSON string with Newtonsoft before it is attached
                // to the request.
                if (contract != null)
                    request.AddJsonBody(JsonConvert.SerializeObject(contract));

                var response = client.Execute(request);

                // Transport failures such as a timeout or an unreachable host arrive in
                // ErrorException and are rethrown unchanged.
                if (response?.ErrorException != null)
                    throw response.ErrorException;

                // Throwable always throws, so the deserialization below runs only for successful
                // statuses.
                if (!response.IsSuccessful)
                    this.Throwable(response);

                return JsonConvert.DeserializeObject<T>(response.Content);
            } catch (Exception ex) {
                // Every failure is logged once here, including the HttpExceptions thrown by
                // Throwable, and "throw;" keeps the original stack trace.
                ClsErrosLog.RegistrarErro(ex);
                throw;
            }
        }

        /// <summary>
        /// Maps a failed response to an HttpException carrying the status code. For 400 and 404 the
        /// message is the body's "error" field if present, otherwise a fixed text. For example, a
        /// 404 with {"error":"x"} gives message x, and with no error field it gives the default
        /// text. For 401, 403, 408 and 500, 502 and 503, the raw body becomes the inner exception.
        /// </summary>
        private void Throwable(IRestResponse response)
        {
            var error = JsonConvert.DeserializeObject<HttpExceptionRequestErrorVinculacaoContract>(response.Content);

            switch (response.StatusCode) {
                case HttpStatusCode.BadRequest:
                    throw new HttpException((int)response.StatusCode, string.IsNullOrEmpty(error?.Error)? "Não foi possível concluir a solicitação, verifique o conteúdo e tente novamente.": error.Error);
                case HttpStatusCode.Forbidden:
                    throw new HttpException((int)response.StatusCode, "Sem permissão para concluir a solicitação.", new Exception(response.Content));
                case HttpStatusCode.Unauthorized:
                    throw new HttpException((int)response.StatusCode, "Falha na autenticação, verifique as credenciais e tente novamente.", new Exception(response.Content));
                case HttpStatusCode.NotFound:
                    throw new HttpException((int)response.StatusCode, string.IsNullOrEmpty(error?.Error) ? "O recurso solicitado não foi encontrado." : error.Error);
                case HttpStatusCode.RequestTimeout:
                    throw new HttpException((int)response.StatusCode, "Tempo limite de solicitação atingido.", new Exception(response.Content));
                case HttpStatusCode.InternalServerError:
                case HttpStatusCode.BadGateway:
                case HttpStatusCode.ServiceUnavailable:
                    throw new HttpException((int)response.StatusCode, "O servidor reportou um problema não tratado.", new Exception(response.Content));
            }

            // Any status without a case, for example 409, ends here with the raw body as the
            // message.
            throw new HttpException((int)response.StatusCode, response.Content);
        }
    }
}
