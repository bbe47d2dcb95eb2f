namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Tipo de um grupo de opcoes do iFood (enviado pelo nome).
    /// </summary>
    public enum EnumOptionGroupType
    {
        DEFAULT,
        SIZE,
        CRUST,
        EDGE,
        TOPPING
    }
}
