namespace ImpressoraFiscalFramework.ECF
{
    using ImpressoraFiscalFramework.Exceptions;
    /// <summary>
    /// Exceção disparada quando um valor informado na impressora não é encontrado na impressora.
    /// </summary>
    public class ExcImpressoraFiscalValorNaoEncontrado : ExcImpressoraFiscalFramework
    {
        /// <summary>
        /// Thrown when a value given to the printer cannot be found there; the message is fixed.
        /// </summary>
        public ExcImpressoraFiscalValorNaoEncontrado() : base("Valor não encontrado") { }
    }

}
