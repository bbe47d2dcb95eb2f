/*
 * Tracks, for one cash-register station, whether its remote client is connected and whether
 * product and sales synchronization are running, using PostgreSQL LISTEN/NOTIFY. ClsDaldeTraClient
 * keeps one open connection that listens on the station's "_client" channels, and it sends
 * play/stop requests through pg_notify on the station's "_server_*" channels. Each incoming
 * notification is handed to a RecebeNotificacao running on its own thread. That thread writes the
 * client's public fields (IP, sync flags, timestamps) and then calls the owner's
 * daldeTraStatusChanged callback. The fields are shared between those threads without locking, and
 * Atualizar must have run before any notification can arrive.
 */
using Npgsql;
using System;
using System.Data.SqlClient;
using JalneRo.Padroes;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;

namespace JalneRo.Administrativo.DaldeTra {
    public class ClsDaldeTraClient {
        public string _ip;
        public string Ip {
            get {
                return _ip;
            }
        }
        public string Estacao {
            get {
                return caixa.NomeEstacao;
            }
        }

        /// <summary>
        /// True once a "_client" notification has resolved an IP from pg_stat_activity; it turns
        /// false again when that lookup finds no row.
        /// </summary>
        public bool OnLine {
            get {
                return _ip != null;
            }
        }

        public ClsConfigNegociacaoCaixa caixa;

        public ClsDaldeTra _owner;

        #region Vendas parameters
        /// <summary>
        /// _sincVendas holds the last state the station reported, and _sincVendasAtualizado says
        /// whether any report has arrived since the last Atualizar.
        /// </summary>
        public bool _sincVendas;
        public bool _sincVendasAtualizado;
        /// <summary>
        /// The getter is true only after the station has reported playing. The setter leaves the
        /// local flags alone and only sends a request; the flags change when the station answers on
        /// a "_client_venda_*" channel.
        /// </summary>
        public bool SincVendas {
            get {
                return _sincVendas && _sincVendasAtualizado;
            }
            set {
                NotifyStatusChanged(false, value);
            }
        }

        /// <summary>
        /// Not the plain negation of SincVendas: both are false until the first report arrives.
        /// Setting this to true sends a stop request.
        /// </summary>
        public bool NotSincVendas {
            get {
                return !_sincVendas && _sincVendasAtualizado;
            }
            set {
                NotifyStatusChanged(false, !value);
            }
        }

        /// <summary>
        /// Starts at construction time and is restamped by every venda play/stop notification.
        /// </summary>
        public DateTime _ultimaOperacaoVendas = DateTime.Now;
        public DateTime UltimaOperacaoVendas {
            get {
                return _ultimaOperacaoVendas;
            }
        }
        #endregion

        public bool _sincProdutos;
        public bool _sincProdutosAtualizado;

        /// <summary>
        /// Same scheme as SincVendas, but it passes true to NotifyStatusChanged so the product
        /// channels are used.
        /// </summary>
        public bool SincProdutos {
            get {
                return _sincProdutos && _sincProdutosAtualizado;
            }
            set {
                NotifyStatusChanged(true, value);
            }
        }

        public bool NotSincProdutos {
            get {
                return !_sincProdutos && _sincProdutosAtualizado;
            }
            set {
                NotifyStatusChanged(true, !value);
            }
        }

        public DateTime _ultimaOperacaoProdutos = DateTime.Now;
        public DateTime UltimaOperacaoProdutos {
            get {
                return _ultimaOperacaoProdutos;
            }
        }

        /// <summary>
        /// The listening connection. It has to stay open for Npgsql to raise Notification on it,
        /// and each Atualizar replaces it.
        /// </summary>
        public NpgsqlConnection connection;

        /// <summary>
        /// Display text. It is "-" while no report has arrived since Atualizar, otherwise "Play" or
        /// "Stop". Example: after "_client_venda_stop" arrives, atualizado is true and _sincVendas
        /// is false, so this returns "Stop".
        /// </summary>
        public string Vendas {
            get {
                if (!_sincVendasAtualizado)
                    return "-";
                else {
                    if (SincVendas)
                        return "Play";
                    else
                        return "Stop";
                }
            }
        }

        public string Produtos {
            get {
                if (!_sincProdutosAtualizado)
                    return "-";
                else {
                    if (SincProdutos)
                        return "Play";
                    else
                        return "Stop";
                }
            }
        }

