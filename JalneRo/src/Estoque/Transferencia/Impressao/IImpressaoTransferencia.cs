/*
 * Data for printing a stock transfer between an origin store and a destination store, with its
 * item list.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Estoque.Transferencia.Impressao
{
	public interface IImpressaoTransferencia
	{
		long Codigo { get; }
		DateTime DataHoraTransferencia { get; }
		string StatusTransferencia { get; }
		bool IsPedidoTransferencia { get; }
		List<IImpressaoTransferenciaItem> Itens { get; }
		string Obs { get; }
		string LojaOrigem { get; }
		/// <summary>
		/// Paired with the DateTime below it, because DateTime cannot be null; a caller can test
		/// this flag before printing that date.
		/// </summary>
		bool TemDataHoraTransmissaoOrigem { get; }
		DateTime DataHoraTransmissaoOrigem { get; }
		string LojaDestino { get; }
		bool TemDataHoraConfirmacaoRecebimentoDestinatario { get; }
		DateTime DataHoraConfirmacaoRecebimentoDestinatario { get; }
	}
}
