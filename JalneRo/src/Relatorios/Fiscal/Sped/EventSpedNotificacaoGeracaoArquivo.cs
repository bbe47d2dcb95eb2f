/*
 * Callback that receives each generation message along with its kind.
 */
namespace JalneRo.Relatorios.Fiscal.Sped
{
    public delegate void EventSpedNotificacaoGeracaoArquivo(string pMensagem, EnumSpedTipoNotificacao pTipoNotificacao);
}
