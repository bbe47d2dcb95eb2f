/*
 * Marked Obsolete with the error flag set, so any use of this delegate fails compilation.
 */
using System;

namespace JalneRo.ImpressoraFiscal
{
    [Obsolete("Não será mais utilizado", true)]
    public delegate void EventImpressoraFiscalTEFAprovado(bool pPrimeiroCartaoTEF);
}
