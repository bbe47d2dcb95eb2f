/*
 * Payment type: cash (1) or on credit (2); 0 is unnamed.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.DescontoCondicional
{
	public enum EnumTipoPagamento
	{
		[Description("À vista")]
		AVista = 1,

		[Description("A prazo")]
		APrazo = 2,
	}
}
