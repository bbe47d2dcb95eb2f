/*
 * Handler signature receiving the previous and the new ClsUnidade of a product.
 */
using JalneRo.Cadastros.Produto.Unidade;

namespace JalneRo.Cadastros.Produto
{
	public delegate void EventProdutoUnidadeChanged(ClsUnidade pUnidadeOld, ClsUnidade pUnidadeNew);
}
