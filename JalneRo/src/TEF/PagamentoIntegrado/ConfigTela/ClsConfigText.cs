using System;

namespace JalneRo.TEF.PagamentoIntegrado.ConfigTela
{
	/// <summary>
	/// Passo de digitacao de um valor (monetario, numero ou texto).
	/// </summary>
	public class ClsConfigText : ClsConfigTela
	{
		public ClsConfigText(EnumTipoValor tipoValor, string descricao, string valor, Action<object> onValidar) : base(tipoValor, descricao)
		{
			this.Valor = valor;
			this.OnValidar = onValidar;
			this.ProximoHabilitado = true;
			this.CancelarHabilitado = true;
		}
	}
}
