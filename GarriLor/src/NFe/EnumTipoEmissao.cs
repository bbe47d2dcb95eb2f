using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Issue mode; the value is the tpEmis code of the XML.
    /// </summary>
    public enum EnumTipoEmissao
    {
        [Description("Emissão normal")]
        EmissaoNormal = 1,
        [Description("Contingência SVC-AN")]
        SVC_AN = 6,
        [Description("Contingência SVC-RS")]
        SVC_RS = 7,
        [Description("Contingência off-line da NFC-e")]
        NFCeOffLine = 9,
    }
}
