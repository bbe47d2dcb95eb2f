/*
 * Coverage periods whose values are day counts, so (int)Mensal is 30. Personalizado is -1, which
 * is not a count.
 */
namespace JalneRo.Estoque.SugestaoCompra
{
	public enum EnumOpcoesDiasASuprir
	{
		Semanal = 7,

		Quinzenal = 15,

		Mensal = 30,

		Bimestral = 60,

		Trimestral = 90,

		Semestral = 180,

		Personalizado = -1
	}
}
