namespace JalneRo.TEF.PagamentoIntegrado.ConfigTela
{
	/// <summary>
	/// Tipo de campo ou mensagem exibido na tela do pagamento integrado.
	/// </summary>
	public enum EnumTipoValor
	{
		Lista,
		Money,
		Numero,
		Texto,
		Mensagem,
		MensagemSimNao,
		MensagemAndamento
	}
}
