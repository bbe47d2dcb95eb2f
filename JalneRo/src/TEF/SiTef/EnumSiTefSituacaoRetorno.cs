/*
 * Return states with explicit codes, so a raw 10000 or 10001 casts directly to a member.
 */
namespace JalneRo.TEF.SiTef
{
    public enum EnumSiTefSituacaoRetorno
    {
        Sucesso = 0,
        ContinuarProcesso = 10000,
        Erro = 10001
    }
}
