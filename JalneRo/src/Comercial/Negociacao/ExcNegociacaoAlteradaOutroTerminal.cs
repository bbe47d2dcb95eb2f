/*
 * Signals that the negotiation was changed on another terminal and must be reloaded before
 * continuing.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    [Serializable]
    internal class ExcNegociacaoAlteradaOutroTerminal : Exception
    {
        public ExcNegociacaoAlteradaOutroTerminal() : base("Negociação atualizada em outro terminal. É necessário recarregar a negociação.")
        {
        }
    }
}
