/*
 * Three tax-rate kinds, Todas, ICMS and ISS, valued 0 to 2.
 */
namespace ImpressoraFiscalFramework.ECF
{
    public enum EnumTipoAliquotaTrib
    {
        Todas,
        ICMS,
        ISS
    }

   
}
