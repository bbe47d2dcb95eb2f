/*
 * Defines an attribute carrying one boolean, set through its constructor and readable but not
 * writable from outside the class.
 */
using System;

namespace ImpressoraFiscalFramework
{
    public class EntradaOuSaidaAttribute : Attribute
    {
        public bool EntradaOuSaida { get; private set; }
        public EntradaOuSaidaAttribute(bool pEntradaOuSaida)
        {
            this.EntradaOuSaida = pEntradaOuSaida;
        }
    }
}
