/*
 * Talks to the cloud API over RestSharp: it registers and polls the initial-load activation, and
 * it posts SQL commands either singly or as a transaction batch. Every request carries the same
 * three headers from ICloudConfig (Chave, CpfCnpj, Licenca), a user agent built from the assembly
 * version, host name and local IP addresses, and a caller-chosen timeout in milliseconds.
 * UserAgent is set on the shared IRestClient before each call rather than on the request itself.
 * After each Execute, ValidarResponse either returns on success or throws, so content is
 * deserialized only from successful replies.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Models;
using JalneRo.Padroes;
using Newtonsoft.Json;
using RestSharp;
using static FenvoVex.ClsStatica;

namespace JalneRo.Cloud.Services
{
    public class ClsHttpClientService : IHttpClientService
    {
        private readonly ICloudConfig _config;
        
        private readonly IRestClient _restClient;

        public ClsHttpClientService(ICloudConfig config, IRestClient restClient)
        {
            _config = config;
            _restClient = restClient;
        }
        
        /// <summary>
        /// Registers the file already uploaded to S3 as a new activation and returns the IdAtivacao
        /// Guid parsed from the reply; the body sends the license id as Id and CpfCnpj as Document.
        /// </summary>
        public Guid EnviarCargaInicial (string nomeArquivoEnviadoS3, int timeout = 30000)
        {
            var request = new RestRequest($"{_config.ApiHost}/Ativacoes", Method.POST)
            {
                Timeout = timeout
            };
            _restClient.UserAgent = GetUserAgent();
            
            request.AddHeader("Chave", _config.Chave);
            request.AddHeader("CpfCnpj", _config.CpfCnpj);

            request.AddHeader("Licenca", _config.IdClienteLicenca.ToString());
            request.AddJsonBody(JsonConvert.SerializeObject(new ClsAtivacaoStatusModel(_config.IdClienteLicenca.ToString(), _config.CpfCnpj, nomeArquivoEnviadoS3)));
            var response = _restClient.Execute(request);

            ValidarResponse(response);

            var statusCloud = JsonConvert.DeserializeObject<ClsAtivacaoStatusModel>(response.Content);
            return statusCloud.IdAtivacao;
        }

        /// <summary>
        /// Fetches one activation by its Guid and returns the status model the API reports,
        /// including Status and TempoTotal.
        /// </summary>
        public ClsAtivacaoStatusModel CargaInicialConluida(Guid idAtivacaoCloud, int timeout = 30000)
        {
            var request = new RestRequest($"{_config.ApiHost}/Ativacoes/{idAtivacaoCloud}", Method.GET)
            {
                Timeout = timeout
            };
            _restClient.UserAgent = GetUserAgent();

            request.AddHeader("Chave", _config.Chave);
            request.AddHeader("CpfCnpj", _config.CpfCnpj);
            request.AddHeader("Licenca", _config.IdClienteLicenca.ToString());

            var response = _restClient.Execute(request);

            ValidarResponse(response);

            var statusCloud = JsonConvert.DeserializeObject<ClsAtivacaoStatusModel>(response.Content);
            return statusCloud;
        }

        /// <summary>
        /// Posts a whole batch as one JSON array to the /transaction route of UrlCommands;
        /// ClsSyncQueryService raises the 30-second default to 600000 ms, which is ten minutes.
        /// </summary>
        public ClsCommandSqlResponse PostCommandSql (
            List<ClsCommandSqlRequest> contents, 
            int timeout = 30000)
        {
            var request = new RestRequest($"{_config.UrlCommands}/transaction", Method.POST)
            {
                Timeout = timeout
            };
            _restClient.UserAgent = GetUserAgent();

            request.AddHeader("Chave", _config.Chave);
            request.AddHeader("CpfCnpj", _config.CpfCnpj);
            request.AddHeader("Licenca", _config.IdClienteLicenca.ToString());

            request.AddJsonBody(JsonConvert.SerializeObject(contents));

            var response = _restClient.Execute(request);
            ValidarResponse(response);

            var commandSqlResponse = JsonConvert.DeserializeObject<ClsCommandSqlResponse>(response.Content);
            return commandSqlResponse;
        }
        
        /// <summary>
        /// Posts a single command to the UrlCommands root rather than to the /transaction route.
        /// </summary>
        public ClsCommandSqlResponse PostCommandSql (
            ClsCommandSqlRequest content, 
            int timeout = 30000)
        {
            var request = new RestRequest(_config.UrlCommands, Method.POST)
            {
                Timeout = timeout
            };
            _restClient.UserAgent = GetUserAgent();

            request.AddHeader("Chave", _config.Chave);
            request.AddHeader("CpfCnpj", _config.CpfCnpj);
            request.AddHeader("Licenca", _config.IdClienteLicenca.ToString());

            request.AddJsonBody(JsonConvert.SerializeObject(content));

            var response = _restClient.Execute(request);
            ValidarResponse(response);

            var commandSqlResponse = JsonConvert.DeserializeObject<ClsCommandSqlResponse>(response.Content);
            return commandSqlResponse;
        }

        /// <summary>
        /// Example shape: "Link:" followed by the version, the accent-free host name, then each
        /// local IP address, all separated by slashes.
        /// </summary>
        private string GetUserAgent()
        {
            return "Link:" + ClsConfig.VersaoAssembly + "/" + ClsString.TiraAcentos(Dns.GetHostName()) + "/" + string.Join("/", ClsStatica.GetLocalIpAddresses());
        }

        /// <summary>
        /// Order matters: a transport failure in ErrorException is rethrown first, even when a
        /// status code is also present. Only after that are non-success codes mapped to a fallback
        /// message for FormatException.
        /// </summary>
        private void ValidarResponse (IRestResponse response)
        {
            if (response.ErrorException != null)
            {
                throw response.ErrorException;
            }
            if (response.IsSuccessful) return;

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                FormatException (response,
                    "Problema de autenticação, chave de acesso inválida ou não informada.");
            }
            else if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                FormatException (response,
                    "Não foi possível concluir a operação, verifique a requisição e tente novamente.");
            }
            else if (response.StatusCode == HttpStatusCode.NotFound)
            {
                FormatException (response,
                    "O recurso solicitado não foi encontrado.");
            }
            else if (response.StatusCode == HttpStatusCode.InternalServerError)
            {
                FormatException (response,
                    "O servidor reportou um problema não tratado.");
            }
            else if (response.StatusCode == HttpStatusCode.Conflict)
            {
                FormatException(response, "Falha ao executar script SQL.");
            }
            else
            {
                // Codes not listed above, such as 403, use a fallback message that embeds the
                // status and the raw content.
                FormatException (response, $"status: {response.StatusCode} content: {response.Content}");
            }
        }

        /// <summary>
        /// Every path ends in a WebException. When the body parses, it carries the API's title and
        /// its joined messages. A body that fails to parse, parses to null or lacks errors.messages
        /// makes string.Join or the member access throw, and the catch-all then uses the fallback
        /// message with the raw content as the inner exception.
        /// </summary>
        private static void FormatException(IRestResponse response, string msgCasoErroAoDeserealizarResponse)
        {
            try
            {
                var customHttpException = JsonConvert.DeserializeObject<CustomHttpRequestException>(response.Content);

                throw new WebException (customHttpException?.Title, new Exception (
                    string.Join (Environment.NewLine, customHttpException?.Errors.Messages)));
            }
            catch (WebException)
            {
                // Lets the WebException built from the parsed body escape, instead of the
                // catch-all below replacing it with the fallback.
                throw;
            }
            catch (Exception)
            {
                throw new WebException(msgCasoErroAoDeserealizarResponse, new Exception (response.Content));
            }
        }
    }

    /// <summary>
    /// Shape of the API's error body; its title and errors.messages feed the WebException thrown by
    /// FormatException.
    /// </summary>
    public class CustomHttpRequestException
    {
        [DataMember(Name = "title")]
        public string Title
        {
            get;
            set;
        }

        [DataMember(Name = "status")]
        public int Status
        {
            get;
            set;
        }

        [DataMember(Name = "errors")]
        public CustomHttpRequestExceptionErrors Errors
        {
            get;
            set;
        }
    }

    public class CustomHttpRequestExceptionErrors
    {
        [DataMember(Name = "messages")]
        public List<string> Messages
        {
            get;
            set;
        }
    }
}
