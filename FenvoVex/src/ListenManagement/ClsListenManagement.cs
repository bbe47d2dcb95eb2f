using System;
using System.Collections.Generic;

namespace FenvoVex.ListenManagement
{
    /// <summary>
    /// Acompanha os ClsListener ativos: registra os erros deles pelo LogErros definido pela
    /// aplicação e para todos no Destruct (ao fechar o sistema).
    /// </summary>
    public class ClsListenManagement
    {
        private static ClsListenManagement _instancia;
        private static readonly object _lockInstancia = new object();

        private readonly List<ClsListener> _listeners = new List<ClsListener>();

        /// <summary>
        /// Recebe a mensagem de erro e o listener em que ela ocorreu.
        /// </summary>
        public Action<string, ClsListener> LogErros { get; set; }

        private ClsListenManagement()
        {
        }

        public static ClsListenManagement GetInstancia()
        {
            lock (_lockInstancia)
            {
                if (_instancia == null)
                {
                    _instancia = new ClsListenManagement();
                }
                return _instancia;
            }
        }

        /// <summary>
        /// Para todos os listeners ativos e descarta a instância.
        /// </summary>
        public static void Destruct()
        {
            ClsListenManagement instancia;
            lock (_lockInstancia)
            {
                instancia = _instancia;
                _instancia = null;
            }
            if (instancia != null)
            {
                List<ClsListener> listeners;
                lock (instancia._listeners)
                {
                    listeners = new List<ClsListener>(instancia._listeners);
                }
                foreach (ClsListener listener in listeners)
                {
                    listener.Stop();
                }
            }
        }

        internal void Adicionar(ClsListener pListener)
        {
            lock (_listeners)
            {
                if (!_listeners.Contains(pListener))
                {
                    _listeners.Add(pListener);
                }
            }
        }

        internal void Remover(ClsListener pListener)
        {
            lock (_listeners)
            {
                _listeners.Remove(pListener);
            }
        }

        internal void RegistrarErro(string pErro, ClsListener pListener)
        {
            LogErros?.Invoke(pErro, pListener);
        }
    }
}
