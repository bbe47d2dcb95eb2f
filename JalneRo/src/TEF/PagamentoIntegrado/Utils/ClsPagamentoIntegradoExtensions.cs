/*
 * Maps a hub transaction DTO to the ClsTEFRetorno stored on a payment installment, and back again.
 * ToTEFRetorno copies the hub's identifiers, authorization, NSU, installments, acquirer, CNPJ and
 * card brand, and it derives the product and the card type from the hub payment kind through
 * GetTipoCartao. ToTransacaoHubDto rebuilds a DTO from a stored return. The hub payment kind, the
 * PDV and the installment type are not kept in the return, so they come back null.
 */
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe.FormaPagamento;
using JalneRo.PagamentoIntegrado.Dtos;
using JalneRo.PagamentoIntegrado.Enums;
using JalneRo.Padroes.Componentes.Pagamento;
using System;

namespace JalneRo.TEF.PagamentoIntegrado.Utils
{
	/// <summary>
	/// Conversao entre a transacao do hub do pagamento integrado e o retorno do TEF gravado na
	/// parcela (tef_retorno).
	/// </summary>
	public static class ClsPagamentoIntegradoExtensions
	{
		/// <summary>
		/// O id da transacao no hub fica em TransacaoCodigo e o serial da maquininha em
		/// SerialDispositivo, para que a transacao possa ser cancelada depois.
		/// </summary>
		public static ClsTEFRetorno ToTEFRetorno(this ClsTransacaoHubDto transacao, long codigoOperacao, decimal valor, bool? multiplosPagamentos = null)
		{
			// A blank CNPJ becomes null instead of a ClsCNPJ, and a brand number that
			// EnumBandeiraCartao does not define becomes null instead of an undefined enum value.
			// The authorization code fills both TransacaoAutorizacao and NumeroAutorizacaoNFCe,
			// and a null Tipo leaves TransacaoProduto null.
			ClsTEFRetorno retorno = new ClsTEFRetorno(codigoOperacao, valor, multiplosPagamentos, transacao.SerialPOS)
			{
				TipoTef = EnumTipoTef.PagamentoIntegrado,
				TransacaoCodigo = transacao.Id,
				TransacaoAutorizacao = transacao.CodigoAutorizacao,
				NumeroAutorizacaoNFCe = transacao.CodigoAutorizacao,
				TransacaoNsu = transacao.Nsu,
				TransacaoParcela = transacao.Parcelas,
				TransacaoRede = transacao.NomeAdquirente,
				CnpjCredenciadora = string.IsNullOrWhiteSpace(transacao.CnpjInstituicaoFinanceira) ? null : new ClsCNPJ(transacao.CnpjInstituicaoFinanceira),
				Bandeira = Enum.IsDefined(typeof(EnumBandeiraCartao), transacao.BandeiraCartao) ? (EnumBandeiraCartao?)transacao.BandeiraCartao : null,
				DataHoraCriado = transacao.DataHoraCriado,
				DataHoraCancelada = transacao.DataHoraCancelada,
				TransacaoProduto = transacao.Tipo?.GetDescription(),
				TransacaoTipoCartao = GetTipoCartao(transacao.Tipo),
			};

			// Only Pix sets the administrator, to the description of the Pix payment form.
			if (transacao.Tipo == EnumFormaPagamentoHub.Pix)
				retorno.TransacaoAdministradora = EnumFormasPagamento.Pix.GetDescription();

			return retorno;
		}

		public static ClsTransacaoHubDto ToTransacaoHubDto(this ClsTEFRetorno retorno, string origemConexaoId, string serialDispositivo)
		{
			// The stored TransacaoCodigo fills both id and codigoTransacao, and the return's
			// SerialDispositivo goes back as serialPOS. A missing brand is sent as 0, and
			// CodigoOperacao travels as text in codigoExterno.
			return new ClsTransacaoHubDto(
				serialPOS: retorno.SerialDispositivo,
				serialCliente: null,
				serialDispositivo: serialDispositivo,
				origemConexaoId: origemConexaoId,
				id: retorno.TransacaoCodigo,
				codigoAutorizacao: retorno.TransacaoAutorizacao,
				codigoTransacao: retorno.TransacaoCodigo,
				valor: retorno.TransacaoValor,
				nsu: retorno.TransacaoNsu,
				parcelas: retorno.TransacaoParcela,
				nomeAdquirente: retorno.TransacaoRede,
				cnpjInstituicaoFinanceira: retorno.CnpjCredenciadora?.CNPJSemFormatacao,
				bandeiraCartao: retorno.Bandeira.HasValue ? (int)retorno.Bandeira.Value : 0,
				codigoExterno: retorno.CodigoOperacao.ToString(),
				dataHoraCriado: retorno.DataHoraCriado,
				dataHoraCancelada: retorno.DataHoraCancelada,
				tipo: null,
				pdv: null,
				tipoParcelamento: null);
		}

		/// <summary>
		/// Meal and food vouchers both map to the voucher type; Pix, a null kind or any other value
		/// falls to the "other" type.
		/// </summary>
		private static string GetTipoCartao(EnumFormaPagamentoHub? tipo)
		{
			switch (tipo)
			{
				case EnumFormaPagamentoHub.CartaoCredito:
					return ClsTEFRetorno.TIPO_CARTAO_CREDITO;
				case EnumFormaPagamentoHub.CartaoDebito:
					return ClsTEFRetorno.TIPO_CARTAO_DEBITO;
				case EnumFormaPagamentoHub.ValeAlimentacao:
				case EnumFormaPagamentoHub.ValeRefeicao:
					return ClsTEFRetorno.TIPO_CARTAO_VOUCHER;
				default:
					return ClsTEFRetorno.TIPO_CARTAO_OUTRO;
			}
		}
	}
}
