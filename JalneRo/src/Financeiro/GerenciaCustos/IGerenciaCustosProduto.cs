/*
 * Product as edited in cost management: cost, other costs, margin and sale price are writable.
 * Clone and Update support working on a copy and copying its values back.
 */
namespace JalneRo.Financeiro.GerenciaCustos
{
	public interface IGerenciaCustosProduto
	{
		string Codigo { get; }
		string Descricao { get; }
		decimal PrecoCusto { get; set; }
		decimal OutrosCustos { get; set; }
		decimal Margem { get; set; }
		decimal PrecoVenda { get; set; }
		IGerenciaCustosProduto Clone();
		void Update(IGerenciaCustosProduto pProdutoNew);
		long GetId();

        decimal QtdEstoque { get; }
	}
}
