/*
 * Root of the framework's exceptions. The shown non-Epson classes derive from it directly or
 * through the open-document and not-open-document roots, so catching it covers them.
 */
using System;

namespace ImpressoraFiscalFramework.Exceptions {
    /// <summary>
    ///     <para>Exceção raiz de exceções lançadas pelo framework.</para>
    /// </summary>
    public class ExcImpressoraFiscalFramework : Exception {

        public ExcImpressoraFiscalFramework() { }

        public ExcImpressoraFiscalFramework(string pMessage) : base(pMessage) { }

        /// <summary>
        /// Keeps the wrapped exception as InnerException, so its cause and stack trace are not
        /// lost.
        /// </summary>
        public ExcImpressoraFiscalFramework(string pMessage, Exception pInnerException) : base(pMessage, pInnerException) { }
    }
}
