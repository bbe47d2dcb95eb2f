/*
 * Exception for an update refused because another station has the system open; the default message
 * says this and the inner exception is optional.
 */
using System;

namespace JalneRo.Padroes
{
    [Serializable]
    internal class ExcBancoOcupadoAoAtualizar : Exception
    {
        public ExcBancoOcupadoAoAtualizar(string message = "Não é possível atualizar o banco de dados pois existe outra estação com o sistema aberto.", Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
