/*
 * Exception for an open fiscal receipt, with an optional method name added to its message.
 */
namespace ImpressoraFiscalFramework.Exceptions.DocumentoAberto {
    /// <summary>
    ///     <para>Cupom fiscal aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalCupomFiscalAberto : ExcImpressoraFiscalDocumentoAberto {
        public ExcImpressoraFiscalCupomFiscalAberto() : base("Cupom fiscal aberto.") {}

        /// <summary>
        /// The method name goes on a second line, e.g. pMetodo "X" gives "Cupom fiscal
        /// aberto.\nMétodo: X".
        /// </summary>
        public ExcImpressoraFiscalCupomFiscalAberto(string pMetodo) : base("Cupom fiscal aberto.\nMétodo: " + pMetodo) {

        }
    }
}
