/*
 * Builds the parts of usage-data collection: CreateService wraps a RestClient with a base address,
 * timeout and "Chave" header into ClsColetaDadosService, CreateHandler puts that default service
 * into ClsColetaDadosHandler, and CreateEvent assembles a ClsColetaDados from station
 * identification, client id, product, assembly version and merged details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Licenca;
using Npgsql;
using RestSharp;

namespace JalneRo.Padroes.ColetaDados
{
    /// <summary>
    /// Monta o serviço, o handler e os eventos da coleta de dados de uso (analytics), como a
    /// ClsColetaErrosFactory faz para os erros.
    /// </summary>
    public class ClsColetaDadosFactory
    {
        private const string ENDERECO_API = "https://analyticsapi.example";
        private const string CHAVE = "<analytics-api-key>";
        private const int TIMEOUT = 5000;

        /// <summary>
        /// Each call makes a new RestClient; with the defaults, every request carries the Chave
        /// header and times out after 5000 ms (5 s).
        /// </summary>
        public static IColetaDadosService CreateService(string baseUrl = ENDERECO_API, string chave = CHAVE, int timeout = TIMEOUT)
            => new ClsColetaDadosService(new RestClient(baseUrl) { Timeout = timeout }.AddDefaultHeader("Chave", chave));

        public static IColetaDadosHandler CreateHandler() => new ClsColetaDadosHandler(CreateService());

        public static ClsColetaDados CreateEvent(EnumAnalyticsEvent pEvento, Dictionary<string, object> pDetalhes, NpgsqlConnection pConnection)
        {
            if (pDetalhes == null)
                throw new ArgumentNullException(nameof(pDetalhes));

            // Both checks run before any data is read, and the connection is used only to look up
            // the cloud flag.
            if (pConnection == null)
                throw new ArgumentNullException(nameof(pConnection));

            // Os campos comuns vêm antes dos do chamador; uma chave repetida faz o ToDictionary falhar.
            var detalhes = new Dictionary<string, object>()
            {
                { "cloudHabilitado", ClsDados.GetInstancia().CloudConfig.GetAtivarLinkCloud(pConnection) },
                { "usuario", ClsConfig.Usuario.Login },
                { "funcaoUsuario", ClsConfig.Usuario.Perfil.ToString() }
            };

            var dadosEstacao = ClsDadosEstacao.Get();

            // Example: a caller passing one entry gets four details in the event, with the three
            // common fields first.
            return new ClsColetaDados(
                pEvento,
                dadosEstacao.Serial,
                dadosEstacao.Modelo,
                dadosEstacao.SistemaOperacional,
                Environment.OSVersion.ToString(),
                ClsLicenca.GetIdCliente().ToString(),
                EnumAnalyticsProduct.Link,
                ClsConfig.VersaoAssembly,
                detalhes.Concat(pDetalhes).ToDictionary(d => d.Key, d => d.Value));
        }
    }
}
