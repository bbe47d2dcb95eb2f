/*
 * Lists the row kinds of a cash summary, mixing operation kinds (Venda through ValePresente) and
 * payment forms (Dinheiro through Outros) in one enum, each with a display text.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa.Resumo
{
    public enum EnumTipoFormaPagamentoCaixaResumo
    {
        [Description("Venda")] Venda, 
        [Description("Devolução")] Devolucao,
        [Description("Recebimento")] Recebimento, 
        [Description("Pagamento")] Pagamento,
        [Description("Venda vale presente")] VendaValePresente, 
        [Description("Emissão vale presente")] EmissaoValePresente,
        [Description("Vale presente")] ValePresente,
        /// <summary>
        /// Payment forms begin here at implicit value 7, after the seven operation kinds numbered 0
        /// to 6.
        /// </summary>
        [Description("Dinheiro")] Dinheiro, 
        [Description("Cartão")] Cartao, 
        [Description("Cheque")] Cheque, 
        [Description("Nota promissória")] NotaPromissoria,
        [Description("Boleto")] Boleto,
        [Description("Pix")] Pix,
        [Description("Outros")] Outros
    }
}
