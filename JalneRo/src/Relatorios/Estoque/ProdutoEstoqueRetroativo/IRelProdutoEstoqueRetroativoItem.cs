/*
 * Read-only retroactive stock row: formatted date, product code, description and unit, past stock
 * quantity, unit cost and total cost.
 */
namespace JalneRo.Relatorios.Estoque.ProdutoEstoqueRetroativo
{
    public interface IRelProdutoEstoqueRetroativoItem
    {
        string DataFormatada { get; }
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        string ProdutoDescricaoUnidade { get; }
        decimal QtdEstoqueRetroativo { get; }
        decimal PrecoCustoUnitario { get; }
        decimal PrecoCustoTotal { get; }
    }
}
