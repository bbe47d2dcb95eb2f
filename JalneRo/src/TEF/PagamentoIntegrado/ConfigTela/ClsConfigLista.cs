using System;
using System.Collections.Generic;

namespace JalneRo.TEF.PagamentoIntegrado.ConfigTela
{
	/// <summary>
	/// Passo de escolha numa lista; ignorarHabilitado permite seguir sem escolher.
	/// </summary>
	public class ClsConfigLista : ClsConfigTela
	{
		public ClsConfigLista(string descricao, List<ClsListaItem> opcoes, Action<object> onValidar, bool ignorarHabilitado) : base(EnumTipoValor.Lista, descricao)
		{
			this.Opcoes = opcoes;
			this.OnValidar = onValidar;
			this.Posicao = 1;
			this.ProximoHabilitado = true;
			this.CancelarHabilitado = true;
			this.IgnorarHabilitado = ignorarHabilitado;
		}
	}
}
