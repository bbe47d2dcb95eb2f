/*
 * Attribute that stores one text, set only by its constructor.
 */
using System;

namespace JalneRo
{
    public class Detail : Attribute
    {
        public string Detalhe { get; private set; }

        public Detail(string detalhe)
        {
            Detalhe = detalhe;
        }
    }
}
