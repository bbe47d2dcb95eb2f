/*
 * Kinds of referenced fiscal document, NF-e, CT-e or MDF-e, numbered 1 to 3 with display labels.
 */
using System.ComponentModel;

namespace GarriLor.MDFe.LocalDescarregamento.DocumentoFiscalReferenciado
{
    public enum EnumTipoDocumentoFiscalReferenciadoMDFe
    {
        [Description("NF-e")]
        NFe = 1,
        [Description("CT-e")]
        CTe = 2,
        [Description("MDF-e")]
        MDFe = 3
    }
}
