
/*
 * SiTef-specific exceptions built on ExcTEF; the uninitialised-module variant has a fixed -1
 * message ending with the name of the called method.
 */
namespace JalneRo.TEF.SiTef
{
	public class ExcSiTef : ExcTEF
	{
		public ExcSiTef(string pMessage)
			: base(pMessage)
		{
		}
	}

	public class ExcSiTefModuloNaoInicializado : ExcSiTef
	{
		public ExcSiTefModuloNaoInicializado(string pDescricaoMetodo)
			: base("Erro: -1: Módulo não inicializado. O PDV tentou chamar alguma rotina sem antes executar a função configura." + "\n" + "Método: " + pDescricaoMetodo)
		{
		}
	}
}
