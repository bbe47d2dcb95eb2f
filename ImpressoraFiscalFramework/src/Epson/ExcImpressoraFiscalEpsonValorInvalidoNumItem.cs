/*
 * Epson exception for an invalid item number. It derives from ExcImpressoraFiscalDocumentoAberto,
 * not the Epson base, so handlers for open documents catch it.
 */
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Exceptions.DocumentoAberto;

namespace ImpressoraFiscalFramework.Epson {

    /// <summary>
    ///     <para>Valor inválido para numItem.</para>
    /// </summary>
    public class ExcImpressoraFiscalEpsonValorInvalidoNumItem : ExcImpressoraFiscalDocumentoAberto {
        /// <summary>
        /// Fixed message, and no item value is kept.
        /// </summary>
        public ExcImpressoraFiscalEpsonValorInvalidoNumItem() : base("Valor inválido para o número do item") { }
    }
}
