/*
 * Which date a period filter uses, with labels; the user-entered date is 0.
 */
using System.ComponentModel;

namespace JalneRo.Estoque.NotaEntrada
{
	public enum EnumTipoPeriodo
	{
		[Description("Data")]
		DataInformadaPeloUsuario,

		[Description("Emissão")]
		Emissao,

		[Description("Saída")]
		Saida
	}
}
