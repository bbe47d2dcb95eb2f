/*
 * Callback taking one status string, passed first to EventMetodoThread methods.
 */
namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    public delegate void EventMetodoThreadStatusChanged(string pStatus);
}
