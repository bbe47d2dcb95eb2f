namespace FenvoVex.Comparers
{
    /// <summary>
    /// Objeto identificado por um Id (ordenado pelo IdOwnerComparer).
    /// </summary>
    public interface IIdOwner
    {
        long GetId();
    }
}
