namespace JalneRo.TEF.VSPague
{
    /// <summary>
    /// Raised when the VSPague service replies with code 2 (sequence number rejected).
    /// RefazerOperacao tells the caller whether the service's own sequence number was read, so
    /// the operation can be retried from it.
    /// </summary>
    public class ExcVSPagueSequencialInvalido : ExcTEF
    {
        public bool RefazerOperacao { get; }

        public ExcVSPagueSequencialInvalido(bool pRefazerOperacao)
            : base("Sequencial inválido.")
        {
            RefazerOperacao = pRefazerOperacao;
        }
    }
}
