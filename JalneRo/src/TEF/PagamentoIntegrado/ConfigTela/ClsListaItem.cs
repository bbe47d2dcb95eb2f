namespace JalneRo.TEF.PagamentoIntegrado.ConfigTela
{
	/// <summary>
	/// Uma opcao de lista: o codigo digitado como atalho, o texto exibido e o valor devolvido.
	/// </summary>
	public class ClsListaItem
	{
		public ClsListaItem(int codigo, string descricao, object valor)
		{
			this.Codigo = codigo;
			this.Descricao = descricao;
			this.Valor = valor;
		}

		public int Codigo { get; }
		public string Descricao { get; }
		public object Valor { get; }

		public string Display => Codigo + " - " + Descricao;
	}
}
