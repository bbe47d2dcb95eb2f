/*
 * Kind of source a cost update comes from, with labels; values are implicit, 0 through 3 in
 * declaration order.
 */
using System.ComponentModel;

namespace JalneRo.Financeiro.GerenciaCustos
{
	public enum EnumGerenciaCustosTipoFonte
	{
		[Description("Compra")]
		Compra,
		[Description("Nota Fiscal")]
		Nota_Fiscal,
		[Description("Avulso")]
		Avulso,
		[Description("Avulso Vários")]
		AvulsoVarios
	}
}
