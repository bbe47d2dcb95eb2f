using System;
using System.Collections.Generic;

namespace JalneRo.TEF.PagamentoIntegrado.ConfigTela
{
	/// <summary>
	/// O que a tela do pagamento integrado deve exibir num passo: tipo do campo, texto, valor
	/// inicial, botoes habilitados e a validacao do valor informado (lanca excecao quando
	/// invalido).
	/// </summary>
	public class ClsConfigTela
	{
		protected ClsConfigTela(EnumTipoValor? tipoValor, string descricao)
		{
			this.TipoValor = tipoValor;
			this.Descricao = descricao;
		}

		public EnumTipoValor? TipoValor { get; protected set; }
		public string Descricao { get; protected set; }
		public string Valor { get; protected set; }
		public int MaxLength { get; protected set; } = 32767;
		public Action<object> OnValidar { get; protected set; }
		public List<ClsListaItem> Opcoes { get; protected set; }
		/// <summary>
		/// Posicao (a partir de 1) da opcao selecionada ao abrir a lista.
		/// </summary>
		public int Posicao { get; protected set; }

		public bool RetornarHabilitado { get; protected set; }
		public bool ProximoHabilitado { get; protected set; }
		public bool CancelarHabilitado { get; protected set; }
		public bool IgnorarHabilitado { get; protected set; }
		public bool OkHabilitado { get; protected set; }
	}
}
