/*
 * Exception with a fixed message saying an option is unavailable for the company's UF.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos
{
    public class ExcOpcaoIndisponivelParaUF : Exception
    {
        public ExcOpcaoIndisponivelParaUF() : base("Opção indisponível para a UF da empresa.")
        {
        }
    }
}
