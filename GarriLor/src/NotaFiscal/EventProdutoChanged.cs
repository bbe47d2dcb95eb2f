using GarriLor.Produto;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Raised by an item when its product is replaced; receives the previous and the new product.
    /// </summary>
    public delegate void EventProdutoChanged(IProduto pProdutoAnterior, IProduto pProdutoAtual);
}
