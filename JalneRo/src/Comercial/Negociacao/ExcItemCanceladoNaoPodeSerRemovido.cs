/*
 * Thrown when removing an item from the cancelled collection.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ExcItemCanceladoNaoPodeSerRemovido : Exception
    {
        public ExcItemCanceladoNaoPodeSerRemovido() : base("Item já foi cancelado.") { }
    }
}
