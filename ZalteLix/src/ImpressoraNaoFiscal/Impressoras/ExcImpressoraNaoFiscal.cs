/*
 * Base of the printer exceptions here. With no argument the message is fixed, and with one it is
 * prefixed by "Erro Impressora Nao Fiscal. ".
 */
using System;

namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ExcImpressoraNaoFiscal : Exception
    {
        public ExcImpressoraNaoFiscal() : base(@"Erro Impressora Nao Fiscal")
        {
        }

        public ExcImpressoraNaoFiscal(string pMensagem) : base(@"Erro Impressora Nao Fiscal. " + pMensagem)
        {
        }
    }
}
