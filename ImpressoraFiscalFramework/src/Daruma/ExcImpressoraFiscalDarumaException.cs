/*
 * Exceptions for Daruma printers. The base type passes its message and inner exception to the
 * framework exception, while the duplicate-totalizer-description type keeps its text in its own
 * field, which can be changed.
 */
using System;

namespace ImpressoraFiscalFramework.Daruma
{
    public class ExcImpressoraFiscalDarumaDescTotJaUtilizada : ExcImpressoraFiscalDaruma
    {
        private String _mensagem;

        public override String Message
        {
            get { return _mensagem; }
        }

        /// <summary>
        /// The base gets null, but the Message override returns _mensagem instead, so the
        /// Portuguese default is shown unless SetMensagem replaces it.
        /// </summary>
        public ExcImpressoraFiscalDarumaDescTotJaUtilizada() : base(null)
        {
            _mensagem = "Descrição do totalizador já utilizada";
        }

        public void SetMensagem(String pMensagem)
        {
            _mensagem = pMensagem;
        }
    }

    public class ExcImpressoraFiscalDaruma : Exceptions.ExcImpressoraFiscalFramework
    {
        public ExcImpressoraFiscalDaruma(String pMessage) : base(pMessage)
        {
        }

        public ExcImpressoraFiscalDaruma(String pMessage, Exception pInnerException) : base(pMessage, pInnerException)
        {
        }

    }
}
