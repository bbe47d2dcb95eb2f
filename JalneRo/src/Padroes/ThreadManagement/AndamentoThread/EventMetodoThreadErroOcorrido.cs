/*
 * Callback carrying one Exception, passed second to any EventMetodoThread method.
 */
using System;

namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    public delegate void EventMetodoThreadErroOcorrido(Exception pException);
}
