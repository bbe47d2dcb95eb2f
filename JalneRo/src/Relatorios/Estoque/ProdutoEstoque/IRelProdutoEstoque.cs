/*
 * Two internal interfaces for a stock report: the header holds filter texts, grouping mode, stock
 * limit settings and the product list, and each item carries product data, stock quantity and
 * cost.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoque
{
    interface IRelProdutoEstoque
    {
        string Fornecedor { get; }
        string Grupo { get; }
        string Subgrupo { get; }
        List<IRelProdutoEstoqueItem> Produtos { get; }
        TipoAgrupamento TipoAgrupamento { get; }
        /// <summary>
        /// Each stock limit is a bool flag paired with its own decimal value, so read both
        /// together.
        /// </summary>
        bool UsouEstoqueLimiteMaior { get; }
        decimal EstoqueLimiteMaior { get; }
        bool UsouEstoqueLimiteMenor { get; }
        decimal EstoqueLimiteMenor { get; }
        string Marca { get; }
        bool VerInativos { get; }
    }

    interface IRelProdutoEstoqueItem
    {
        string Codigo { get; }
        string Descricao { get; }
        string DescricaoUnidade { get; }
        string Grupo { get; }
        string Subgrupo { get; }
        string Fornecedor { get; }
        decimal QtdEstoque { get; }
        decimal PrecoCusto { get; }
    }
}
