/*
 * Lists payment forms for credit sales, each with a display text.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa
{
    public enum EnumFormaPagCaixaAPrazo
    {
        [Description("Boleto")] Boleto, 
        [Description("Cartão")] Cartao,
        [Description("Cheque")] Cheque, 
        [Description("Nota Promissória")] Nota_Promissoria,
        [Description("Dinheiro")] Dinheiro,
        [Description("Pix")] Pix,
        [Description("Outros")] Outros,
        /// <summary>
        /// Indefinida carries an empty description, unlike the other members.
        /// </summary>
        [Description("")] Indefinida
    }

}
