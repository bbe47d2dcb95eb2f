/*
 * The same two filter-combination choices as OpcaoFiltroCliente, with identical names, values and
 * labels, applied to products.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto
{
    public enum OpcaoFiltroProduto
    {
        [Description("Com todos os filtros")]
        ComTodosOsFiltros,
        [Description("Com qualquer um dos filtros")]
        ComQualquerUmDosFiltros
    }
}
