/*
 * Epson-specific exception that only forwards a message, and optionally an inner exception, to the
 * framework's base exception.
 */
using System;
using ImpressoraFiscalFramework.Exceptions;

namespace ImpressoraFiscalFramework.Epson
{
    public class ExcImpressoraFiscalEpson : ExcImpressoraFiscalFramework
    {
        public ExcImpressoraFiscalEpson(string pMensagem)
            : base(pMensagem)
        { }

        /// <summary>
        /// Keeps the original exception as the inner exception.
        /// </summary>
        public ExcImpressoraFiscalEpson(string pMensagem, Exception pInnerException)
            : base(pMensagem, pInnerException)
        { }
    }
}
