/*
 * Epson exception for an open management report. It derives from
 * ExcImpressoraFiscalComprovanteNaoFiscalAberto, so handlers for that class or for
 * ExcImpressoraFiscalDocumentoAberto also catch it.
 */
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Exceptions.DocumentoAberto;

namespace ImpressoraFiscalFramework.Epson {

    /// <summary>
    ///     <para>Relatório gerencial aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalEpsonRelatorioGerencialAberto : ExcImpressoraFiscalComprovanteNaoFiscalAberto {
        /// <summary>
        /// Takes no arguments and always uses the same fixed message.
        /// </summary>
        public ExcImpressoraFiscalEpsonRelatorioGerencialAberto() : base("Relatório Gerencial aberto.") { }
    }
}
