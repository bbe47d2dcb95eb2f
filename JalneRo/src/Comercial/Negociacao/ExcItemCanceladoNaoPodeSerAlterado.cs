/*
 * Thrown when a cancelled item's quantity, price or discount is set.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ExcItemCanceladoNaoPodeSerAlterado : Exception
    {
        public ExcItemCanceladoNaoPodeSerAlterado() : base("Item não pode ser alterado porque já foi cancelado.") { }
    }
}
