/*
 * Cash summary sections, each with an upper-case Description title; the implicit values 0 to 6
 * follow declaration order, so inserting a member shifts every value after it.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{
    public enum EnumTipoResumo
    {
        [Description("VENDAS")]
        Vendas,
        [Description("RECEBIMENTOS DETALHADOS")]
        RecebimentosDetalhado,
        [Description("PAGAMENTOS DETALHADOS")]
        PagamentosDetalhado,
        [Description("ENTRADAS")]
        Entradas,
        [Description("SAÍDAS")]
        Saidas,
        [Description("TOTAIS POR FORMA DE PAGAMENTO")]
        TotaisFormaPagamento,
        [Description("CARTOES DETALHADOS")]
        CartoesDetalhado
    }
}
