/*
 * Owner of the items that conditional discounts apply to. It exposes the item list, the payment
 * type in force, a flag for while a discount is being applied, whether item discounts can be
 * reverted, the totals, the global percentages and the fee lists.
 */
using System.Collections.Generic;

namespace JalneRo.Cadastros.DescontoCondicional
{
	public interface IDescontoCondicionalOwner
	{
		List<IDescontoCondicionalItem> ItensNegociacao { get; }

		EnumTipoPagamento? TipoPagamentoDescontoCondicional { get; set; }

		bool AplicandoDescontoCondicional { get; set; }

		bool PodeReverterDescontoItem { get; }

		decimal ValorTotalSemDescontoAcrescimoGlobal { get; }

		decimal ValorTotalDescontos { get; }

		decimal DescontoPercentual { get; }

		decimal AcrescimoPercentual { get; }

		List<decimal> TaxasPercentual { get; }

		List<decimal> TaxasValor { get; }
	}
}
