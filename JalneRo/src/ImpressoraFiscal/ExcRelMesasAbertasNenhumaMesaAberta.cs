/*
 * Exception type with no members of its own beyond the standard empty, message, inner-exception
 * and serialization constructors, so catch blocks can tell it apart only by its type.
 */
using System;
using System.Runtime.Serialization;

namespace JalneRo.ImpressoraFiscal
{
    [Serializable]
    internal class ExcRelMesasAbertasNenhumaMesaAberta : Exception
    {
        public ExcRelMesasAbertasNenhumaMesaAberta()
        {
        }

        public ExcRelMesasAbertasNenhumaMesaAberta(string message) : base(message)
        {
        }

        public ExcRelMesasAbertasNenhumaMesaAberta(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected ExcRelMesasAbertasNenhumaMesaAberta(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
