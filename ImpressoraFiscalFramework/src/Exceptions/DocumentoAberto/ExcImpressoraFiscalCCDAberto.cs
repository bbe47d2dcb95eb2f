/*
 * CCD-open exception. Being a non-fiscal voucher exception, it is also an open-document exception,
 * and its message comes from the caller.
 */
namespace ImpressoraFiscalFramework.Exceptions.DocumentoAberto {

    /// <summary>
    ///     <para>CCD fiscal aberto.</para>
    /// </summary>
    public class ExcImpressoraFiscalCCDAberto : ExcImpressoraFiscalComprovanteNaoFiscalAberto {
        public ExcImpressoraFiscalCCDAberto(string pMensagem) : base(pMensagem) { }
    }
}
