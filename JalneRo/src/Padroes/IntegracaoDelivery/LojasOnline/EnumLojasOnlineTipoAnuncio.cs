namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline
{
    /// <summary>
    /// Tipo do anuncio de um produto nas lojas online (gravado pelo nome em tipo_anuncio).
    /// </summary>
    public enum EnumLojasOnlineTipoAnuncio
    {
        Classico,
        Premium
    }
}
