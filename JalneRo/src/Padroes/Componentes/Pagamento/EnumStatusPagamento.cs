namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// Situacao de um pagamento conforme o valor ja pago.
    /// </summary>
    public enum EnumStatusPagamento
    {
        EmAberto,
        PagoParcialmente,
        PagoTotalmente
    }
}
