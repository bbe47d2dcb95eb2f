namespace JalneRo.OrdemPagamento
{
    /// <summary>
    /// Andamento de uma ordem de pagamento enviada a maquininha (POS).
    /// </summary>
    public enum StatusOrdemPagamento
    {
        Pendente,
        Loading,
        Finalizada,
        Erro
    }
}
