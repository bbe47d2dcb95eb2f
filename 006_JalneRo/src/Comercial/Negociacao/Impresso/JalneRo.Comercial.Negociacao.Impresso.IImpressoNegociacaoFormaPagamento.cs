namespace JalneRo.Comercial.Negociacao.Impresso
{
    /// <summary>
    /// One payment line as printed.
    /// </summary>
    public interface IImpressoNegociacaoFormaPagamento
    {
        string FormaPagamentoTela { get; }
        decimal Valor { get; }
    }
}
