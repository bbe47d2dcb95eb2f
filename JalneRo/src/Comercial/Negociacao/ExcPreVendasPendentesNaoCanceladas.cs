/*
 * Signals, with a fixed message, that pending pre-sales were not cancelled.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ExcPreVendasPendentesNaoCanceladas : Exception
    {
        public ExcPreVendasPendentesNaoCanceladas()
            : base("Pré-vendas pendentes não foram canceladas.")
        {
        }
    }
}
