/*
 * Kinds of message that a SPED generation notification can carry.
 */
namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedTipoNotificacao
    {
        Informacao,
        Finalizado,
        Aviso,
        Advertencia,
        Erro
    }
}
