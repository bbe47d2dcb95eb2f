/*
 * Purchase-item product contract built on IGerenciaCustosProduto; the Obsolete attribute's true
 * flag makes every reference to this interface a compile error.
 */
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Financeiro.GerenciaCustos;
using System;

namespace JalneRo.Estoque.Compra
{
	[Obsolete("Corante foi removido do sistema", true)]
	public interface ICompraItemProduto : IGerenciaCustosProduto
	{
		string Codigo { get; }
		string Descricao { get; }
		ClsUnidade Unidade { get; }
		string DescricaoUnidade { get; }
		long GetId();
	}
}
