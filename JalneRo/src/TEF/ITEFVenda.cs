namespace JalneRo.TEF
{
	/// <summary>
	/// Venda paga por TEF (cartao ou pagamento integrado).
	/// </summary>
	public interface ITEFVenda
	{
		string NomeOperadorCaixa { get; }

		string Codigo { get; }

		void FinalizarCupom();
	}
}
