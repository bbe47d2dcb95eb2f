/*
 * One printed purchase line: the store's code, unit, quantity and prices, beside the supplier's
 * unit, quantity and gross unit price.
 */
namespace JalneRo.Estoque.Compra.Impresso
{
	public interface IImpressoCompraItem
	{
		string CodigoProduto { get; }
		string DescProduto { get; }
		string DescUnidade { get; }
		decimal PrecoBrutoUnitario { get; }
		decimal PrecoLiquidoTotal { get; }
		decimal Qtd { get; }
		string UNFornecedor { get; }
		decimal QtdFornecedor { get; }
		decimal PrecoBrutoUnitarioFornecedor { get; }
		decimal ValorDesconto { get; }
	}
}
