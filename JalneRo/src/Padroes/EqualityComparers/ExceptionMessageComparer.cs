/*
 * Compares exceptions only by their Message text. Two exceptions of different types with identical
 * messages count as equal, and the hash agrees with that.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.EqualityComparers
{
    public class ExceptionMessageComparer : IEqualityComparer<Exception>
    {
        public bool Equals(Exception x, Exception y)
        {
            return x.Message.Equals(y.Message);
        }

        public int GetHashCode(Exception obj)
        {
            return obj.Message.GetHashCode();
        }
    }
}
