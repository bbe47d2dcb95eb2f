/*
 * Attribute that marks a target as entrada or saída through one flag; IsSaida is always its
 * negation, so exactly one of the two holds.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class IsEntradaOuSaidaAttribute : Attribute
    {
        public bool IsEntrada { get; set; }
        public bool IsSaida { get { return !IsEntrada; } }

        public IsEntradaOuSaidaAttribute(bool pIsEntrada)
        {
            IsEntrada = pIsEntrada;
        }
    }
}
