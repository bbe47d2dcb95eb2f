/*
 * Explicit values start at 1, so default(TipoAgrupamento) is 0 and matches no member.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoque
{
    public enum TipoAgrupamento
    {
        [Description("Nenhum")]
        Nenhum = 1,
        [Description("Fornecedor")]
        Fornecedor = 2,
        [Description("Grupo")]
        Grupo = 3
    }
}
