/*
 * Exception signalling that a negotiation cannot be altered, with a fixed Portuguese message.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.AccessControl;

namespace JalneRo.Comercial.Negociacao
{
    public class ExcNegociacaoReadOnly : Exception
    {
        public ExcNegociacaoReadOnly() : base("Negociação não pode ser alterada.") { }
    }
}
