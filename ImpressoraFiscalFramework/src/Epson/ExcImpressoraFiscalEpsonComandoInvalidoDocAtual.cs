/*
 * Epson exception whose whole text comes from the caller, passed as pMensagem to the
 * ExcImpressoraFiscalEpson base constructor.
 */
namespace ImpressoraFiscalFramework.Epson {

    /// <summary>
    ///     <para>Comando inválido exception.</para>
    /// </summary>
    public class ExcImpressoraFiscalEpsonComandoInvalidoDocAtual : ExcImpressoraFiscalEpson {
        public ExcImpressoraFiscalEpsonComandoInvalidoDocAtual(string pMensagem) : base(pMensagem) { }
    }
}
