/*
 * Fiscal menu output target: file (0) or printout (1).
 */
namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    public enum EnumTipoSaida
    {
        Arquivo, Impresso
    }
}
