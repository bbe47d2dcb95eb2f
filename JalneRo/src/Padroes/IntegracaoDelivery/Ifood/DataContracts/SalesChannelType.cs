namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Canal de venda de uma operacao da loja no iFood.
    /// </summary>
    public enum SalesChannelType
    {
        IFOOD,
        DIGITAL_CATALOG
    }
}
