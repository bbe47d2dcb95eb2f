namespace JalneRo.TEF.SiTef
{
    /// <summary>
    /// Classe para armazenar detalhes sobre uma etapa da transação TEF
    /// </summary>
    public class ClsSiTefEtapa
    {
        /// <summary>
        /// Descrição da etapa
        /// </summary>
        public string Descricao { get; set; }

        /// <summary>
        /// Retorno formatado para a etapa conforme necessário
        /// </summary>
        public string Retorno { get; set; }

        /// <summary>
        /// Keeps the unformatted result next to the formatted Retorno, so the raw data stays
        /// available after formatting.
        /// </summary>
        public ClsTEFRetorno RetornoTEFOriginal { get; set; }
    }
}
