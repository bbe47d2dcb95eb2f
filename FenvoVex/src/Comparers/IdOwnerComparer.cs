using System.Collections.Generic;

namespace FenvoVex.Comparers
{
    /// <summary>
    /// Ordena pelo Id (GetId), para Sort e BinarySearch de listas de IIdOwner.
    /// </summary>
    public class IdOwnerComparer : IComparer<IIdOwner>
    {
        public int Compare(IIdOwner x, IIdOwner y)
        {
            return x.GetId().CompareTo(y.GetId());
        }
    }
}
