/*
 * Sits between ExcImpressoraFiscalDocumentoAberto and its subclasses (CCD open, Epson management
 * report open), so one catch handles every kind of open non-fiscal voucher.
 */
namespace ImpressoraFiscalFramework.Exceptions.DocumentoAberto {

    /// <summary>
    ///     <para>Comprovante não fiscal aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalComprovanteNaoFiscalAberto : ExcImpressoraFiscalDocumentoAberto {
        public ExcImpressoraFiscalComprovanteNaoFiscalAberto(string pMessage) : base(pMessage) { }
    }
}
