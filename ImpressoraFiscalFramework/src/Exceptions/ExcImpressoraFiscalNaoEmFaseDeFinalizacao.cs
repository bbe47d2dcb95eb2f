namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Exceção raiz para chamadas de método que não devem ser estar em fase de finalização da impressão.</para>
    /// </summary>
    public class ExcImpressoraFiscalNaoEmFaseDeFinalizacao : ExcImpressoraFiscalFramework {

        /// <summary>
        /// The caller supplies the whole message; nothing else about the finalization state is
        /// kept.
        /// </summary>
        public ExcImpressoraFiscalNaoEmFaseDeFinalizacao(string pMensagem) : base(pMensagem) {
        }
    }
}
