namespace JalneRo.VinculacaoApps.DataContract
{
    /// <summary>
    /// The app being paired, sent as AplicativoVinculado to the pairing service
    /// (ClsVinculacaoAppsHttpClient.Vincular). The KDS monitor is 1, as ClsPontoImpressao sends it.
    /// </summary>
    public static class AplicativoVinculacao
    {
        public const int MonitorKds = 1;
        public const int AppBuscaPreco = 2;
        public const int PesagemAutomatica = 3;
    }
}
