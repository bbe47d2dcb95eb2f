namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Situacao cadastral de uma loja no iFood.
    /// </summary>
    public enum MerchantStatus
    {
        Available,
        Unavailable
    }
}
