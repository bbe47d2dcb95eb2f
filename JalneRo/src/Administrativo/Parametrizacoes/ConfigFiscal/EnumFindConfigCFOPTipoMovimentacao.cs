/*
 * Movement categories for finding a CFOP configuration. They have no explicit values, so Devolucao
 * is 0 and OutrasOperacoes is 9.
 */
namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public enum EnumFindConfigCFOPTipoMovimentacao
    {
        Devolucao,
        RessarcimentoIcmsSt,
        Tranferencia,
        VendaCompra,
        VendaNFeComBaseNaNFCe,
        VendaComEntregaFutura,
        EntrefaEfetivaVendaEntregaFutura,
        ProdutoFinanceiro,
        Gorjeta,
        OutrasOperacoes,
    }
}
