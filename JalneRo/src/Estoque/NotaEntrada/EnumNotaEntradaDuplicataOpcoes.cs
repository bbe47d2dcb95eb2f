/*
 * How an entry note's installments are recorded, by payment kind with labels; nao_gerar is 0, the
 * default, and its label means nothing is posted.
 */
using System.ComponentModel;

namespace JalneRo.Estoque.NotaEntrada
{
	public enum EnumNotaEntradaDuplicataOpcoes
	{
		[Description("Não Lançar")]
		nao_gerar = 0,

		[Description("Dinheiro")]
		dinheiro = 1,

		[Description("Boleto")]
		boleto = 2,

		[Description("Nota Promissória")]
		nota_promissoria = 3,

		[Description("Cartão")]
		cartao = 4,

		[Description("Cheque")]
		cheque = 5
	}
}
