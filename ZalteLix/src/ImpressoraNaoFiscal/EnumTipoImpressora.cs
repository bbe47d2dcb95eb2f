using System.ComponentModel;

namespace ZalteLix.ImpressoraNaoFiscal
{
    /// <summary>
    /// Receipt printer types. The configuration stores the name, so each name the parts read
    /// stands here.
    /// </summary>
    public enum EnumTipoImpressora
    {
        Nenhuma,
        [Description("Não configurado")]
        NaoConfigurado,
        Daruma,
        Epson,
        Bematech,
        Tanca,
        Diebold,
        DBP58,
        MP4200,
        ECOSYS_T4500c,
        [Description("ESC/POS")]
        EscPos,
        [Description("ESC/POS genérica")]
        EscPosGenerica,
        Windows,
        [Description("Impressora Windows")]
        ImpressoraWindows,
        [Description("Driver Windows")]
        DriverWindows,
        Ink,
        COM,
        USB,
        Usb,
        Serial,
        LAN,
        Termica,
        TERMICA,
        naoFiscalRedeEcf
    }
}
