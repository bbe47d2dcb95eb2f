namespace JalneRo.TEF.PagamentoIntegrado.ConfigTela
{
	/// <summary>
	/// Passo que so exibe uma mensagem (com Ok, com Sim/Nao ou de andamento, com Cancelar).
	/// </summary>
	public class ClsConfigMensagem : ClsConfigTela
	{
		public ClsConfigMensagem(EnumTipoValor tipoValor, string mensagem, bool cancelarHabilitado = true, bool okHabilitado = true, bool ignorarHabilitado = false) : base(tipoValor, mensagem)
		{
			this.CancelarHabilitado = cancelarHabilitado;
			this.OkHabilitado = okHabilitado;
			this.IgnorarHabilitado = ignorarHabilitado;
		}
	}
}
