namespace ImpressoraFiscalFramework.Exceptions.DocumentoAberto {

    /// <summary>
    ///     <para>Exceção raiz para chamadas de método que não devem ser estar com um documento aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalDocumentoAberto : ExcImpressoraFiscalFramework {

        /// <summary>
        /// Subclasses pass their own text; the no-argument constructor falls back to a generic
        /// message.
        /// </summary>
        public ExcImpressoraFiscalDocumentoAberto(string pMensagem) : base(pMensagem) {}

        public ExcImpressoraFiscalDocumentoAberto() : base("Documento aberto") {}
    }
}
