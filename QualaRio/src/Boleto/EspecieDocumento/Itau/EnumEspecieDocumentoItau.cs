/*
 * Lists document kinds under the Itau type, each with an explicit number and an upper-case
 * Description label.
 */
using System.ComponentModel;

namespace QualaRio.Boleto.EspecieDocumento.Itau
{
    public enum EnumEspecieDocumentoItau
    {
        [Description("DUPLICATA MERCANTIL")]
        DuplicataMercantil = 1,
        [Description("NOTA PROMISSÓRIA")]
        NotaPromissoria = 2,
        [Description("NOTA DE SEGURO")]
        NotaSeguro = 3,
        [Description("MENSALIDADE ESCOLAR")]
        MensalidadeEscolar = 4,
        [Description("RECIBO")]
        Recibo = 5,
        [Description("CONTRATO")]
        Contrato = 6,
        [Description("COSSEGUROS")]
        Cosseguros = 7,
        [Description("DUPLICATA DE SERVIÇO")]
        DuplicataServico = 8,
        [Description("LETRA DE CÂMBIO")]
        LetraCambio = 9,
        /// <summary>
        /// The numbering skips 10 to 12 and 14, so NotaDebitos is 13 and DocumentoDivida is 15;
        /// casting a skipped number gives an unnamed value.
        /// </summary>
        [Description("NOTA DE DÉBITOS")]
        NotaDebitos = 13,
        [Description("DOCUMENTO DE DÍVIDA")]
        DocumentoDivida = 15,
        [Description("ENCARGOS CONDOMINIAIS")]
        EncargosCondominiais = 16,
        [Description("CONTA DE PRESTAÇÃO DE SERVIÇOS")]
        ContaPrestacaoServicos = 17,
        /// <summary>
        /// Diversos at 99 stands apart as the catch-all.
        /// </summary>
        [Description("DIVERSOS")]
        Diversos = 99
    }
}
