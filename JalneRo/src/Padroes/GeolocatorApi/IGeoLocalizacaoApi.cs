using FenvoVex.Componentes.Controles.Endereco;
using JalneRo.Padroes.Geolocator;

namespace JalneRo.Padroes.GeolocatorApi
{
    /// <summary>
    /// Servico que converte um endereco em coordenadas.
    /// </summary>
    public interface IGeoLocalizacaoApi
    {
        ClsGeoLocalizacao Get(ClsEndereco endereco);
    }
}
