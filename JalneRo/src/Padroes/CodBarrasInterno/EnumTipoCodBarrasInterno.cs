/*
 * Internal barcode kinds; only Comanda exists, at 1, so the default 0 is unnamed.
 */
namespace JalneRo.Padroes.CodBarrasInterno
{
    public enum EnumTipoCodBarrasInterno
    {
        Comanda = 1
    }
}
