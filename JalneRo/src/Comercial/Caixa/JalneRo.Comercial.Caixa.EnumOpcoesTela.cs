/*
 * Lists screen options: payment forms, nothing to settle, change given out, and payment condition.
 */
namespace JalneRo.Comercial.Caixa
{
    public enum EnumOpcoesTela
    {
        FormasPagamento,
        SemValorAAcertar,
        TrocoSaida,
        CondicaoPagamento
    }
}