        /// <summary>
        /// Both fields are assigned before Atualizar because it reads caixa.NomeEstacao and _owner.
        /// </summary>
        public ClsDaldeTraClient(ClsConfigNegociacaoCaixa pCaixa, ClsDaldeTra pOwner) {
            _owner = pOwner;
            caixa = pCaixa;
            Atualizar();
        }

        /// <summary>
        /// Closes any previous listening connection, ignoring errors while closing, and opens a
        /// fresh one.
        /// </summary>
        public void Atualizar() {
            if (connection != null) {
                try {
                    connection.Close();
                } catch { }
            }
            connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
            connection.Open();
            //não foi testado com multicaixa
            var cmd = new NpgsqlCommand(@"UNLISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client;
                 UNLISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_produto_play;
                 UNLISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_produto_stop;
                 UNLISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_venda_play;
                 UNLISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_venda_stop;
                
                 LISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client;
                 LISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_produto_play;
                 LISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_produto_stop;
                 LISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_venda_play;
                 LISTEN " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_client_venda_stop;
                 NOTIFY " + ClsDaldeTra.FormataStringToListenOrNotify(caixa.NomeEstacao) + @"_server;");

            // The batch first drops and then re-registers LISTEN on the five station channels
            // built by FormataStringToListenOrNotify. It ends by sending a NOTIFY on the station's
            // "_server" channel.
            cmd.Connection = connection;
            //é feita a ligação dos eventos do Server(NpgsqlConnection) com os novos 
            //criados nessa classe
            cmd.Connection.Notification += new NotificationEventHandler(Connection_Notification);
            // The handler is attached to this new connection before the batch runs. A connection
            // closed earlier no longer raises notifications.
            cmd.ExecuteNonQuery();
            // Resetting both flags makes Vendas and Produtos show "-" until the station reports
            // again. The owner callback is invoked only if it is set.
            _sincProdutosAtualizado = false;
            _sincVendasAtualizado = false;
            if (_owner.daldeTraStatusChanged != null)
                _owner.daldeTraStatusChanged(this);
        }

        /// <summary>
        /// Builds the request channel from the lowercased station name. Example: station "Caixa1"
        /// with (true, false) gives "caixa1_server_produto_stop". The payload is empty.
        /// </summary>
        public void NotifyStatusChanged(bool pProdutoOuVenda, bool pPlayStop) {
            String _message;
            String estacao = caixa.NomeEstacao.ToLower();
            if (pProdutoOuVenda) {
                if (pPlayStop)
                    _message = estacao + "_server_produto_play";
                else
                    _message = estacao + "_server_produto_stop";
            } else {
                if (pPlayStop)
                    _message = estacao + "_server_venda_play";
                else
                    _message = estacao + "_server_venda_stop";
            }

            // A short-lived connection is opened and closed for each request, so the listening
            // connection never carries this command.
            var connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false); //Connection
            connection.Open();
            var cmd = new NpgsqlCommand(@"SELECT pg_notify(@canal, '');");
            cmd.Parameters.Add("@canal", NpgsqlTypes.NpgsqlDbType.Text).Value = _message;
            cmd.Connection = connection;
            cmd.ExecuteNonQuery();
            connection.Close();
        }

        /// <summary>
        /// e.Condition is the channel name and e.PID is the backend process of the session that
        /// sent the notification. Work runs on a new thread, so the blocking wait and the database
        /// query in Execute stay off this callback.
        /// </summary>
        private void Connection_Notification(object sender,
                                             NpgsqlNotificationEventArgs e) {
            //a condição é a interação que ocorreu, para cada condição foi programado uma interação da base
            RecebeNotificacao recebe = new RecebeNotificacao(e.Condition, this, e.PID);

            //através do evento ocorrido abaixo, é feita uma thread
            //essa thread irá executar o método Execute da classe recebeNotificacao
            //desse jeito é possivel identificar qual client fez a interação que gerou o evento
            //na classe RecebeNotificacao
            System.Threading.Thread work = new System.Threading.Thread(recebe.Execute);

            //inicia a tarefa
            work.Start();
        }
    }

    /// <summary>
    /// Carries one notification's channel, client and sender PID to the worker thread that runs
    /// Execute.
    /// </summary>
    public class RecebeNotificacao {

