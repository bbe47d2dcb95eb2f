/*
 * Exception whose parameterless constructor fixes a message saying the entry note's XML was not
 * saved.
 */
using System;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ExcXMLNaoSalvo : Exception
    {
        public ExcXMLNaoSalvo() : base("O XML da nota de entrada não foi salvo")
        { }
    }
}
