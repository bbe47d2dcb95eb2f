/*
 * Exception type with a fixed message and no parameters or inner exception.
 */
using System;

namespace QualaRio.Boleto.Retorno
{
    public class ExcDataCreditoNaoInformada : Exception
    {
        public ExcDataCreditoNaoInformada() : base("Data crédito não informada.")
        {
        }
    }
}
