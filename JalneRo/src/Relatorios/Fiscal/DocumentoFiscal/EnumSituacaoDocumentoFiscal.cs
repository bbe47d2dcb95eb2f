/*
 * Fiscal document status with explicit values 0 to 5, so default(EnumSituacaoDocumentoFiscal) is
 * EmDigitacao; each Description holds the label text.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.DocumentoFiscal
{
    public enum EnumSituacaoDocumentoFiscal
    {
        [Description("Em Digitação")]
        EmDigitacao = 0,
        [Description("Documento regular")]
        DocumentoRegular = 1,
        [Description("Documento cancelado")]
        DocumentoCancelado = 2,
        [Description("NF-e, NFC-e ou CT-e denegado")]
        NFeOuCTeDenegado = 3,
        [Description("Não Consultada")]
        NaoConsultada = 4,
        [Description("Offline")]
        Offline = 5
    }
}
