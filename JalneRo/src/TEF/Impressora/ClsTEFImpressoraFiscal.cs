using JalneRo.ImpressoraFiscal;

namespace JalneRo.TEF.Impressora
{
	/// <summary>
	/// Comprovantes do TEF na impressora fiscal (ECF), como relatorio gerencial.
	/// </summary>
	public class ClsTEFImpressoraFiscal : ClsTEFImpressora
	{
		public override void FinalizarCupom(ITEFVenda pVenda)
		{
			ClsImpressoraFiscal.GetInstancia().FinalizarCupom(pVenda as IImpressoraFiscalVenda);
		}

		protected override void ImprimirTexto(string pTexto, string pDescricao)
		{
			ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.ComprovanteTEF, pTexto);
		}
	}
}
