namespace ImpressoraFiscalFramework.Epson {

    /// <summary>
    ///     <para>Requer abertura da jornada fiscal.</para>
    /// </summary>
    public class ExcImpressoraFiscalEpsonRequerAberturaJornada : ExcImpressoraFiscalEpson {
        /// <summary>
        /// Fixed message; the exception carries no data about the fiscal day.
        /// </summary>
        public ExcImpressoraFiscalEpsonRequerAberturaJornada() : base("Requer abertura da jornada fiscal.") { }
    }
}
