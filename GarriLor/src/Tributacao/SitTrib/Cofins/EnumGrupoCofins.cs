namespace GarriLor.Tributacao.SitTrib.Cofins
{
    /// <summary>
    /// The COFINS group of the item XML that a tax situation fills.
    /// </summary>
    public enum EnumGrupoCofins
    {
        CofinsAliq,
        CofinsQtde,
        CofinsNT,
        CofinsOutr,
    }
}
