namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao
{
    /// <summary>
    /// Exceção para a <see cref="ClsConfigNegociacaoComprovante"/>.
    /// </summary>
    public class ExcConfigNegociacaoComprovante : System.Exception
    {
        /// <summary>
        /// Comprovante em que aconteceu a exceção;
        /// </summary>
        public ClsConfigNegociacaoComprovante Comprovante { get; private set; }

        /// <summary>
        /// Construtor da <see cref="ExcConfigNegociacaoComprovante"/>
        /// </summary>
        /// <param name="pComprovante">Comprovante em que acontece a exceção</param>
        /// <param name="pMensagem">Mensagem da exceção</param>
        public ExcConfigNegociacaoComprovante(ClsConfigNegociacaoComprovante pComprovante, string pMensagem) : base(pMensagem)
        {
            // Keeps the receipt that raised the error, so a handler can tell which receipt it came
            // from; the value is stored as given, including null.
            Comprovante = pComprovante;
        }
    }
}
