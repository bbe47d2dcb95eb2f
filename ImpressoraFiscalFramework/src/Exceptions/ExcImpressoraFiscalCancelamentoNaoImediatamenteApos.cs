namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Exceção raiz para chamadas de método que requerem ser imediatamente após acontecimento.</para>
    /// </summary>
    public class ExcImpressoraFiscalCancelamentoNaoImediatamenteApos : ExcImpressoraFiscalFramework {

        /// <summary>
        /// Fixed message with no data; the refused cancellation must be identified by the caller's
        /// context.
        /// </summary>
        public ExcImpressoraFiscalCancelamentoNaoImediatamenteApos() : base("Cancelamento não imediatamente após.") {
        }

    }
}
