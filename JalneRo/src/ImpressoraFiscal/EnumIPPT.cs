/*
 * Own-versus-third-party choice stored as the letter codes 'P' and 'T'.
 */
namespace JalneRo.ImpressoraFiscal
{
    public enum EnumIPPT
    {
        Propria = 'P',
        Terceiro = 'T'
    }
}
