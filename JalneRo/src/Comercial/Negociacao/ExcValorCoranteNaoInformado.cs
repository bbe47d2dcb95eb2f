/*
 * Exception reporting a missing colorant value, with a fixed Portuguese message.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ExcValorCoranteNaoInformado : Exception
    {
        public ExcValorCoranteNaoInformado() : base("Valor do corante não informado.") { }
    }
}
