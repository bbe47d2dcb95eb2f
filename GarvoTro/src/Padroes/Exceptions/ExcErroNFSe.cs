/*
 * Exception type for NFS-e errors, with the usual message and inner-exception constructors plus
 * the protected one that runtime serialization uses to rebuild it.
 */
using System;
using System.Runtime.Serialization;

namespace GarvoTro.Padroes.Exceptions
{
    [Serializable]
    public class ExcErroNFSe : Exception
    {
        public ExcErroNFSe()
        {
        }

        public ExcErroNFSe(string message) : base(message)
        {
        }

        public ExcErroNFSe(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected ExcErroNFSe(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
