namespace JalneRo.Padroes.Geolocator
{
    /// <summary>
    /// Coordenadas de um endereco; nulas quando nao localizadas.
    /// </summary>
    public class ClsGeoLocalizacao
    {
        public double? Latitude { get; set; }

        public double? Longitude { get; set; }
    }
}
