/*
 * An exception carrying a fixed message that no user was provided.
 */
using System;

namespace JalneRo.Comercial.Negociacao
{
    public class ExcUsuarioNaoInformado : Exception
    {
        public ExcUsuarioNaoInformado() : base("Usuário não informado") { }
    }
}
