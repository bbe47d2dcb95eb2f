/*
 * Generic callback that receives the newly saved instance of T.
 */
namespace JalneRo.Padroes
{
    public delegate void EventSaved<T>(T pNew);
}
