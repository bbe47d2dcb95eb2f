using System;

namespace JalneRo.TEF.Impressora
{
	/// <summary>
	/// Falha (ou impressao nao confirmada pelo operador) ao imprimir um comprovante do TEF.
	/// </summary>
	public class ExcTEFImpressora : Exception
	{
		public ExcTEFImpressora(string pMessage) : base(pMessage) { }

		public ExcTEFImpressora(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
	}
}
