namespace JalneRo.Padroes.Componentes.Pagamento
{
    /// <summary>
    /// Acao escolhida ao confirmar a tela de pagamento.
    /// </summary>
    public enum EnumOpcaoConfirmacaoPagamento
    {
        Salvar,
        Finalizar,
        FinalizarContaBalcao,
        FinalizarContaDelivery
    }
}
