/*
 * A Urano-specific kind of framework exception whose constructors pass the message and any inner
 * exception on unchanged.
 */
using ImpressoraFiscalFramework.Exceptions;
using System;

namespace ImpressoraFiscalFramework.Urano
{
    public class ExcImpressoraFiscalUrano : ExcImpressoraFiscalFramework
    {
        public ExcImpressoraFiscalUrano(String pMessage) : base(pMessage)
        {
        }

        public ExcImpressoraFiscalUrano(String pMessage, Exception pException) : base(pMessage, pException)
        {
        }
    }
}
