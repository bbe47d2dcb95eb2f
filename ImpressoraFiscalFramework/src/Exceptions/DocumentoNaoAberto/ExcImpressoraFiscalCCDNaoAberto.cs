namespace ImpressoraFiscalFramework.Exceptions.DocumentoNaoAberto {
    /// <summary>
    ///     <para>CCD fiscal não está aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalCCDNaoAberto : ExcImpressoraFiscalDocumentoNaoAberto {
        /// <summary>
        /// Derives from the not-open base, so handlers of that type also catch this one.
        /// </summary>
        public ExcImpressoraFiscalCCDNaoAberto(string pMensagem) : base(pMensagem) { }
    }
}
