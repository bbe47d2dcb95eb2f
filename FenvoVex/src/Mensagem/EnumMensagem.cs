/*
 * Declares the button sets, icons, default buttons and results of FrmMensagem as enums whose extra
 * members are aliases. Each alias is assigned an existing member, so it has the same underlying
 * value, compares equal to it and adds no new value. Because several names share one value,
 * ToString or Enum.GetName on such a value may return any of them, so compare values, not names.
 */
namespace FenvoVex.Mensagem
{
    /// <summary>
    /// Conjunto de botões do FrmMensagem (da esquerda para a direita).
    /// </summary>
    public enum EnumMensagemButtons
    {
        Ok,
        OkCancelar,
        SimNao,
        NovoEditarAtualSair,
        SalvarCancelar,
        ConfirmarCancelarLabelPersonalizado,
        /// <summary>
        /// Members without an initializer are numbered from 0 in order, so Ok is 0 and None is 6;
        /// inserting a member shifts the values after it and those of their aliases.
        /// </summary>
        None,

        #region Outros nomes com que as demais partes chamam os mesmos conjuntos
        /// <summary>
        /// Button1 here names the Ok set, while in EnumMensagemDefaultButton it names
        /// BotaoEsquerda; the two enums are separate types.
        /// </summary>
        OK = Ok, ok = Ok, Button1 = Ok,
        OkCancel = OkCancelar, OKCancel = OkCancelar, OKCANCEL = OkCancelar, Cancel_Ok = OkCancelar,
        YesNo = SimNao, YESNO = SimNao, yesNo = SimNao, mbYesNo = SimNao, questionYesNo = SimNao, SIM_NAO = SimNao, sim_nao = SimNao
        #endregion
    }

    public enum EnumMensagemIcon
    {
        Informacao,
        Confirmacao,
        Exclamacao,
        Questao,

        #region Outros nomes com que as demais partes chamam os mesmos ícones
        /// <summary>
        /// Ok here is an alias of the Informacao icon (0), not the Ok button set or result.
        /// </summary>
        Information = Informacao, info = Informacao, Info = Informacao, Asterisk = Informacao, Padrao = Informacao, Ok = Informacao,
        Success = Confirmacao, Sucesso = Confirmacao,
        Warning = Exclamacao, warning = Exclamacao, WARNING = Exclamacao, Warn = Exclamacao, miWarning = Exclamacao,
        Exclamation = Exclamacao, EXCLAMATION = Exclamacao, ExclamacaoMedia = Exclamacao,
        Alert = Exclamacao, ALERT = Exclamacao, Alerta = Exclamacao, ALERTA = Exclamacao, Atencao = Exclamacao, Attention = Exclamacao,
        /// <summary>
        /// Error, Erro, Stop and Excluir get the same value as the warnings, since there is no
        /// separate error icon.
        /// </summary>
        Error = Exclamacao, error = Exclamacao, ERROR = Exclamacao, Erro = Exclamacao, Stop = Exclamacao, Excluir = Exclamacao,
        Question = Questao, question = Questao, QUESTION = Questao, QuestionYesNo = Questao, Pergunta = Questao, Interrogacao = Questao
        #endregion
    }

    public enum EnumMensagemDefaultButton
    {
        BotaoEsquerda,
        BotaoDireita,
        BotaoAdicional,

        #region Outros nomes com que as demais partes chamam os mesmos botões
        Button1 = BotaoEsquerda, button1 = BotaoEsquerda, BUTTON1 = BotaoEsquerda, First = BotaoEsquerda, FIRST = BotaoEsquerda,
        Primeiro = BotaoEsquerda, Default = BotaoEsquerda, OK = BotaoEsquerda,
        /// <summary>
        /// Only BotaoEsquerda and BotaoDireita have aliases; BotaoAdicional (2) has none.
        /// </summary>
        Button2 = BotaoDireita, BUTTON2 = BotaoDireita
        #endregion
    }

    /// <summary>
    /// Botão com que o FrmMensagem foi fechado; None quando fechou sem botão. Ok é o primeiro
    /// valor (0): há chamadas que comparam o resultado de um OkCancel com zero.
    /// </summary>
    public enum EnumMensagemResult
    {
        Ok,
        None,
        Cancelar,
        Sim,
        Nao,
        Novo,
        EditarAtual,
        Sair,
        Salvar,
        Confirmar,

        #region Outros nomes com que as demais partes chamam os mesmos resultados
        OK = Ok,
        Cancel = Cancelar,
        Yes = Sim, yes = Sim, YES = Sim, SIM = Sim, sim = Sim,
        No = Nao, NO = Nao, NAO = Nao, nao = Nao, BtnNo = Nao,
        Button3 = Novo
        #endregion
    }
}
