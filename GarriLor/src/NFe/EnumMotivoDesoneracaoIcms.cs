namespace GarriLor.NFe
{
    /// <summary>
    /// Reason for the ICMS relief of an item; the value is the motDesICMS code of the XML.
    /// </summary>
    public enum EnumMotivoDesoneracaoIcms
    {
        Outros = 9,
    }
}
