/*
 * Exception for an unreadable or invalid configuration file; the optional item adds the failing
 * entry's name to the message.
 */
using System;

namespace LinkConfig
{
    public class ExcArquivoConfigInvalido : Exception
    {
        public ExcArquivoConfigInvalido() : base("Arquivo de configuração inválido.")
        {

        }

        public ExcArquivoConfigInvalido(string pItem) : base("Arquivo de configuração inválido.\nItem: " + pItem)
        {

        }
    }
}
