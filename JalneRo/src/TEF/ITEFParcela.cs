using System;

namespace JalneRo.TEF
{
	/// <summary>
	/// Parcela de uma venda enviada ao TEF: valor, retorno da transacao e dados do comprovante.
	/// </summary>
	public interface ITEFParcela
	{
		bool TEFIgnorado { get; set; }
		decimal Valor { get; set; }
		bool FormaPagamentoPix { get; }
		ClsTEFRetorno RetornoTEF { get; set; }
		ClsTEFPendente TEFPendente { get; set; }
		DateTime Data { get; }
		DateTime DataVencimento { get; }
		long COOCCD { get; set; }
		long COOCupomFiscal { get; }
		int Sequencial { get; set; }
		ITEFVenda Venda { get; }
		EnumTipoTef TipoTef { get; set; }
	}
}
