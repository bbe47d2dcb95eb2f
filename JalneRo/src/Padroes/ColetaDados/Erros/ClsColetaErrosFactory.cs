/*
 * Builds the error-reporting service and handler, and assembles error records. CreateService
 * configures a REST client with a base address, a key header and a timeout in milliseconds.
 * CreateEvent combines three sources into one details map: fixed entries read through the given
 * connection and the user configuration, the caller's details, and station and license data. It
 * fills the error and stack trace fields from an exception, from a message, or from neither.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Licenca;
using Npgsql;
using RestSharp;

namespace JalneRo.Padroes.ColetaDados.Erros
{
    public class ClsColetaErrosFactory
    {
        private const string ENDERECO_API = "https://analyticsapi.example";
        private const string CHAVE = "<analytics-api-key>";
        private const int TIMEOUT = 5000;

        /// <summary>
        /// Each call builds a new RestClient. The defaults come from the constants above and can be
        /// overridden per call; a timeout of 5000 is five seconds.
        /// </summary>
        public static IColetaDadosService CreateService(string baseUrl = ENDERECO_API, string chave = CHAVE, int timeout = TIMEOUT)
            => new ClsColetaErrosService(new RestClient(baseUrl) { Timeout = timeout }.AddDefaultHeader("Chave", chave));

        /// <summary>
        /// The handler is given the error service, so its records go to the error route, not the
        /// insert route.
        /// </summary>
        public static IColetaDadosHandler CreateHandler() => new ClsColetaDadosHandler(CreateService());

        public static ClsColetaDados CreateEvent(EnumAnalyticsEvent pEvento, Dictionary<string, object> pDetalhes, Exception exception,
            NpgsqlConnection pConnection, bool notificar = false, string mensagem = null)
        {
            if (pDetalhes == null)
                throw new ArgumentNullException(nameof(pDetalhes));

            // The connection is required because the cloud setting in the fixed details is read
            // through it.
            if (pConnection == null)
                throw new ArgumentNullException(nameof(pConnection));

            var detalhes = new Dictionary<string, object>()
            {
                { "cloudHabilitado", ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(pConnection) },
                { "usuario", ClsConfig.Usuario.Login },
                { "funcaoUsuario", ClsConfig.Usuario.Perfil.ToString() }                
            };

            var dadosEstacao = ClsDadosEstacao.Get();

            string erro;
            string stackTrace;

            // An exception takes precedence over a message: when both are given, the message is
            // ignored.
            if (exception != null)
            {
                erro = exception.Message;
                stackTrace = exception.StackTrace;
            }
            else if (mensagem != null)
            {
                erro = mensagem;
                // With only a message, the stack trace field carries the caller's details as
                // indented JSON instead of a trace.
                stackTrace = Newtonsoft.Json.JsonConvert.SerializeObject(pDetalhes, Newtonsoft.Json.Formatting.Indented);
            }
            else
            {
                erro = string.Empty;
                stackTrace = string.Empty;
            }

            // Concat puts the three fixed entries first. If the caller's details reuse one of
            // those keys, such as usuario, ToDictionary throws ArgumentException and no record is
            // built. The product is always Link, and the OS version comes from
            // Environment.OSVersion.
            ClsColetaErros coletaErros = new ClsColetaErros(
                pEvento,
                erro,
                stackTrace,
                dadosEstacao.Serial,
                dadosEstacao.Modelo,
                dadosEstacao.SistemaOperacional,
                Environment.OSVersion.ToString(),
                ClsLicenca.GetIdCliente().ToString(),
                EnumAnalyticsProduct.Link,
                ClsConfig.VersaoAssembly,
                detalhes.Concat(pDetalhes).ToDictionary(d => d.Key, d => d.Value),
                notificar
            );

            return coletaErros;
        }
    }
}
