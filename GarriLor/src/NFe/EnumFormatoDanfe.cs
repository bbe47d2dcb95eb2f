using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Printing format of the DANFE; the value is the tpImp code of the XML.
    /// NFCeSemPreview is the name one of JalneRo's NFC-e constructors uses for the e-mailed NFC-e.
    /// </summary>
    public enum EnumFormatoDanfe
    {
        [Description("Sem geração de DANFE")]
        SemDanfe = 0,
        [Description("DANFE normal, retrato")]
        Retrato = 1,
        [Description("DANFE normal, paisagem")]
        Paisagem = 2,
        [Description("DANFE simplificado")]
        Simplificado = 3,
        [Description("DANFE NFC-e")]
        NFCe = 4,
        [Description("DANFE NFC-e em mensagem eletrônica")]
        NFCe_MensagemEletronica = 5,
        NFCeSemPreview = NFCe_MensagemEletronica,
    }
}
