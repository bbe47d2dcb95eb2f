/*
 * Report header with the filtered period text and the list of movement rows.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Estoque.ProdutoMovimentacao
{
    public interface IRelProdutoMovimentacao
    {
        string PeriodoFiltrado { get; }
        List<IRelProdutoMovimentacaoItem> Itens { get; }
    }
}
