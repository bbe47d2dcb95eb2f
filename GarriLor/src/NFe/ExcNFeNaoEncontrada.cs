/*
 * Defines an exception whose only constructor passes a fixed "invoice not found" message.
 */
using System;

namespace GarriLor.NFe
{
    public class ExcNFeNaoEncontrada : Exception
    {
        public ExcNFeNaoEncontrada() : base("Nota fiscal não encontrada.")
        {

        }
    }
}
