namespace GarriLor.NFe
{
    /// <summary>
    /// The XML columns of table nfe; each name is the column UpdateXml writes.
    /// </summary>
    public enum EnumNFeXml
    {
        xml_validada,
        xml_assinada,
        xml_autorizada,
        xml_cancelada,
        xml_nfe_transmitido,
        xml_nfe_retornado,
        xml_cancelamento,
        xml_contingencia,
    }
}
