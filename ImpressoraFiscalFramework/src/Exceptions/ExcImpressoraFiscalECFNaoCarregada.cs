/*
 * Framework exception meaning the ECF was not loaded, with a fixed message.
 */
namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>ECF não carregada.</para>
    /// </summary>
    public class ExcImpressoraFiscalECFNaoCarregada : ExcImpressoraFiscalFramework {

        public ExcImpressoraFiscalECFNaoCarregada() : base("ECF não carregada") { }
    }
}
