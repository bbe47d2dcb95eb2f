namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Último documento emitido pelo ECF não foi carregado.</para>
    /// </summary>
    public class ExcImpressoraFiscalUltimoDocNaoCarregado : ExcImpressoraFiscalFramework {
        /// <summary>
        /// Fixed message; it is kept distinct from an invalid last document, which has its own
        /// type.
        /// </summary>
        public ExcImpressoraFiscalUltimoDocNaoCarregado() : base("Último documento emitido pelo ECF não foi carregado.") { }
    }
}
