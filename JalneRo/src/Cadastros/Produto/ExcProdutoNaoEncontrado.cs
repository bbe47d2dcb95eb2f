/*
 * Exception whose message comes entirely from the caller, for a missing product.
 */
using System;

namespace JalneRo.Cadastros.Produto
{
    public class ExcProdutoNaoEncontrado : Exception
    {
        public ExcProdutoNaoEncontrado(string pMessage)
            : base(pMessage)
        {
        }
    }
}
