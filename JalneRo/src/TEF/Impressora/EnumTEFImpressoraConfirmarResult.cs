namespace JalneRo.TEF.Impressora
{
	/// <summary>
	/// Resposta do operador a pergunta "O cupom TEF foi impresso corretamente?".
	/// </summary>
	public enum EnumTEFImpressoraConfirmarResult
	{
		Nao = 0,
		Sim = 1,
		Reimprime = 2
	}

	/// <summary>
	/// Pergunta ao operador se o comprovante saiu corretamente.
	/// </summary>
	public delegate EnumTEFImpressoraConfirmarResult EventTEFImpressoraConfirmar();
}
