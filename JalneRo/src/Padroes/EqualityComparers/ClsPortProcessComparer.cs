/*
 * Treats two ClsNetStatPort entries as equal when both the port and the process name match.
 */
using System.Collections.Generic;

namespace JalneRo.Padroes.EqualityComparers
{
    class ClsPortProcessComparer : IEqualityComparer<ClsNetStatPort>
    {
        public bool Equals(ClsNetStatPort x, ClsNetStatPort y)
        {
            return x.Port.Equals(y.Port)
                && x.ProcessName.Equals(y.ProcessName);
        }

        public int GetHashCode(ClsNetStatPort obj)
        {
            // Concatenating the name and the port means equal pairs always produce the same
            // string, and so the same hash. For example, "app" and 80 hash "app80".
            return (obj.ProcessName + obj.Port).GetHashCode();
        }
    }
}
