/*
 * Exception type that only forwards its message to ExcImpressoraFiscalFramework; its Obsolete flag
 * set to true makes any reference a compile error.
 */
using System;
using ImpressoraFiscalFramework.Exceptions;

namespace ImpressoraFiscalFramework.Bematech.OLD
{
    [Obsolete("(09/10/15) Ana/Bruno: Bematech OLD.", true)]
    public class ExcImpressoraFiscalBematech : ExcImpressoraFiscalFramework
    {
        public ExcImpressoraFiscalBematech(string pMessage)
            : base(pMessage)
        {

        }
    }
}
