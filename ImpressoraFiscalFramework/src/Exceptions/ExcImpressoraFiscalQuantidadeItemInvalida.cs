/*
 * Exception for an invalid item quantity. The quantity only shows up in the message and is not
 * stored.
 */
namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Quantidade do item inválida.</para>
    /// </summary>
    public class ExcImpressoraFiscalQuantidadeItemInvalida : ExcImpressoraFiscalFramework {

        /// <summary>
        /// Public floor and ceiling values for quantities, exposed as constants.
        /// </summary>
        public const decimal QUANTIDADE_INVALIDA_PISO = 0M;
        public const decimal QUANTIDADE_INVALIDA_TETO = 10000M;

        /// <summary>
        /// The N format depends on the culture, e.g. 12345.5 becomes "12,345.50" under en-US and
        /// "12.345,50" under pt-BR.
        /// </summary>
        public ExcImpressoraFiscalQuantidadeItemInvalida(decimal pQtd) : base($"A quantidade '{pQtd:N}' é inválida.") {
        }
    }
}
