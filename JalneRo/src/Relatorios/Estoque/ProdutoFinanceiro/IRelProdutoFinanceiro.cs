/*
 * Financial stock report: the header holds filter texts, price-display flags, stock limits and the
 * items, and each item exposes prices, stock, totals and concatenated barcodes.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Estoque.ProdutoFinanceiro
{
    public interface IRelProdutoFinanceiro
    {
        string Fornecedor { get; }
        string Grupo { get; }
        string Subgrupo { get; }
        bool ShowCodBarras { get; }
        /// <summary>
        /// Get-only, but its type is List, so callers can add or remove items in whatever list is
        /// returned.
        /// </summary>
        List<IRelProdutoFinanceiroItem> Produtos { get; }
        bool ExibirPrecoCusto { get; }
        bool ExibirPrecoVenda { get; }
        bool ExibirPrecoAmbos { get; }
        bool UsouEstoqueLimiteMaior { get; }
        decimal EstoqueLimiteMaior { get; }
        bool UsouEstoqueLimiteMenor { get; }
        decimal EstoqueLimiteMenor { get; }
        bool VerInativos { get; }
    }

    public interface IRelProdutoFinanceiroItem
    {
        /// <summary>
        /// Returns the header type, so an item can read report-wide settings such as the price
        /// flags.
        /// </summary>
        IRelProdutoFinanceiro GetOwner();
        string Codigo { get; }
        string Descricao { get; }
        string DescricaoUnidade { get; }
        decimal PrecoCusto { get; }
        decimal PrecoVenda { get; }
        decimal QtdEstoque { get; }
        decimal TotalEstoquePrecoCusto { get; }
        decimal TotalEstoquePrecoVenda { get; }
        decimal TotalEstoque { get; }
        string CodigoDeBarrasConcatenado { get; }
    }
}
