/*
 * Handler signature for a status change; it receives the ClsDaldeTraClient involved.
 */
namespace JalneRo.Administrativo.DaldeTra
{
    public delegate void EventDaldeTraStatusChanged(ClsDaldeTraClient pClient);

}
