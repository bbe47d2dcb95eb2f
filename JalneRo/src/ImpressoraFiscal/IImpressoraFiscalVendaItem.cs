/*
 * One sale item as sent to the fiscal printer: quantity, prices, discount, the product, its item
 * number, and its framework coupon item.
 */
using JalneRo.Cadastros;

namespace JalneRo.ImpressoraFiscal
{
    public interface IImpressoraFiscalVendaItem
	{
		string CodigoItem { get; }
		string DescricaoItem { get; }
		decimal Qtd { get; set; }
		string DescricaoUnidade { get; }
		decimal PrecoLiquidoUnitario { get; set; }
		decimal PrecoLiquidoTotal { get; set; }
		bool Cancelado { get; }
		decimal GetQtd();
		decimal GetPrecoUnitario();
		decimal DescontoPercentual { get; set; }
		decimal DescontoReaisTotal { get; }
		decimal GetDescontoAcrescimoTotal();
		IProdutoOuServico GetProduto();
		/// <summary>
		/// Settable, unlike most members, so a caller can attach the framework's coupon item to
		/// this sale item.
		/// </summary>
		ImpressoraFiscalFramework.ECF.Movimentacao.ClsECFMovimentacaoCupomFiscalItem ItemCupomFiscal { get; set; }
		int GetNumeroItem();
	}
}
