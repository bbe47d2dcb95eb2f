/*
 * Grouping choice with explicit values; Nenhum is 0, so it is also the value of an unset field.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto
{
    public enum EnumUltimaCompraPorProdutoAgrupador
    {
        [Description("Nenhum")]
        Nenhum = 0,
        [Description("Menor valor por fornecedor")]
        MenorValorPorFornecedor = 1,
        [Description("Última compra por fornecedor")]
        UltimaCompraPorFornecedor = 2
    }
}
