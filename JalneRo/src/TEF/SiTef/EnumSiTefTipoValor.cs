/*
 * Input and message kinds are numbered implicitly from zero, so Lista is the default and inserting
 * a member shifts every later value.
 */
namespace JalneRo.TEF.SiTef
{
    public enum EnumSiTefTipoValor
    {
        Lista,
        Money,
        Numero,
        Texto,
        LoginSenha,
        CodigoBarrasDigitado,
        Mensagem,
        MensagemSimNao,
        MensagemAndamento,
        MensagemConfirmarDesfazer,
        MensagemSimNaoReimprime,
        QrCode,
        None,
    }
}
