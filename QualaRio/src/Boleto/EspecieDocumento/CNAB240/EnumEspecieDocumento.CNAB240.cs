/*
 * Lists document kinds for the CNAB 240 layout, each member carrying a readable Description and a
 * short sigla through a second attribute. Both texts are reachable only by reflecting on the
 * member's field, so they stay paired with the numeric value without a separate lookup table.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.EspecieDocumento.CNAB240
{
    /// <summary>
    /// Values are explicit, so reordering members keeps every number, while changing a number
    /// changes the result of every cast to or from int.
    /// </summary>
    public enum EnumEspecieDocumentoCNAB240
    {
        /// <summary>
        /// Members 1 through 25 run without gaps, so the integer matches the member's place in this
        /// first block; for example Recibo is 17.
        /// </summary>
        [Description("Cheque")]
        [SiglaEspecieDocumentoSicoob("CH")]
        Cheque = 1,
        [Description("Duplicata Mercantil")]
        [SiglaEspecieDocumentoSicoob("DM")]
        DuplicataMercantil = 2,
        [Description("Duplicata Mercantil p/ Indicação")]
        [SiglaEspecieDocumentoSicoob("DMI")]
        DuplicataMercantilparaIndicacao = 3,
        [Description("Duplicata de Serviço")]
        [SiglaEspecieDocumentoSicoob("DS")]
        DuplicataDeServico = 4,
        [Description("Duplicata de Serviço p/ Indicação")]
        [SiglaEspecieDocumentoSicoob("DSI")]
        DuplicataDeServicoParaIndicacao = 5,
        [Description("Duplicata Rural")]
        [SiglaEspecieDocumentoSicoob("DR")]
        DuplicataRural = 6,
        [Description("Letra de Câmbio")]
        [SiglaEspecieDocumentoSicoob("LC")]
        LetraDeCambio = 7,
        [Description("Nota de Crédito Comercial")]
        [SiglaEspecieDocumentoSicoob("NCC")]
        NotaDeCreditoComercial = 8,
        [Description("Nota de Crédito a Exportação")]
        [SiglaEspecieDocumentoSicoob("NCE")]
        NotaDeCreditoAExportacao = 9,
        [Description("Nota de Crédito Industrial")]
        [SiglaEspecieDocumentoSicoob("NCI")]
        NotaDeCreditoIndustrial = 10,
        [Description("Nota de Crédito Rural")]
        [SiglaEspecieDocumentoSicoob("NCR")]
        NotaDeCreditoRural = 11,
        [Description("Nota Promissória")]
        [SiglaEspecieDocumentoSicoob("NP")]
        NotaPromissoria = 12,
        [Description("Nota Promissória Rural")]
        [SiglaEspecieDocumentoSicoob("NPR")]
        NotaPromissoriaRural = 13,
        [Description("Triplicata Mercantil")]
        [SiglaEspecieDocumentoSicoob("TM")]
        TriplicataMercantil = 14,
        [Description("Triplicata de Serviço")]
        [SiglaEspecieDocumentoSicoob("TS")]
        TriplicataDeServico = 15,
        [Description("Nota de Seguro")]
        [SiglaEspecieDocumentoSicoob("NS")]
        NotaDeSeguro = 16,
        [Description("Recibo")]
        [SiglaEspecieDocumentoSicoob("RC")]
        Recibo = 17,
        [Description("Fatura")]
        [SiglaEspecieDocumentoSicoob("FAT")]
        Fatura = 18,
        [Description("Nota de Débito")]
        [SiglaEspecieDocumentoSicoob("ND")]
        NotaDeDebito = 19,
        [Description("Apólice de Seguro")]
        [SiglaEspecieDocumentoSicoob("AP")]
        ApoliceDeSeguro = 20,
        [Description("Mensalidade Escolar")]
        [SiglaEspecieDocumentoSicoob("ME")]
        MensalidadeEscolar = 21,
        [Description("Parcela de Consórcio")]
        [SiglaEspecieDocumentoSicoob("PC")]
        ParcelaDeConsorcio = 22,
        [Description("Nota Fiscal")]
        [SiglaEspecieDocumentoSicoob("NF")]
        NotaFiscal = 23,
        [Description("Documento de Dívida")]
        [SiglaEspecieDocumentoSicoob("DD")]
        DocumentoDeDivida = 24,
        [Description("Cédula de Produto Rural")]
        [SiglaEspecieDocumentoSicoob("CPR")]
        CedulaDeProdutoRural = 25,

        /// <summary>
        /// The numbers jump from 25 to 32 here; casting any of 26 to 31 yields a value with no
        /// member, and no Description or sigla can be found for it.
        /// </summary>
        [Description("Boleto de Proposta")]
        [SiglaEspecieDocumentoSicoob("BDP")]
        BoletoDeProposta = 32,

        /// <summary>
        /// Outros sits at 99, apart from the rest, as the catch-all kind with its own sigla OU.
        /// </summary>
        [Description("Outros")]
        [SiglaEspecieDocumentoSicoob("OU")]
        Outros = 99
    }
}
