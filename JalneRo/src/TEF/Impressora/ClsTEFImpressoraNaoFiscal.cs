using JalneRo.ImpressoraNaoFiscal;

namespace JalneRo.TEF.Impressora
{
	/// <summary>
	/// Comprovantes do TEF na impressora nao fiscal (NFC-e / homologacao): cada via e um texto
	/// seguido do corte do papel.
	/// </summary>
	public class ClsTEFImpressoraNaoFiscal : ClsTEFImpressora
	{
		/// <summary>
		/// Na impressora nao fiscal nao ha cupom aberto a concluir: o documento da venda e emitido
		/// pelo caixa depois da aprovacao.
		/// </summary>
		public override void FinalizarCupom(ITEFVenda pVenda)
		{
		}

		protected override void ImprimirTexto(string pTexto, string pDescricao)
		{
			var impressora = ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
			if (impressora == null) throw new ExcTEFImpressora("Impressora não fiscal não configurada.");
			impressora.ImprimirTexto(pTexto);
			impressora.AcionarGuilhotina();
		}
	}
}
