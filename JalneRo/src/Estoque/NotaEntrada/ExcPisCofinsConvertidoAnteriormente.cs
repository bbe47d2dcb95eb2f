/*
 * Exception that only passes its given message to the base Exception.
 */
using System;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ExcPisCofinsConvertidoAnteriormente : Exception
    {
        public ExcPisCofinsConvertidoAnteriormente(string pMensagem) : base(pMensagem)
        {
        }
    }
}
