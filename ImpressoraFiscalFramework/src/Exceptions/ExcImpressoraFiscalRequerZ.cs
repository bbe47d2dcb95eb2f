namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Exceção raiz para chamadas de método que requerem a emissão da redução Z.</para>
    /// </summary>
    public class ExcImpressoraFiscalRequerZ : ExcImpressoraFiscalFramework {

        /// <summary>
        /// Fixed message; the pending reduction is stated only in the type and the text.
        /// </summary>
        public ExcImpressoraFiscalRequerZ() : base("Redução Z pendente.") { }
    }
}
