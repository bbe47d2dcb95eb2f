namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// Direction a COFINS situation code applies to: codes 01 to 49 are outputs, 50 to 98 entries and
    /// 99 both.
    /// </summary>
    public enum EnumTipoCofins
    {
        Saida,
        Entrada,
        Ambos,
    }
}
