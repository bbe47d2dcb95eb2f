namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Último documento emitido pelo ECF é inválido.</para>
    /// </summary>
    public class ExcImpressoraFiscalUltimoDocInvalido : ExcImpressoraFiscalFramework {
        /// <summary>
        /// The flag only picks which of the two fixed messages is used; it is not stored on the
        /// exception.
        /// </summary>
        public ExcImpressoraFiscalUltimoDocInvalido(bool pIsCupomFiscal) : base(!pIsCupomFiscal ? "Último documento emitido pelo ECF não é um Cupom Fiscal." : "Último documento emitido pelo ECF não é não fiscal.") { }
    }
}
