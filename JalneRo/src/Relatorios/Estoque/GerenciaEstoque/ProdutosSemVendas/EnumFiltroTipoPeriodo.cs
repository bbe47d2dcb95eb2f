/*
 * Values 1, 30 and 365 are explicit and non-consecutive, and the default 0 matches no member.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas
{
    public enum EnumFiltroTipoPeriodo
    {
        [Description("Dia")] Dia = 1,
        [Description("Mês")] Mes = 30,
        [Description("Ano")] Ano = 365
    }
}
