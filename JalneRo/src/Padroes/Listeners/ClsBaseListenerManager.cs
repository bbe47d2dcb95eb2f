using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.Listeners
{
    /// <summary>
    /// Avisos entre telas por tipo: quem se registra para T recebe cada valor de T notificado
    /// (ex.: a licença atualizada, o Gestor Fiscal habilitado). Só membros estáticos; os canais
    /// nomeados (como os do Tributone) derivam dela.
    /// </summary>
    public abstract class ClsBaseListenerManager<T>
    {
        private static readonly List<Action<T>> _listeners = new List<Action<T>>();

        public static void Register(Action<T> pListener)
        {
            lock (_listeners) _listeners.Add(pListener);
        }

        public static void Unregister(Action<T> pListener)
        {
            lock (_listeners) _listeners.Remove(pListener);
        }

        public static void Notify(T pValor)
        {
            Action<T>[] listeners;
            lock (_listeners) listeners = _listeners.ToArray();
            foreach (Action<T> listener in listeners)
                listener(pValor);
        }
    }
}
