/*
 * Chooses the basis of the ABC split, and each Description states its own split: products 20/30/50
 * or sales 80/15/5 percent.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public enum EnumTipoAgrupadorAbc
    {
        [Description("Produtos (A=20%, B=30% e C=50%)")]
        PercentualProdutos,
        [Description("Vendas (A=80%, B=15% e C=5%)")]
        PercentualVendas
    }
}
