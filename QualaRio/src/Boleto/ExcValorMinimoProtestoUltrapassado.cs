/*
 * Exception with a fixed Portuguese message saying protest requires a minimum of three days.
 */
using System;

namespace QualaRio.Boleto
{
    public class ExcValorMinimoProtestoUltrapassado : Exception
    {
        public ExcValorMinimoProtestoUltrapassado() : base("O valor mínimo para o protesto são 3 dias.")
        {
        }
    }
}
