namespace ImpressoraFiscalFramework.Exceptions.DocumentoNaoAberto {

    /// <summary>
    ///     <para>Exceção raiz para chamadas de método que não devem ser estar com um documento fechado.</para>
    /// </summary>
    public class ExcImpressoraFiscalDocumentoNaoAberto : ExcImpressoraFiscalFramework {
        /// <summary>
        /// Root of the not-open cases; each subclass passes a message supplied by its caller.
        /// </summary>
        public ExcImpressoraFiscalDocumentoNaoAberto(string pMensagem) : base(pMensagem) { }
    }
}
