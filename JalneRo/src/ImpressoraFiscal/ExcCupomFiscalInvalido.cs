/*
 * Exception that carries the IImpressoraFiscalVenda it concerns, readable afterwards through
 * Venda, alongside the message.
 */
using System;

namespace JalneRo.ImpressoraFiscal
{
    [Serializable]
    internal class ExcCupomFiscalInvalido : Exception
    {
        public IImpressoraFiscalVenda Venda { get; private set; }

        public ExcCupomFiscalInvalido(string message, IImpressoraFiscalVenda venda) : base(message)
        {
            this.Venda = venda;
        }
    }
}
