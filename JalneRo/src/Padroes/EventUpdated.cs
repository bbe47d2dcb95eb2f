/*
 * Generic change callback that receives the old and new T values.
 */
namespace JalneRo.Padroes
{
    public delegate void EventUpdated<T>(T pOld, T pNew);
}
