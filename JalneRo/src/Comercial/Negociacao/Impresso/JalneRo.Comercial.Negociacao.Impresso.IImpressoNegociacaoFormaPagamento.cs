/*
 * Declares a printed payment line made of a screen label and a value, and adapts a fiscal printer
 * payment to it by forwarding every member to the wrapped object.
 */
using JalneRo.ImpressoraFiscal;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacaoFormaPagamento
    {
        string FormaPagamentoTela { get; }
        decimal Valor { get; }
    }

    /// <summary>
    /// Shows a fiscal-printer payment as a printed payment line, the way
    /// ClsImpressoNegociacaoParcelaAdapter does for installments.
    /// </summary>
    public class ClsImpressoNegociacaoFormaPagamentoAdapter : IImpressoNegociacaoFormaPagamento, IImpressoraFiscalPagamento
    {
        /// <summary>
        /// Wrapped payment, set once in the constructor and not null afterwards.
        /// </summary>
        private readonly IImpressoraFiscalPagamento _pagamento;

        public ClsImpressoNegociacaoFormaPagamentoAdapter(IImpressoraFiscalPagamento pPagamento)
        {
            // A null argument throws at construction, so later member calls do not fail with a
            // null reference.
            _pagamento = pPagamento ?? throw new System.Exception("Forma de pagamento não informada.");
        }

        /// <summary>
        /// The printed label and the fiscal description both read the same DescricaoFormaPagamento
        /// value.
        /// </summary>
        public string FormaPagamentoTela => _pagamento.DescricaoFormaPagamento;
        public string DescricaoFormaPagamento => _pagamento.DescricaoFormaPagamento;
        public decimal Valor => _pagamento.Valor;
        public ImpressoraFiscalFramework.EnumFormaPagamento GetFormaPagamento() => _pagamento.GetFormaPagamento();
        /// <summary>
        /// SetValor changes the wrapped payment itself; the adapter holds no value of its own.
        /// </summary>
        public void SetValor(decimal pValor) => _pagamento.SetValor(pValor);
    }
}
