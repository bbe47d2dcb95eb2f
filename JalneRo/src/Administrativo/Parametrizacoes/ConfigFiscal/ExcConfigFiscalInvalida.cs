/*
 * Wraps an exception raised for a fiscal config item, keeping that item and the original
 * exception; only the original's message reaches the base, so InnerException stays null and the
 * original is read through the Exception property.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public class ExcConfigFiscalInvalida : Exception
    {
        public ClsConfigFiscalItem ConfigFiscalItem { get; private set; }
        public Exception Exception { get; private set; }

        public ExcConfigFiscalInvalida(ClsConfigFiscalItem pConfigFiscalItem, Exception pException) : base(pException.Message)
        {
            ConfigFiscalItem = pConfigFiscalItem;
            Exception = pException;
        }
    }
}
