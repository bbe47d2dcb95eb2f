using System;
using System.Collections.Generic;

namespace FenvoVex.Comparers
{
    /// <summary>
    /// Comparador de igualdade montado com as funções informadas (por exemplo para Distinct).
    /// </summary>
    public class GenericComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> _equals;
        private readonly Func<T, int> _getHashCode;

        public GenericComparer(Func<T, T, bool> pEquals, Func<T, int> pGetHashCode)
        {
            _equals = pEquals;
            _getHashCode = pGetHashCode;
        }

        public bool Equals(T x, T y)
        {
            return _equals(x, y);
        }

        public int GetHashCode(T obj)
        {
            return _getHashCode(obj);
        }
    }
}
