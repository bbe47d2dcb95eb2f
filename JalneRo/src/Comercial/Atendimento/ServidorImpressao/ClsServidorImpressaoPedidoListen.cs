/*
 * Prints pending order items by polling the database once per second over a single long-lived
 * connection, and also holds an older notification-based listener for the same job. The poller
 * reads the receipt configuration, fetches the ids of services with items to print, loads those
 * services and asks each to print itself with the local IP addresses. Its timer is one-shot and is
 * restarted after each pass, so passes never overlap. The listener class is marked obsolete with
 * the error flag, so any code referencing it fails to compile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Threading.Tasks;
using JalneRo.ImpressoraNaoFiscal;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using JalneRo.Padroes;
using FenvoVex.ListenManagement;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Atendimento.ServidorImpressao
{
    /// <summary>
    /// Meant to be reached through GetInstancia; the instance owns its connection and timer until
    /// Destruct.
    /// </summary>
    public class ClsServidorImpressaoPedidoPolling
    {
        private static ClsServidorImpressaoPedidoPolling _instancia;
        private readonly System.Timers.Timer _timer;
        private NpgsqlConnection _connection;
        /// <summary>
        /// Read once at construction from a key-value setting; while false, EscreverLog writes
        /// nothing.
        /// </summary>
        private bool habilitarLog = false;
        public ClsServidorImpressaoPedidoPolling()
        {
            // The connection is opened in the constructor with pooling off. A database failure
            // here throws out of the constructor, and GetInstancia then leaves no instance set.
            _connection = ClsBDPostgreSQL.GetNewConnectionEmRede(pPooling: false).OpenAndReturn();
            habilitarLog = Administrativo.Parametrizacoes.ConfigKeyValue.ClsConfigKeyValue.GetValue<bool>("habilitar_log_servidor_impressao", connection: _connection);

            // AutoReset false makes the timer fire once; Timer_Elapsed restarts it in its finally
            // block. This gives a one-second gap after each pass ends rather than a fixed rate.
            _timer = new System.Timers.Timer(1000);
            _timer.Elapsed += Timer_Elapsed;
            _timer.AutoReset = false;
            _timer.Start();

            ClsErrosLog.RegistrarErro("Polling Iniciado - Servidor de Impressão", "ClsServidorImpressaoPedidoPolling");
            EscreverLog("Servidor de impressão inciado.");
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                TrataFilaImpressao();
            }
            catch (Exception exp)
            {
                ClsErrosLog.RegistrarErro(exp);
            }
            finally
            {
                // Errors while restarting the timer are caught separately and logged.
                try
                {
                    _timer?.Start();
                }
                catch (Exception exp)
                {
                    ClsErrosLog.RegistrarErro(exp);
                }
            }
        }

        private void TrataFilaImpressao()
        {
            // The inner catch handles every error from a pass. The outer catch is reached only if
            // that handling itself throws, for example when reopening the connection fails. It
            // then shows a top-most notice whose click opens the error details.
            try
            {
                try
                {
                    ClsConfigNegociacaoComprovante configImpressao = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoPedido);
                    if (configImpressao.HabilitarComprovante)
                    {
                        // The bloqueado argument is passed as given. Only when ids come back are
                        // the full services loaded and printed.
                        List<long> idsAtendimentosComItens = ClsAtendimentoFull.GetIdsAtendimentosComItensIprimir(bloqueado: 24, connection: _connection);
                        if (idsAtendimentosComItens.Any())
                        {
                            List<ClsAtendimentoFull> atendimentos = ClsAtendimentoFull.GetFull(habilitarSubSelects: false, connection: _connection, idsAtendimentos: idsAtendimentosComItens);
                            if (atendimentos.Count > 0)
                                EscreverLog($"Número de atendimentos na fila: {atendimentos.Count}.");

                            // Services print one after another on the timer thread. Each receives
                            // the same connection and the machine's local IP addresses.
                            atendimentos.ForEach(atendimento => { atendimento.ImprimirAtendimento(connection: _connection, serverIpAddressList: ClsStatica.GetLocalIpAddresses()); });
                        }
                    }
                }
                catch (Exception exp)
                {
                    ClsErrosLog.RegistrarErro(exp);

                    // GetBaseException unwraps nested exceptions, so a socket error lying
                    // underneath database exceptions is still found.
                    Exception exception = exp.GetBaseException();
                    SocketException socketException = exception as SocketException;
                    if (socketException != null)
                    {
                        // Only error code 10054 triggers a reconnect: the old connection is
                        // disposed and a new unpooled one is opened for the next pass. Other
                        // socket errors are just logged.
                        if (socketException.ErrorCode == 10054)
                        {
                            ClsErrosLog.RegistrarErro("Conexão perdida - Reconectando", "ClsServidorImpressaoPedidoPolling");
                            _connection.Dispose();
                            _connection = _connection = ClsBDPostgreSQL.GetNewConnectionEmRede(pPooling: false).OpenAndReturn();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FrmNotifyUser.ShowTopMost("Erro ao imprimir atendimento.", FrmNotifyUser.EnumTipoMensagem.Erro, segundos: 10, click: (s1, e1) => FrmMensagem.ShowMsg(ex));
            }
        }

        private void EscreverLog(string mensagem)
        {
            if (habilitarLog)
                ClsErrosLog.RegistrarErro(mensagem, "ClsServidorImpressaoPedidoPolling");
        }


        public static ClsServidorImpressaoPedidoPolling GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsServidorImpressaoPedidoPolling();

            return _instancia;
        }

        /// <summary>
        /// Stops the timer, closes the connection unless it is already closed, and clears the
        /// instance so GetInstancia builds a fresh poller with a new connection.
        /// </summary>
        public static void Destruct()
        {
            if (_instancia == null) return;

            _instancia._timer.Stop();
            if (_instancia._connection?.State != ConnectionState.Closed)
                _instancia._connection.Close();

            _instancia = null;
        }
    }

    /// <summary>
    /// Each notification or restart of the base listener processes the whole print queue. Every
    /// pass uses its own short-lived connection, closed in finally whatever the outcome.
    /// </summary>
    [Obsolete("(15/01/2021) Fulano: Utilizar o ClsServidorImpressaoPedidoPolling. O listen não estava funcionando corretamente em alguns clientes.", true)]
    public class ClsServidorImpressaoPedidoListen : ClsListenerHandler
    {
        private const string PRINT_LISTEN_CHANNEL = "print_pedido_atendimento";

        private static ClsServidorImpressaoPedidoListen _instancia;

        private ClsServidorImpressaoPedidoListen() : base(PRINT_LISTEN_CHANNEL)
        {
            // Starts one pass on a thread-pool task at construction without waiting for it, so the
            // constructor returns immediately.
            TrataFilaImpressaoAsync();
        }
        protected override void OnNotify(string additionalInformation)
        {
            // The notification payload is ignored, since every pass reads the entire queue.
            TrataFilaImpressao();
        }

        protected override void OnRestart()
        {
            // A listener restart triggers a full pass, just as a notification does.
            TrataFilaImpressao();
        }

        protected override NpgsqlConnection GetNewConnectionEmRede(bool pooling, bool pSyncNotification = false)
        {
            return ClsBDPostgreSQL.GetNewConnectionEmRede(pooling, pSyncNotification);
        }

        protected override void LogErros(Exception ex)
        {
            ClsErrosLog.RegistrarErro(ex);
        }

        private void TrataFilaImpressao()
        {
            try
            {
                NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionEmRede(pPooling: false);
                try
                {
                    connection.Open();
                    ClsConfigNegociacaoComprovante configImpressao = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoPedido);
                    if (configImpressao.HabilitarComprovante)
                    {
                        List<Int64> idsAtendimentosComItens = ClsAtendimentoFull.GetIdsAtendimentosComItensIprimir(bloqueado: 24, connection: connection);
                        if (idsAtendimentosComItens.Any())
                        {
                            List<ClsAtendimentoFull> atendimentos = ClsAtendimentoFull.GetFull(habilitarSubSelects: false, connection: connection, idsAtendimentos: idsAtendimentosComItens);
                            atendimentos.ForEach(atendimento => { atendimento.ImprimirAtendimento(connection: connection, serverIpAddressList: ClsStatica.GetLocalIpAddresses()); });
                        }
                    }
                }
                finally
                {
                    if (connection?.State != ConnectionState.Closed)
                        connection?.Close();
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and also shown to the user as a ten-second notice.
                ClsErrosLog.RegistrarErro(ex);
                FrmNotifyUser.ShowTopMost("Erro ao imprimir atendimento.", FrmNotifyUser.EnumTipoMensagem.Erro, segundos: 10, click: (s1, e1) => FrmMensagem.ShowMsg(ex));
            }
        }

        private void TrataFilaImpressaoAsync()
        {
            Task.Factory.StartNew(() => TrataFilaImpressao());
        }

        public static ClsServidorImpressaoPedidoListen GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsServidorImpressaoPedidoListen();

            return _instancia;
        }

        public static void Destruct()
        {
            if (_instancia != null)
            {
                _instancia.StopListen();
                _instancia = null;
            }
        }
    }
}
