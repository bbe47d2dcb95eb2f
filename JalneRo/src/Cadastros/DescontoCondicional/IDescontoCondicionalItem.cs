/*
 * An item that a conditional discount acts on. It exposes its product or service, its owner, its
 * quantity, its gross-plus-surcharge total, and its current and nullable previous discount totals.
 */
using JalneRo.Cadastros.Produto;

namespace JalneRo.Cadastros.DescontoCondicional
{
	public interface IDescontoCondicionalItem
	{
		IProdutoOuServico GetProdutoOuServico();

		IDescontoCondicionalOwner GetOwner();

		decimal? ValorDescontoTotalOld { get; set; }

		decimal ValorDescontoTotal { get; set; }

		decimal ValorBrutoMaisAcrescimoTotal { get; }

		decimal Qtd { get; }
	}
}
