/*
 * Lists document kinds under the Santander type with explicit numbers and Description labels; no
 * member uses 4, so Recibo is 5 and numbering resumes at 6.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.EspecieDocumento.Santander
{
    public enum EnumEspecieDocumentoSantander
    {
        [Description("Duplicata")]
        Duplicata = 1,
        [Description("Nota promissória")]
        NotaPromissoria = 2,
        [Description("Apólice / Nota de seguro")]
        ApoliceOuNotaDeSeguro = 3,
        [Description("Recibo")]
        Recibo = 5,
        [Description("Duplicata de serviço")]
        DuplicataDeServico = 6,
        [Description("Letra de cambio")]
        LetraDeCambio = 7
    }
}
