namespace JalneRo.TEF.PagamentoIntegrado.RetornoTela
{
	/// <summary>
	/// Resposta de um passo da tela: a acao escolhida e o valor informado.
	/// </summary>
	public class ClsRetornoCampo<T>
	{
		public ClsRetornoCampo(EnumAcao acao, T resultado)
		{
			this.Acao = acao;
			this.Resultado = resultado;
		}

		public EnumAcao Acao { get; }
		public T Resultado { get; }
	}
}
