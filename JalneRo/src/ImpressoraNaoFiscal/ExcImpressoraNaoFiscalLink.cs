/*
 * Exception whose message always starts with a fixed prefix; the string constructor appends the
 * given detail after that prefix.
 */
using System;

namespace JalneRo.ImpressoraNaoFiscal
{
    public class ExcImpressoraNaoFiscalLink : Exception
    {
        public ExcImpressoraNaoFiscalLink()
            : base("Erro Impressora Nao Fiscal Link")
        { }

        public ExcImpressoraNaoFiscalLink(string pMensagem)
            : base("Erro Impressora Nao Fiscal Link. " + pMensagem)
        { }
    }
}
