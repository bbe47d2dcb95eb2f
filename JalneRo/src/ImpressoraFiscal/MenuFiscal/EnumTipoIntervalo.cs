/*
 * Fiscal menu range type: by date, CRZ or COO, with values 0 to 2.
 */
namespace JalneRo.ImpressoraFiscal.MenuFiscal
{
    public enum EnumTipoIntervalo
    {
        Data, CRZ, COO
    }
}
