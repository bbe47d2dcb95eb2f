/*
 * How a conditional discount is applied: mandatory (0) or optional (1).
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.DescontoCondicional
{
	public enum EnumFormaAplicacao
	{
		[Description("Obrigatória")]
		Obrigatoria,

		[Description("Opcional")]
		Opcional
	}
}
