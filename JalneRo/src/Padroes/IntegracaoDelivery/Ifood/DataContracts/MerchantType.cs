namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Tipo de loja no iFood.
    /// </summary>
    public enum MerchantType
    {
        RESTAURANT,
        MARKET
    }
}
