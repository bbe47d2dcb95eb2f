namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Não foi possível comunicar com a ECF.</para>
    /// </summary>
    public class ExcNaoFoiPossivelComunicarComECF : ExcImpressoraFiscalFramework {
        /// <summary>
        /// The message is passed through unchanged and no inner exception is kept, so the original
        /// communication error is lost here.
        /// </summary>
        public ExcNaoFoiPossivelComunicarComECF(string pMessage) : base(pMessage) {
        }
    }

}
