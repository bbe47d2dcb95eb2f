/*
 * Thrown by the single-entry Get lookup when its query returns no rows.
 */
using System;

namespace QualaRio.Boleto.Retorno
{
    public class ExcRetornoBoletoNaoEncontrado : Exception
    {
        public ExcRetornoBoletoNaoEncontrado() : base("Nenhum retorno encontrado.")
        {
        }
    }
}
