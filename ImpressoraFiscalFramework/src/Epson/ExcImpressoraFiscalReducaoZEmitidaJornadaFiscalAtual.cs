namespace ImpressoraFiscalFramework.Epson {

    /// <summary>
    ///     <para>Redução Z emitida para atual jornada fiscal.</para>
    /// </summary>
    public class ExcImpressoraFiscalReducaoZEmitidaJornadaFiscalAtual : ExcImpressoraFiscalEpson {
        /// <summary>
        /// Fixed message signalling that the Z reduction was already issued for the current fiscal
        /// day.
        /// </summary>
        public ExcImpressoraFiscalReducaoZEmitidaJornadaFiscalAtual() : base("Redução Z emitida para atual jornada fiscal.") { }
    }
}
