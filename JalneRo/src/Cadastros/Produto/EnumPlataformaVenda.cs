/*
 * Sales platforms numbered 0 to 3, with QualquerOpcao set apart at 99 as the any-option value.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.Produto
{
	public enum EnumPlataformaVenda
	{
		[Description("iFood")]
		IFood = 0,

		[Description("Tray")]
		Tray = 1,

		[Description("Catálogo Online")]
		CatalogoOnline = 2,

		[Description("Menu Digital")]
		MenuDigital = 3,

		[Description("Qualquer opção")]
		QualquerOpcao = 99
	}
}
