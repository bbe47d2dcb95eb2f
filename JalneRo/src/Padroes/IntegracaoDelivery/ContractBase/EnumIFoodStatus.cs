namespace JalneRo.Padroes.IntegracaoDelivery.ContractBase
{
    /// <summary>
    /// Situacao de um item no catalogo do iFood (enviada pelo nome).
    /// </summary>
    public enum EnumIFoodStatus
    {
        AVAILABLE,
        UNAVAILABLE
    }
}
