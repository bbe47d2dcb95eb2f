namespace JalneRo.Estoque.NotaEntrada
{
    /// <summary>
    /// Como o produto do item da nota de entrada foi definido.
    /// </summary>
    public enum EnumNotaEntradaItemFonte
    {
        /// <summary>
        /// Pelo vínculo produto x fornecedor (código, unidade e código de barras do fornecedor).
        /// </summary>
        ProdutoFornecedor
    }
}
