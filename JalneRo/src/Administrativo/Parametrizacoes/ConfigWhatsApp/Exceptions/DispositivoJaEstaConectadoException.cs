/*
 * Exception type that carries only a message, passed unchanged to the base Exception.
 */
using System;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Exceptions
{
    public class DispositivoJaEstaConectadoException : Exception
    {
        public DispositivoJaEstaConectadoException(string mensagem) : base(mensagem) { }
    }
}
