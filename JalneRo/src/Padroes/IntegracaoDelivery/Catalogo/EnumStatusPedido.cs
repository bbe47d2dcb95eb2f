namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo
{
    /// <summary>
    /// Situacao de um pedido do catalogo (gravada pelo nome em pedido_resumo_catalogo.status).
    /// </summary>
    public enum EnumStatusPedido
    {
        ABERTO,
        CONFIRMADO,
        CANCELADO
    }
}
