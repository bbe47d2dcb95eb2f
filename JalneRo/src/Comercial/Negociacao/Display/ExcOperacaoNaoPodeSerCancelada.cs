/*
 * Exception with a fixed two-line message: the operation cannot be cancelled; finish the current
 * one first.
 */
using System;

namespace JalneRo.Comercial.Negociacao.Display
{
    public class ExcOperacaoNaoPodeSerCancelada : Exception
    {
        public ExcOperacaoNaoPodeSerCancelada() : base("Operação não pode ser cancelada.\nFinalize a operação atual.") { }
    }
}
