namespace JalneRo.TEF.PagamentoIntegrado.RetornoTela
{
	/// <summary>
	/// Botao com que o operador respondeu a um passo da tela do pagamento integrado.
	/// </summary>
	public enum EnumAcao
	{
		Proximo,
		Anterior,
		Cancelar,
		Ignorar,
		Ok,
		Sim,
		Nao
	}
}
