/*
 * Expense apportioning basis with display labels; values start at 1, so the default 0 names no
 * member.
 */
using System.ComponentModel;

namespace JalneRo.Estoque.Compra
{
	public enum EnumFormaRateioDespesas
	{
		[Description("Quantidade")]
		Quantidade = 1,

		[Description("Valor R$")]
		Valor = 2
	}
}
