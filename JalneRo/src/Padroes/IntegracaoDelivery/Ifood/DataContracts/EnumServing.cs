namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Quantas pessoas um produto do iFood serve (enviado pelo nome).
    /// </summary>
    public enum EnumServing
    {
        NOT_APPLICABLE,
        SERVES_1,
        SERVES_2,
        SERVES_3,
        SERVES_4
    }
}
