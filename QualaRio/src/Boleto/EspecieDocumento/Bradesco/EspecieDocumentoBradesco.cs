/*
 * Bradesco document types. Each value is the type's numeric code, and the Description attribute
 * holds its readable name.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.EspecieDocumento.Bradesco
{
    public enum EspecieDocumentoBradesco
    {
        [DescriptionAttribute("Duplicata mercantil")]
        DuplicataMercantil = 1,
        [DescriptionAttribute("Nota promissória")]
        NotaPromissoria = 2,
        [DescriptionAttribute("Nota de seguro")]
        NotaSeguro = 3,
        [DescriptionAttribute("Cobrança seriada")]
        CobrancaSeriada = 4,
        [DescriptionAttribute("Recibo")]
        Recibo = 5,
        /// <summary>
        /// The codes skip 6 to 9 and jump to 99, so the values cannot be walked as a continuous
        /// range.
        /// </summary>
        [DescriptionAttribute("Letra de câmbio")]
        LetraCambio = 10,
        [DescriptionAttribute("Nota de débito")]
        NotaDebito = 11,
        [DescriptionAttribute("Duplicata de serviço")]
        DuplicataServico = 12,
        [DescriptionAttribute("Outros")]
        Outros = 99,
    }
}
