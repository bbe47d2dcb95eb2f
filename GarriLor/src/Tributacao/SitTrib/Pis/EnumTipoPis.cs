namespace GarriLor.Tributacao.SitTrib.Pis
{
    /// <summary>
    /// Direction a PIS situation code applies to: codes 01 to 49 are outputs, 50 to 98 entries and
    /// 99 both.
    /// </summary>
    public enum EnumTipoPis
    {
        Saida,
        Entrada,
        Ambos,
    }
}
