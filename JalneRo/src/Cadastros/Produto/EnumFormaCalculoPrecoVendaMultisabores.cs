/*
 * Multi-flavour price calculation: proportional (1) or highest price (2).
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto
{
	public enum EnumFormaCalculoPrecoVendaMultisabores
	{
		[Description("Proporcional")]
		Proporcional = 1,

		[Description("Maior preço")]
		MaiorPreco = 2
	}
}
