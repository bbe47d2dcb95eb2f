namespace JalneRo.TEF
{
	/// <summary>
	/// Meio pelo qual uma parcela foi paga no cartao: o TEF configurado ou o pagamento integrado
	/// (POS). Gravado pelo nome em tef_retorno.tipo_tef.
	/// </summary>
	public enum EnumTipoTef
	{
		Tef,
		PagamentoIntegrado
	}
}
