/*
 * Fingers numbered 1 to 5 for the right hand and 6 to 10 for the left, in the same finger order on
 * each hand; 0 is unnamed.
 */
namespace JalneRo.Cadastros.ImpressaoDigital
{
	public enum EnumDedo
	{
		PolegarDireito = 1,
		IndicadorDireito = 2,
		MedioDireito = 3,
		AnularDireito = 4,
		MinimoDireito = 5,
		PolegarEsquerdo = 6,
		IndicadorEsquerdo = 7,
		MedioEsquerdo = 8,
		AnularEsquerdo = 9,
		MinimoEsquerdo = 10,
	}
}
