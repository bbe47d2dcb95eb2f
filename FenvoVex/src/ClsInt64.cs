/*
 * Holds a single Int64 in a mutable reference type; Valor starts at zero.
 */
using System;

namespace FenvoVex
{
    public class ClsInt64
    {
        private Int64 _valor;

        public Int64 Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public ClsInt64()
        {

        }
    }
}
