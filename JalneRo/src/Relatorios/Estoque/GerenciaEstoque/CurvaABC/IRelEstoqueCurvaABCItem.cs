/*
 * Read-only ABC report row: the assigned category, product code, description, stock and unit,
 * quantity and value sold, and two decimal percentages.
 */
namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public interface IRelEstoqueCurvaABCItem
    {
        string CategoriaAbc { get; }
        string CodigoProduto { get; }
        string DescricaoProduto { get; }
        decimal QtdEstoqueProduto { get; }
        string UnidadeProduto { get; }
        decimal QtdVendida { get; }
        decimal ValorVendido { get; }
        decimal PercentualProduto { get; }
        decimal PercentualApuracao { get; }
    }
}
