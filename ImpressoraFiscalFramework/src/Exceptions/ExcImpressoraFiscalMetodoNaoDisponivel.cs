namespace ImpressoraFiscalFramework.Exceptions {

    /// <summary>
    ///     <para>Método não disponível para a ECF configurada.</para>
    /// </summary>
    public class ExcImpressoraFiscalMetodoNaoDisponivel : ExcImpressoraFiscalFramework {
        /// <summary>
        /// The method name is appended after a newline, so the message spans two lines.
        /// </summary>
        public ExcImpressoraFiscalMetodoNaoDisponivel(string pMetodo) : base("Função não suportada pelo modelo de ECF utilizado.\nMétodo: " + pMetodo) {}

    }

}
