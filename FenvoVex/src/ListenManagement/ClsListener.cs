using System;
using System.Data;
using System.Threading;
using Npgsql;

namespace FenvoVex.ListenManagement
{
    /// <summary>
    /// Escuta um canal de notificação do PostgreSQL (LISTEN/NOTIFY) numa conexão própria, numa
    /// thread em segundo plano. Cada NOTIFY no canal chama pNotification nessa thread. Se a
    /// conexão cai, ela é reaberta e pAtualizar é chamado, pois as notificações enviadas enquanto
    /// ela estava fora se perderam; Restart faz o mesmo a pedido.
    /// </summary>
    public class ClsListener
    {
        private const int cEsperaMs = 1000;
        private const int cEsperaReconexaoMs = 5000;

        private readonly NpgsqlConnection _conexao;
        private readonly string _canal;
        private readonly NotificationEventHandler _notification;
        private readonly Action _atualizar;
        private readonly object _lock = new object();
        private Thread _thread;
        private volatile bool _ativo;

        public ClsListener(NpgsqlConnection pConexao, string pCanal, NotificationEventHandler pNotification, Action pAtualizar = null)
        {
            _conexao = pConexao;
            _canal = pCanal;
            _notification = pNotification;
            _atualizar = pAtualizar;
            _conexao.Notification += Conexao_Notification;
        }

        public void Start()
        {
            lock (_lock)
            {
                if (_ativo)
                {
                    return;
                }
                _ativo = true;
                _thread = new Thread(Escutar) { IsBackground = true, Name = "ClsListener " + _canal };
                _thread.Start();
            }
            ClsListenManagement.GetInstancia().Adicionar(this);
        }

        public void Stop()
        {
            Thread thread;
            lock (_lock)
            {
                _ativo = false;
                thread = _thread;
                _thread = null;
            }
            // The wait loop notices the flag within one wait period and closes the connection.
            if (thread != null && thread != Thread.CurrentThread)
            {
                thread.Join(cEsperaMs * 2);
            }
            ClsListenManagement.GetInstancia().Remover(this);
        }

        /// <summary>
        /// Reinicia a escuta e chama a atualização, já que notificações podem ter se perdido.
        /// </summary>
        public void Restart()
        {
            Stop();
            Start();
            _atualizar?.Invoke();
        }

        private void Escutar()
        {
            bool reconectando = false;
            while (_ativo)
            {
                try
                {
                    if (_conexao.State != ConnectionState.Open)
                    {
                        if (_conexao.State != ConnectionState.Closed)
                        {
                            _conexao.Close();
                        }
                        _conexao.Open();
                        using (NpgsqlCommand comando = new NpgsqlCommand("LISTEN \"" + _canal.Replace("\"", "\"\"") + "\"", _conexao))
                        {
                            comando.ExecuteNonQuery();
                        }
                        if (reconectando)
                        {
                            reconectando = false;
                            _atualizar?.Invoke();
                        }
                    }
                    _conexao.Wait(cEsperaMs);
                }
                catch (Exception ex)
                {
                    if (!_ativo)
                    {
                        break;
                    }
                    reconectando = true;
                    ClsListenManagement.GetInstancia().RegistrarErro(ex.Message, this);
                    try
                    {
                        _conexao.Close();
                    }
                    catch
                    {
                    }
                    Thread.Sleep(cEsperaReconexaoMs);
                }
            }
            try
            {
                _conexao.Close();
            }
            catch
            {
            }
        }

        private void Conexao_Notification(object sender, NpgsqlNotificationEventArgs e)
        {
            try
            {
                _notification?.Invoke(sender, e);
            }
            catch (Exception ex)
            {
                ClsListenManagement.GetInstancia().RegistrarErro(ex.Message, this);
            }
        }
    }
}
