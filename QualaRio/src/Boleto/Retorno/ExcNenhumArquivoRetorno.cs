/*
 * Exception type with a fixed message and no parameters or inner exception.
 */
using System;

namespace QualaRio.Boleto.Retorno
{
    public class ExcNenhumArquivoRetorno : Exception
    {
        public ExcNenhumArquivoRetorno() : base("Nenhum arquivo de retorno encontrado.")
        {

        }
    }
}
