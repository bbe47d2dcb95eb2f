/*
 * Contract for an item that stock is received from, either a purchase or an entry note. Quantities
 * and value are read-only properties, changed only through SetValor and SetQtdRecebida;
 * EntradaConcluida is the only settable property.
 */
using JalneRo.Cadastros.Produto;

namespace JalneRo.Estoque.Entrada
{
	public interface IEntradaItemFonte
	{
		long GetIdOwner();
		long GetId();
		long GetIdItemFonte();
		void SetIdItemFonte(long pId);
		bool CompraOuNotaEntrada { get; }
		string UnidadeProduto { get; }
		string DescricaoProduto { get; }
		decimal QtdAEntrar { get; }
		decimal QtdRecebida { get; }
		decimal QtdSaldo { get; }
		decimal Valor { get; }
		JalneRo.Cadastros.Produto.ClsProduto GetProduto();
		bool EntradaConcluida { get; set; }
		void SetValor(decimal pValor);
		void SetQtdRecebida(decimal pQtdRecebida);
		bool IsProdutoCadastrado { get; }
	}
}
