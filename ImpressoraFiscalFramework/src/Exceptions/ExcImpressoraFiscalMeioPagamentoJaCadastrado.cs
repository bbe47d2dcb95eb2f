namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Meio de pagamento já cadastrado.</para>
    /// </summary>
    public class ExcImpressoraFiscalMeioPagamentoJaCadastrado : ExcImpressoraFiscalFramework {
        /// <summary>
        /// Takes no arguments, so a caller cannot say which payment method was already set.
        /// </summary>
        public ExcImpressoraFiscalMeioPagamentoJaCadastrado() : base("Meio de pagamento ja definido") {
        }
    }
}
