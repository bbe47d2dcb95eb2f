/*
 * Lists document kinds under the Sicredi type; each Description ends with its short abbreviation
 * in parentheses, except Outros.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.EspecieDocumento.Sicredi
{
    public enum EspecieDocumentoSicredi
    {
        [Description("Duplicata Mercantil para Indicação (DMI)")]
        DuplicataMercantilIndicacao = 65,
        [Description("Duplicata Rural (DR)")]
        DuplicataRural = 66,
        [Description("Nota Promissória (NP)")]
        NotaPromissoria = 67,
        [Description("Nota Promissória Rural (NPR)")]
        NotaPromissoriaRural = 68,
        /// <summary>
        /// Values run from 65 to 75 but skip 70, so NotaSeguro is 69 and Recibo is 71; a cast of 0
        /// or 70 matches no member.
        /// </summary>
        [Description("Nota de Seguro (NS)")]
        NotaSeguro = 69,
        [Description("Recibo (RC)")]
        Recibo = 71,
        [Description("Letra de Cambio (LC)")]
        LetraCambio = 72,
        [Description("Nota de Débito (ND)")]
        NotaDebito = 73,
        [Description("Duplicata de Serviço para Indicação (DSI)")]
        DuplicataServicoIndicacao = 74,
        [Description("Outros")]
        Outros = 75
    }
}