        #region Atributos

        //atributo que representa o client
        private ClsDaldeTraClient _client;
        //atributo que representa a condição da interação do client com a base
        private string _condition;
        /// <summary>
        /// Backend PID of the notifying session, used only in the "_client" branch to look up the
        /// sender's address.
        /// </summary>
        private int _pid;

        #endregion

        #region Construtor

        public RecebeNotificacao(string pCondition, ClsDaldeTraClient pClient, int pID) {
            _condition = pCondition;
            _client = pClient;
            _pid = pID;
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Método que direciona a notificação para os seus tratamentos
        /// </summary>
        public void Execute() {
            //a condição identifica qual ambiente recebeu notificação vindo da base
            //com o ambiente da classe, é possivel identificar de quem veio essa notificação

            //atribuição em minúsculo para comparar de forma correta
            string _condicao = _condition.ToLower();

            //aguarda o ip ser alterado, ou seja, quando a estação estiver ligada no "Servidor"
            while (_client._ip == null && (
                   _condicao == _client.caixa.NomeEstacao.ToLower() + "_client_produto_play" ||
                   _condicao == _client.caixa.NomeEstacao.ToLower() + "_client_produto_stop" ||
                   _condicao == _client.caixa.NomeEstacao.ToLower() + "_client_venda_play" ||
                   _condicao == _client.caixa.NomeEstacao.ToLower() + "_client_venda_stop")) { }

            // The loop above spins with no delay while _ip is null and the channel is a play/stop
            // one. It ends only when another thread, handling a "_client" notification, sets _ip.
            // Only the "_client" branch is matched against the exact lowercased channel.
            if (_condicao == _client.caixa.NomeEstacao.ToLower() + "_client") {
                //identifica a condição, caso seja "client" a notificação tem que vir de uma estação e não do servidor
                //com o pid da notificação é possível identificar o ip da estação que mandou a notificação nesse evento
                var connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false); //Connection
                connection.Open();
                // client_addr is an inet value whose text form can carry a mask, for example
                // "a.b.c.d/32". Splitting on '/' and taking element 1 keeps "a.b.c.d".
                var cmd = new NpgsqlCommand("SELECT (string_to_array(client_addr::TEXT, '/'))[1] FROM pg_stat_activity WHERE pid = @pid ;");
                cmd.Parameters.Add("@pid", NpgsqlTypes.NpgsqlDbType.Integer).Value = _pid;
                cmd.Connection = connection;
                var ret = cmd.ExecuteScalar();

                // With no row for that PID, ExecuteScalar returns null. The client is then marked
                // offline and its listening connection is closed, so no further notifications are
                // received until Atualizar runs again.
                if (ret != null)
                    _client._ip = (string)ret;
                else {
                    _client._ip = null;
                    if (_client.connection != null) {
                        try {
                            _client.connection.Close();
                        } catch { }
                    }
                }
                connection.Close();
            } else if (_condicao == _client.caixa.NomeEstacao.ToLower() + "_client_produto_play") {
                // Each play/stop branch stores the reported state, marks it as reported, and
                // stamps the time for that kind of sync.
                _client._sincProdutos = true;
                _client._sincProdutosAtualizado = true;
                _client._ultimaOperacaoProdutos = DateTime.Now;
            } else if (_condicao == _client.caixa.NomeEstacao.ToLower() + "_client_produto_stop") {
                _client._sincProdutos = false;
                _client._sincProdutosAtualizado = true;
                _client._ultimaOperacaoProdutos = DateTime.Now;
            } else if (_condicao == _client.caixa.NomeEstacao.ToLower() + "_client_venda_play") {
                _client._sincVendas = true;
                _client._sincVendasAtualizado = true;
                _client._ultimaOperacaoVendas = DateTime.Now;
            } else if (_condicao == _client.caixa.NomeEstacao.ToLower() + "_client_venda_stop") {
                _client._sincVendas = false;
                _client._sincVendasAtualizado = true;
                _client._ultimaOperacaoVendas = DateTime.Now;
            }
            // Invoked after every notification, including channels that matched no branch, so the
            // owner can refresh its view of this client.
            _client._owner.daldeTraStatusChanged(_client);
        }
        #endregion

    }
}
