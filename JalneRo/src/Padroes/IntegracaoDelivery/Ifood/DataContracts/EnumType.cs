namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts
{
    /// <summary>
    /// Tipo de um item do catalogo do iFood (enviado pelo nome).
    /// </summary>
    public enum EnumType
    {
        DEFAULT,
        PIZZA
    }
}
