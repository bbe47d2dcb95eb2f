/*
 * Signature for a method given status, error and completion callbacks plus an object-array
 * argument list.
 */
namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    public delegate void EventMetodoThread(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams);
}
