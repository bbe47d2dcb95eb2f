/*
 * Exception for device errors. The message constructors prefix "Retorno SAT: ", so ExcSAT("x")
 * reads "Retorno SAT: x", while the parameterless one adds nothing.
 */
using System;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.Componentes.SAT
{
    [Serializable]
    public class ExcSAT : Exception
    {
        public ExcSAT()
        {
        }

        public ExcSAT(string message) : base("Retorno SAT: " + message)
        {
        }

        public ExcSAT(string message, Exception innerException) : base("Retorno SAT: " + message, innerException)
        {
        }

        protected ExcSAT(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
