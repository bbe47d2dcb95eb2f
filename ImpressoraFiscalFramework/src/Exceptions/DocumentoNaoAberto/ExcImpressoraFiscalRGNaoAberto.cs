namespace ImpressoraFiscalFramework.Exceptions.DocumentoNaoAberto {

    /// <summary>
    ///     <para>RG fiscal não está aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalRGNaoAberto : ExcImpressoraFiscalDocumentoNaoAberto {
        /// <summary>
        /// Derives from the not-open base, so handlers of that type also catch this one.
        /// </summary>
        public ExcImpressoraFiscalRGNaoAberto(string pMensagem) : base(pMensagem) { }
    }
}
