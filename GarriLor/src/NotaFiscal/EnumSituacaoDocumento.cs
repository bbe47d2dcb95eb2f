/*
 * Lists the nine document situations with explicit values 0 through 8, so a COD_SIT number
 * converts to a member by a cast and back; each member's Description attribute, from
 * System.ComponentModel, holds that code's text.
 */
using System.ComponentModel;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Situation of a fiscal document; the value is the COD_SIT code of the SPED files.
    /// </summary>
    public enum EnumSituacaoDocumento
    {
        [Description("Documento regular")]
        DocumentoRegular = 0,
        /// <summary>
        /// The extemporaneous entries 1, 3 and 7 pair with the regular, cancelled and complementary
        /// situations 0, 2 and 6.
        /// </summary>
        [Description("Escrituração extemporânea de documento regular")]
        EscrituracaoExtemporaneaDocumentoRegular = 1,
        [Description("Documento cancelado")]
        DocumentoCancelado = 2,
        [Description("Escrituração extemporânea de documento cancelado")]
        EscrituracaoExtemporaneaDocumentoCancelado = 3,
        [Description("NF-e ou CT-e denegado")]
        NFeOuCTeDenegado = 4,
        [Description("NF-e ou CT-e com numeração inutilizada")]
        NFeOuCTeNumeracaoInutilizada = 5,
        [Description("Documento fiscal complementar")]
        DocumentoFiscalComplementar = 6,
        [Description("Escrituração extemporânea de documento complementar")]
        EscrituracaoExtemporaneaDocumentoComplementar = 7,
        [Description("Documento fiscal emitido com base em regime especial ou norma específica")]
        DocumentoFiscalRegimeEspecial = 8,
    }
}
