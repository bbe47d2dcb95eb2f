using System;
using System.Threading.Tasks;

namespace JalneRo.PagamentoIntegrado.Utils
{
    /// <summary>
    /// Estado de uma espera com tempo limite: ResetTimeout verdadeiro faz a espera recomecar do
    /// zero em vez de expirar (uma resposta parcial chegou ou o operador quis continuar
    /// aguardando).
    /// </summary>
    public class TimeoutHelperState
    {
        public bool ResetTimeout { get; set; }
    }

    /// <summary>
    /// Espera de tarefas com tempo limite (milissegundos); ao expirar lanca TimeoutException.
    /// </summary>
    public static class TimeoutHelper
    {
        public static async Task WithTimeout(this Task task, int timeoutMilissegundos)
        {
            if (await Task.WhenAny(task, Task.Delay(timeoutMilissegundos)) != task)
                throw new TimeoutException("A operação excedeu o tempo limite.");
            await task;
        }

        /// <summary>
        /// A cada periodo sem resposta chama onTimeout (quando informado), que pode pedir mais
        /// espera marcando state.ResetTimeout; sem pedido, expira.
        /// </summary>
        public static async Task<T> WithTimeout<T>(this Task<T> task, int timeoutMilissegundos, TimeoutHelperState state = null, Func<TimeoutHelperState, Task> onTimeout = null)
        {
            while (true)
            {
                if (await Task.WhenAny(task, Task.Delay(timeoutMilissegundos)) == task)
                    return await task;

                if (state == null)
                    throw new TimeoutException("A operação excedeu o tempo limite.");

                if (!state.ResetTimeout && onTimeout != null)
                    await onTimeout(state);

                if (task.IsCompleted)
                    return await task;

                if (!state.ResetTimeout)
                    throw new TimeoutException("A operação excedeu o tempo limite.");

                state.ResetTimeout = false;
            }
        }
    }
}
