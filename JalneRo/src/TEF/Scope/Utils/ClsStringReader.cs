/*
 * Reads a string in consecutive slices; a private position moves forward so each Read starts where
 * the last one ended.
 */
using System;
using System.Text;

namespace JalneRo.TEF.Scope.Utils
{
    public class ClsStringReader
    {
        public string Valor { get; set; }
        int index = 0;

        public ClsStringReader(string valor)
        {
            Valor = valor;
        }

        public ClsStringReader(StringBuilder valor) : this(valor.ToString())
        {

        }

        public string Read(int length)
        {
            // The length is cut to the characters left. For example, with "ABCDE" at index 3,
            // Read(5) returns "DE", and later reads return "".
            length = Math.Min(length, Valor.Length - index);
            if (length <= 0) return "";
            string r = Valor.Substring(index, length);
            index += length;
            return r;
        }

    }
}
