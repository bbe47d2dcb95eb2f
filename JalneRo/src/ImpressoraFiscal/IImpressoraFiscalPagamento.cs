/*
 * Payment line of a fiscal-printer sale: a label, an amount replaced through SetValor, and the
 * framework's payment form.
 */
using ImpressoraFiscalFramework;

namespace JalneRo.ImpressoraFiscal
{
	public interface IImpressoraFiscalPagamento
	{
		string DescricaoFormaPagamento { get; }
		decimal Valor { get; }
		EnumFormaPagamento GetFormaPagamento();
		void SetValor(decimal pValor);
    }
}
