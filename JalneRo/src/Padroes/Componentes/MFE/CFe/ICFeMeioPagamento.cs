namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    /// <summary>
    /// Um meio de pagamento do CF-e; CodCredenciadoraCreditoDebito so existe para cartao.
    /// </summary>
    public interface ICFeMeioPagamento
    {
        EnumCFeMeioPagamento MeioPagamento { get; }
        decimal Valor { get; }
        long? CodCredenciadoraCreditoDebito { get; }
    }
}
