/*
 * Parameterless callback, passed third to any EventMetodoThread method.
 */
namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    public delegate void EventMetodoThreadConcluido();
}
