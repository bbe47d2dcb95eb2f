namespace JalneRo.Padroes.IntegracaoDelivery.ContractBase
{
    /// <summary>
    /// Restricoes alimentares de um item do catalogo do iFood (enviadas pelo nome).
    /// </summary>
    public enum EnumDietaryRestrictions
    {
        VEGETARIAN,
        VEGAN,
        ORGANIC,
        GLUTEN_FREE,
        SUGAR_FREE,
        LAC_FREE,
        ALCOHOLIC_DRINK,
        NATURAL
    }
}
