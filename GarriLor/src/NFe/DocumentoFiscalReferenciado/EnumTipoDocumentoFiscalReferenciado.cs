/*
 * Kind of fiscal document a note refers to, numbered 1 to 8. No member has the value 0, so a
 * default-initialized field of this type matches none of them.
 */
using System.ComponentModel;

namespace GarriLor.NFe.DocumentoFiscalReferenciado
{
    public enum EnumTipoDocumentoFiscalReferenciado
    {
        [Description("NF-e")]
        NFe = 1,

        [Description("Nota Fiscal")]
        NF = 2,

        [Description("NF de Produtor")]
        NFP = 3,

        [Description("CT-e")]
        CTe = 4,

        [Description("Cupom Fiscal")]
        CupomFiscal = 5,

        [Description("CF-e-SAT")]
        CFeSAT = 6,

        [Description("NFC-e")]
        NFCe = 7,

        [Description("CF-e-MFe")]
        CFeMFe = 8
    }
}
