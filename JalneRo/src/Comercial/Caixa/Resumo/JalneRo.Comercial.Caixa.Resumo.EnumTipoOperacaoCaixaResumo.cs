/*
 * Lists cash summary operations, each tagged with a display text and an EntradaOuSaida flag, true
 * for Venda and Recebimento and false for Pagamento and Devolucao.
 */
using System.ComponentModel;

namespace JalneRo.Comercial.Caixa.Resumo
{
    public enum EnumTipoOperacaoCaixaResumo
    {
        [Description("Venda")][EntradaOuSaida(true)] Venda,
        [Description("Recebimento")][EntradaOuSaida(true)] Recebimento, 
        /// <summary>
        /// Both reparcel kinds share the text "Reparcelamento" and both gift-card kinds share "Vale
        /// presente", so only the EntradaOuSaida flag tells each pair apart.
        /// </summary>
        [Description("Reparcelamento")][EntradaOuSaida(true)] RecebimentoReparcelado,
        [Description("Pagamento")][EntradaOuSaida(false)] Pagamento, 
        [Description("Reparcelamento")][EntradaOuSaida(false)] PagamentoReparcelado,
        [Description("Devolução")][EntradaOuSaida(false)] Devolucao,
        [Description("Vale presente")][EntradaOuSaida(true)] VendaValePresente,
        [Description("Vale presente")][EntradaOuSaida(false)] EmissaoValePresente,
    }
}
