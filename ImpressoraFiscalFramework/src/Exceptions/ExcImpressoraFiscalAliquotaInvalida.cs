namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Alíquota inválida.</para>
    /// </summary>
    public class ExcImpressoraFiscalAliquotaInvalida : ExcImpressoraFiscalFramework {

        /// <summary>
        ///     <para>Alíquota que causou erro.</para>
        /// </summary>
        public decimal Aliquota { get; private set; }

        /// <summary>
        /// The rate is kept in Aliquota so handlers can read it without parsing the message, which
        /// uses the decimal's default string form.
        /// </summary>
        public ExcImpressoraFiscalAliquotaInvalida(decimal pAliquota) : base("Alíquota inválida: " + pAliquota) {
            Aliquota = pAliquota;
        }
    }
}
