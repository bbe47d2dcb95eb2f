/*
 * Attribute holding one boolean, set once in its constructor, that marks entrada or saída.
 */
using System;

namespace JalneRo.Comercial.OutrasOperacoes
{
    public class EntradaOuSaidaOutrasOperacoesAttribute : Attribute
    {
        public bool EntradaOuSaida { get; private set; }

        public EntradaOuSaidaOutrasOperacoesAttribute(bool pEntradaOuSaida)
        {
            EntradaOuSaida = pEntradaOuSaida;
        }
    }
}
