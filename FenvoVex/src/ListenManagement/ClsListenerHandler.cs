using System;
using Npgsql;

namespace FenvoVex.ListenManagement
{
    /// <summary>
    /// Base de uma classe que escuta um canal de notificação: começa a escutar ao ser criada,
    /// recebe cada NOTIFY em OnNotify (com o texto enviado) e, quando a escuta é retomada depois
    /// de cair, OnRestart. Para com StopListen.
    /// </summary>
    public abstract class ClsListenerHandler
    {
        private readonly ClsListener _listener;

        protected ClsListenerHandler(string pCanal)
        {
            _listener = new ClsListener(GetNewConnectionEmRede(true, true), pCanal, Listener_Notification, Listener_Restart);
            _listener.Start();
        }

        protected abstract void OnNotify(string additionalInformation);

        protected abstract void OnRestart();

        protected abstract NpgsqlConnection GetNewConnectionEmRede(bool pooling, bool pSyncNotification = false);

        protected abstract void LogErros(Exception erro);

        public void StopListen()
        {
            _listener.Stop();
        }

        private void Listener_Notification(object sender, NpgsqlNotificationEventArgs e)
        {
            try
            {
                OnNotify(e.Payload);
            }
            catch (Exception ex)
            {
                LogErros(ex);
            }
        }

        private void Listener_Restart()
        {
            try
            {
                OnRestart();
            }
            catch (Exception ex)
            {
                LogErros(ex);
            }
        }
    }
}
