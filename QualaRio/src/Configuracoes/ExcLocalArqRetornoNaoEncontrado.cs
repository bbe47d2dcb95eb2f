/*
 * Exception with a fixed message stating that no return file was found.
 */
using System;

namespace QualaRio.Configuracoes
{
    class ExcLocalArqRetornoNaoEncontrado : Exception
    {
        public ExcLocalArqRetornoNaoEncontrado() : base("Nenhum arquivo de retorno encontrado.")
        {
        }
    }
}
