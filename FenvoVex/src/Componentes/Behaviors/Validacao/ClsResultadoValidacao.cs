namespace FenvoVex.Componentes.Behaviors.Validacao
{
    /// <summary>
    /// CLasse responsável pelo resultado das validações dos Behaviors
    /// </summary>
    public class ClsResultadoValidacao
    {
        /// <summary>
        /// The shown validators pass a null Mensagem when Sucesso is true and a non-null message
        /// when it is false.
        /// </summary>
        public bool Sucesso { get; set; }
        public string Mensagem { get; set; }

        /// <summary>
        /// Construtor referente ao resultado da validação
        /// </summary>
        /// <param name="sucesso">Flag referente ao sucesso da validação</param>
        /// <param name="mensagem">Mensagem da validação</param>
        public ClsResultadoValidacao(bool sucesso, string mensagem)
        {
            Sucesso = sucesso;
            Mensagem = mensagem;
        }
    }
}
