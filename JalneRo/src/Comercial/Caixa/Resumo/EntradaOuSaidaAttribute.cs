/*
 * Attribute holding a single boolean, EntradaOuSaida, which is set only by its constructor.
 */
using System;

namespace JalneRo.Comercial.Caixa.Resumo
{
    public class EntradaOuSaidaAttribute : Attribute
    {
        public bool EntradaOuSaida { get; private set; }
        public EntradaOuSaidaAttribute(bool pEntradaOuSaida) : base()
        {
            EntradaOuSaida = pEntradaOuSaida;
        }
    }
}
