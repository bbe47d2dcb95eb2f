/*
 * Open-document exception for a payment method still open, with a fixed message.
 */
namespace ImpressoraFiscalFramework.Exceptions.DocumentoAberto {

    /// <summary>
    ///     <para>Forma de pagamento aberta.</para>
    /// </summary>
    public class ExcImpressoraFiscalFormaPagamentoAberta : ExcImpressoraFiscalDocumentoAberto {
        public ExcImpressoraFiscalFormaPagamentoAberta() : base("Forma de pagamento aberta.") { }
    }
}
