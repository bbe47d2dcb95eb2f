/*
 * Describes a boleto source: its id, due date, amount and full customer, plus a
 * ColunaAdicionalBoleto naming either id_negociacao_parcela or id_caixa_parcela.
 */
using System;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Boleto
{
	public enum ColunaAdicionalBoleto
	{
		id_negociacao_parcela,
		id_caixa_parcela
	}
	public interface IBoletoOrigem
	{
		long GetId();
		DateTime DataVencimento { get; }
		decimal Valor { get; }
		ClsClienteFull Cliente { get; }
		ColunaAdicionalBoleto Coluna { get; }
	}
}
