using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.TEF.Impressora
{
	/// <summary>
	/// Impressao dos comprovantes do TEF. Cada via e impressa como um texto; quando ha
	/// confirmacao, o operador responde se o comprovante saiu: "Reimprime" imprime de novo e
	/// "Nao" lanca ExcTEFImpressora, para que quem chamou desfaca a transacao.
	/// </summary>
	public abstract class ClsTEFImpressora
	{
		#region Methods

		/// <summary>
		/// Conclui o documento da venda aprovada no TEF.
		/// </summary>
		public abstract void FinalizarCupom(ITEFVenda pVenda);

		/// <summary>
		/// Imprime um texto (uma via) na impressora.
		/// </summary>
		protected abstract void ImprimirTexto(string pTexto, string pDescricao);

		/// <summary>
		/// Imprime os comprovantes de venda (CCD) das parcelas aprovadas.
		/// </summary>
		public void ImprimirCCD(List<ITEFParcela> pParcelas, EventTEFImpressoraConfirmar pConfirmar = null)
		{
			List<ClsTEFImpressoraComprovante> comprovantes = pParcelas
				.Where(it => it.RetornoTEF != null)
				.Select(it => new ClsTEFImpressoraComprovante { PrimeiraVia = it.RetornoTEF.PrimeiraViaVenda, SegundaVia = it.RetornoTEF.SegundaViaVenda })
				.ToList();

			ImprimirRelatorioGerencial(comprovantes, "CCD", pConfirmar);
		}

		public void ImprimirRelatorioGerencial(List<ClsTEFImpressoraComprovante> pComprovantes, string pDescricao, EventTEFImpressoraConfirmar pConfirmar = null)
		{
			EnumTEFImpressoraConfirmarResult resultado;
			do
			{
				try
				{
					foreach (ClsTEFImpressoraComprovante comprovante in pComprovantes)
					{
						if (!string.IsNullOrWhiteSpace(comprovante.PrimeiraVia))
							ImprimirTexto(comprovante.PrimeiraVia, pDescricao);
						if (!string.IsNullOrWhiteSpace(comprovante.SegundaVia))
							ImprimirTexto(comprovante.SegundaVia, pDescricao);
					}
				}
				catch (ExcTEFImpressora)
				{
					throw;
				}
				catch (Exception ex)
				{
					throw new ExcTEFImpressora("Não foi possível imprimir o " + pDescricao + ".\r\n" + ex.Message, ex);
				}

				resultado = pConfirmar == null ? EnumTEFImpressoraConfirmarResult.Sim : pConfirmar();
			}
			while (resultado == EnumTEFImpressoraConfirmarResult.Reimprime);

			if (resultado == EnumTEFImpressoraConfirmarResult.Nao)
				throw new ExcTEFImpressora("Impressão do " + pDescricao + " não confirmada.");
		}

		#endregion Methods
	}
}
