namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Modalidade de operacao de uma loja no iFood.
    /// </summary>
    public enum OperationType
    {
        DELIVERY,
        TAKEOUT,
        INDOOR
    }
}
