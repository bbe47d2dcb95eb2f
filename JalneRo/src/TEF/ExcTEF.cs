using System;

namespace JalneRo.TEF
{
    /// <summary>
    ///     Excessão genérica de TEF
    /// </summary>
    public class ExcTEF : Exception
    {
        public ExcTEF(string pMessage) : base(pMessage) { }
    }

    /// <summary>
    ///     Excessão que representa quando o usuário tenta utilizar o TEF, porém
    ///     há pendências anteriores que ainda não foram resolvidas.
    /// </summary>
    public class ExcTEFPendenteNaoResolvido : ExcTEF
    {
        /// <summary>
        /// Has no constructor that takes a message, so the text is always this one.
        /// </summary>
        public ExcTEFPendenteNaoResolvido() : base("TEF pendente não resolvido.") { }
    }

    /// <summary>
    ///     Excessão que representa quando a retorno diz que a transação não foi feita.
    /// </summary>
    public class ExcTEFTransacaoNaoEfetuada : ExcTEF
    {
        public const string MENSAGEM_TEF_TRANSACAO_NAO_EFETUADA = "Transação não foi efetuada.\nFavor reter o Cupom.";
        /// <summary>
        /// Message for when several payments are made; this class's constructor never uses it.
        /// </summary>
        public const string MENSAGEM_TEF_TRANSACAO_NAO_EFETUADA_MULTIPLOS_PAGAMENTOS = "Última transação TEF não foi efetuada.\nFavor reter o Cupom.";

        /// <summary>
        /// Repeats the text of MENSAGEM_TEF_TRANSACAO_NAO_EFETUADA instead of using the constant,
        /// so changing one does not change the other.
        /// </summary>
        public ExcTEFTransacaoNaoEfetuada() : base("Transação não foi efetuada.\nFavor reter o Cupom.") { }
    }

    /// <summary>
    /// Raised when the operator cancels the transaction. Callers that catch ExcTEF also catch this
    /// one.
    /// </summary>
    public class ExcTEFTransacaoCanceladaPeloOperador : ExcTEF
    {
        public ExcTEFTransacaoCanceladaPeloOperador() : base("Transação cancelada pelo operador") { }
    }
}
