/*
 * Turns an address into coordinates. Get first asks ClsGeolocalizacaoEndereco.GetByEndereco for a
 * stored entry and returns it as stored. Otherwise it builds one comma-separated text from the
 * address parts, sends it to the geocoding service through Consultar, and saves the answer with
 * Upsert before returning it. Consultar holds all HTTP and status handling, so Get and
 * ValidateApiKey both throw on transport failure, a non-success HTTP code, or any status other
 * than OK and ZERO_RESULTS. When no result or no geometry comes back, Get returns a
 * ClsGeoLocalizacao with both coordinates null and saves nothing.
 */
using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.AppEntregador.DataContracts;
using JalneRo.Padroes.GeolocatorApi;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Linq;

namespace JalneRo.Padroes.Geolocator
{
    /// <summary>
    /// Cliente do servico de geocodificacao de mapas (chave informada na configuracao do Conecta
    /// Entregador). Um endereco ja localizado e lido de geolocalizacao_endereco; os demais sao
    /// consultados no servico e guardados ali.
    /// </summary>
    public class ClsGeoLocalizacaoHttpClient : IGeoLocalizacaoApi
    {
        private const string API_URL = "https://maps.googleapis.com/maps/api/geocode/json";
        /// <summary>
        /// Milliseconds given to RestClient for each request, so a call gives up after five
        /// seconds.
        /// </summary>
        private const int TIMEOUT_CONEXAO = 5000;

        private readonly string _apiKey;

        public ClsGeoLocalizacaoHttpClient(string apiKey)
        {
            _apiKey = apiKey;
        }

        public ClsGeoLocalizacao Get(ClsEndereco endereco)
        {
            if (endereco == null) throw new ArgumentNullException(nameof(endereco));

            // A stored entry ends the lookup here, so no request is sent and the key is not
            // checked.
            var cache = ClsGeolocalizacaoEndereco.GetByEndereco(endereco);
            if (cache != null)
                return new ClsGeoLocalizacao { Latitude = cache.Latitude, Longitude = cache.Longitude };

            var cidade = endereco.Cidade?.DescricaoCidade;
            // Blank parts are dropped and the rest are trimmed. For example, Logradouro "Rua A",
            // Numero "10", no Bairro, city "Campinas", "SP" and a blank CEP give "Rua A 10,
            // Campinas, SP, Brasil". When street and number are both null, the joined " " is blank
            // and is dropped too.
            var texto = string.Join(", ", new[] { endereco.Logradouro + " " + endereco.Numero, endereco.Bairro, cidade, endereco.SiglaEstado, endereco.CEP, "Brasil" }
                .Where(parte => !string.IsNullOrWhiteSpace(parte)).Select(parte => parte.Trim()));

            var resultado = Consultar(texto);
            // Only the first result is used, and a result without geometry counts as not found.
            var local = resultado?["geometry"];
            if (local == null)
                return new ClsGeoLocalizacao();

            // The casts to double? give null instead of throwing when lat or lng is absent.
            var geoLocalizacao = new ClsGeoLocalizacao
            {
                Latitude = (double?)local["location"]?["lat"],
                Longitude = (double?)local["location"]?["lng"]
            };

            // The address parts are saved lowercased and trimmed, with the result's location_type.
            // CEP is sent in the query but is not saved with the entry.
            new ClsGeolocalizacaoEndereco(null, endereco.Logradouro?.ToLower().Trim(), endereco.Numero?.ToLower().Trim(), endereco.Bairro?.ToLower().Trim(),
                cidade?.ToLower().Trim(), endereco.SiglaEstado?.ToLower().Trim(), (string)local["location_type"], geoLocalizacao.Latitude, geoLocalizacao.Longitude).Upsert();

            return geoLocalizacao;
        }

        /// <summary>
        /// Sem chave informa a falta dela; com chave, faz uma consulta e informa se o servico a recusou.
        /// </summary>
        public void ValidateApiKey()
        {
            // Reports a missing key before any request is made.
            if (string.IsNullOrWhiteSpace(_apiKey))
                throw new Exception("Chave da API de mapas não informada.");

            // The result is discarded. Only the exceptions from Consultar matter, such as a
            // refused status with the service's error_message.
            Consultar("Brasil");
        }

        /// <summary>
        /// Primeiro resultado da consulta do endereco, ou nulo quando o servico nao o encontra.
        /// </summary>
        private JToken Consultar(string endereco)
        {
            // Repeated here because Get reaches Consultar without passing through ValidateApiKey.
            if (string.IsNullOrWhiteSpace(_apiKey))
                throw new Exception("Chave da API de mapas não informada.");

            var client = new RestClient(API_URL) { Timeout = TIMEOUT_CONEXAO };
            var request = new RestRequest(Method.GET);
            request.AddQueryParameter("address", endereco);
            request.AddQueryParameter("key", _apiKey);

            var response = client.Execute(request);
            // Transport errors such as timeouts surface as they are, before the HTTP status is
            // checked.
            if (response?.ErrorException != null)
                throw response.ErrorException;
            if (!response.IsSuccessful)
                throw new Exception("O serviço de geolocalização não respondeu: " + (int)response.StatusCode + " " + response.StatusDescription);

            var json = JObject.Parse(response.Content);
            var status = (string)json["status"];
            // This is the only non-OK status that means "not found" rather than an error.
            if (status == "ZERO_RESULTS")
                return null;
            if (status != "OK")
                throw new Exception("O serviço de geolocalização recusou a consulta: " + status + " " + (string)json["error_message"]);

            // A missing or empty results array also gives null, which Get treats as not found.
            return json["results"]?.FirstOrDefault();
        }
    }
}
