namespace GarriLor.Tributacao.SitTrib.Pis
{
    /// <summary>
    /// The PIS group of the item XML that a tax situation fills.
    /// </summary>
    public enum EnumGrupoPis
    {
        PisAliq,
        PisQtde,
        PisNT,
        PisOutr,
    }
}
