using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.Padroes.GeolocatorApi;
using System;

namespace JalneRo.Padroes.Geolocator
{
    /// <summary>
    /// STAND-IN do cliente do servico de geocodificacao de mapas (servidor externo, nao
    /// reconstruido). Nao faz chamada de rede: sem chave informa a falta dela, com chave informa
    /// que o servico nao esta disponivel nesta instalacao, como faria um servico fora do ar.
    /// </summary>
    public class ClsGeoLocalizacaoHttpClient : IGeoLocalizacaoApi
    {
        private readonly string _apiKey;

        public ClsGeoLocalizacaoHttpClient(string apiKey)
        {
            _apiKey = apiKey;
        }

        public ClsGeoLocalizacao Get(ClsEndereco endereco)
        {
            if (endereco == null) throw new ArgumentNullException(nameof(endereco));
            ValidateApiKey();
            return null;
        }

        public void ValidateApiKey()
        {
            if (string.IsNullOrWhiteSpace(_apiKey))
                throw new Exception("Chave da API de mapas não informada.");
            throw new Exception("O serviço de geolocalização não está disponível.");
        }
    }
}
