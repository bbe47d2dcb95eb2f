namespace JalneRo.TEF.Impressora
{
	/// <summary>
	/// Textos das duas vias de um comprovante do TEF; uma via nula ou vazia nao e impressa.
	/// </summary>
	public class ClsTEFImpressoraComprovante
	{
		public string PrimeiraVia { get; set; }
		public string SegundaVia { get; set; }
	}
}
