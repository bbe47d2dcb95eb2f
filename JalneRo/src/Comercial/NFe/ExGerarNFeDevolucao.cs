/*
 * Wraps a failure in generating a return NF-e, together with the optional note type. Message
 * copies the inner exception's message, so a null inner exception throws.
 */
using System;

namespace JalneRo.Comercial.NFe
{
    public class ExGerarNFeDevolucao : Exception
    {
        public Exception Exception { get; private set; }
        public EnumTipoNotaDevolucao? TipoNotaDevolucao { get; private set; }

        public ExGerarNFeDevolucao(Exception pException, EnumTipoNotaDevolucao? pTipoNotaDevolucao)
            : base(pException.Message)
        {
            Exception = pException;
            TipoNotaDevolucao = pTipoNotaDevolucao;
        }
    }
}
