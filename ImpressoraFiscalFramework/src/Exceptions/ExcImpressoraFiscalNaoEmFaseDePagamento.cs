namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Exceção raiz para chamadas de método que não devem ser estar em fase de pagamento/remessa da forma de pagamento.</para>
    /// </summary>
    public class ExcImpressoraFiscalNaoEmFaseDePagamento : ExcImpressoraFiscalFramework {

        /// <summary>
        /// The caller supplies the whole message, so it should name the operation that was refused.
        /// </summary>
        public ExcImpressoraFiscalNaoEmFaseDePagamento(string pMensagem) : base(pMensagem) {
        }

    }

}
