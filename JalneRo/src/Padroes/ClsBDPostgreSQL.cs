/*
 * Handles all PostgreSQL access for the application through one shared main connection. A lazily
 * created singleton holds that connection, and static helpers build separate connections to the
 * networked database or to the local stand-alone one. Instance methods run commands on the main
 * connection. Before each command they close any reader still open on it. On a reset socket they
 * reconnect and retry, and on other errors they roll back, while a counter lets BeginWork and
 * CommitWork nest. AtualizarBD upgrades the main database by running numbered embedded scripts
 * from the stored version up to the assembly version inside one transaction, and raises static
 * events before the run, around each step and after it. AtualizarBDStandAlone does the same for
 * the local database. Backups run pg_dump as a child process and may encrypt the result, and
 * MigrarServidor looks for a server of at least 9.5.0 on nearby ports and copies old databases to
 * it.
 */
using Npgsql;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Utils;
using GarriLor;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LinkConfig;
using JalneRo.Cloud;
using JalneRo.Cloud.Repositories;
using NpgsqlTypes;
using JalneRo.GeradorRelatorios;
using JalneRo.NortaNia;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Comercial.NFe;
using GarvoTro;
using JalneRo.Comercial.NFSe;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using System.Linq;
using System.Xml;
using JalneRo.StateManagement;
using System.Threading;
using ZalteLix.ImpressoraNaoFiscal;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto;
using BriroTor;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Only GetInstancia creates an instance, because the constructor is private. The same object
    /// serves the three database interfaces, so those frameworks share its main connection, its
    /// transaction counter and its reader tracking.
    /// </summary>
    public class ClsBDPostgreSQL : IBDPostgreSQL, INFeFrameworkDB, IFenvoVexDB
    {
        #region Tipos

        /// <summary>
        /// Static helpers for reading nullable columns and for building accent-insensitive,
        /// case-insensitive LIKE filters that go into hand-written SQL.
        /// </summary>
        public class Sql
        {
            /// <summary>
            /// The column is looked up by name, and SQL NULL comes back as null. An unknown column
            /// name makes GetOrdinal throw before any value is read.
            /// </summary>
            public static string GetStringFromDataReader(NpgsqlDataReader pDr, string pOrdinal)
            {
                if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
                    return null;
                else
                    return pDr.GetString(pDr.GetOrdinal(pOrdinal));
            }

            /// <summary>
            /// SQL NULL comes back as 0, so a caller cannot tell a NULL from a stored zero.
            /// GetInt64 requires a bigint column.
            /// </summary>
            public static long GetInt64FromDataReader(NpgsqlDataReader pDr, string pOrdinal)
            {
                if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
                    return 0;
                else
                    return pDr.GetInt64(pDr.GetOrdinal(pOrdinal));
            }

            /// <summary>
            /// SQL NULL comes back as DateTime.MinValue, which callers can test for in place of a
            /// null check.
            /// </summary>
            public static DateTime GetDateTimeFromDataReader(NpgsqlDataReader pDr, string pOrdinal)
            {
                if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
                    return DateTime.MinValue;
                else
                    return pDr.GetDateTime(pDr.GetOrdinal(pOrdinal));
            }

            /// <summary>
            /// Same as the Int64 reader but for integer columns: SQL NULL becomes 0.
            /// </summary>
            public static int GetInt32FromDataReader(NpgsqlDataReader pDr, string pOrdinal)
            {
                if (pDr.IsDBNull(pDr.GetOrdinal(pOrdinal)))
                    return 0;
                else
                    return pDr.GetInt32(pDr.GetOrdinal(pOrdinal));
            }

            /// <summary>
            /// This reads a DataRow instead of a reader, and DBNull becomes null. The cast needs
            /// the cell to hold a string, so a column of any other type throws
            /// InvalidCastException.
            /// </summary>
            public static string GetStringFromDataTable(DataRow pRow, string pOrdinal)
            {
                if (pRow.IsNull(pOrdinal))
                    return null;
                else
                    return (string)pRow[pOrdinal];
            }

            /// <summary>
            /// The value is written straight into the SQL literal, with each single quote doubled
            /// and % added on both sides. Both sides go through fnc_retira_acentos, and ILIKE
            /// ignores case. For example, column nome and value D'Ávila give "
            /// fnc_retira_acentos(nome::character varying) ILIKE  fnc_retira_acentos('%D''Ávila%')
            /// ". A null value gives '%%', which matches every non-null column value. Any % or _
            /// inside the value still acts as a wildcard.
            /// </summary>
            public static string MontaSqlILike(string pNomeColuna, string pValor)
            {
                StringBuilder sb = new StringBuilder();
                // The column is cast to character varying so that the accent function also accepts
                // non-text columns such as numbers or codes.
                sb.Append(" fnc_retira_acentos(" + pNomeColuna + "::character varying) ILIKE ");
                sb.Append(" fnc_retira_acentos('%" + pValor?.Replace("'", "''") + "%') ");

                return sb.ToString();
            }

            /// <summary>
            /// This overload binds the value as a Text parameter instead of inlining it, so no
            /// quote doubling is needed. The parameter is named after the column, so the column
            /// text must also work as a parameter name. Calling it twice on one command with the
            /// same column adds two parameters with the same name.
            /// </summary>
            public static string MontaSqlILike(string pNomeColuna, string pValor, NpgsqlCommand pCommand)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(" fnc_retira_acentos(" + pNomeColuna + "::character varying) ILIKE ");
                sb.Append(" fnc_retira_acentos(:" + pNomeColuna + ") ");

                // The wildcards go into the bound value, not the SQL. Value abc is sent as %abc%,
                // and a null value is sent as %%.
                pCommand.Parameters.Add(":" + pNomeColuna, NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pValor + "%";

                return sb.ToString();
            }
        }
        #endregion Tipos

        #region Constantes

        /// <summary>
        /// Compared against the configured superuser passwords in MigrarServidor, and used by
        /// TratarSenhaPadrao as the login password when it takes over a server.
        /// </summary>
        public const string SENHA_PADRAO = "<SENHA_PADRAO>";
        /// <summary>
        /// In the server_version_num format that PostgreSQL reports. ValidaVersaoPostgres compares
        /// it with the server's value after both are zero-padded to ten digits.
        /// </summary>
        public const int MIN_VERSION_NUMBER_POSTGRES = 90500;
        public const string MIN_VERSION_POSTGRES = "9.5.0";
        /// <summary>
        /// Every connection string from GetNewConnection carries it as CommandTimeout. In Npgsql, 0
        /// means commands wait with no time limit, which the long upgrade scripts and VACUUM FULL
        /// depend on.
        /// </summary>
        public const int COMMAND_TIMEOUT_DEFAULT = 0;
        /// <summary>
        /// From this main-database version on, the hash structure exists. OnBeforeUpdateBD takes a
        /// snapshot and creates triggers only for databases at or above it, and OnAfterUpdateBD
        /// removes those triggers under the same condition.
        /// </summary>
        public const int VERSAO_CRIACAO_HASH = 198;
        /// <summary>
        /// The NF-e, NFS-e and report-generator subsystems update their own schemas. AtualizarBD
        /// runs them before the script loop when the database has already passed the step, and
        /// OnBeforeUpdatingBD runs them when the loop reaches that exact step.
        /// </summary>
        private const int VERSAO_CONTROLE_ATUALIZACAO_NFE = 255;
        private const int VERSAO_CONTROLE_ATUALIZACAO_NFSE = 775;
        private const int VERSAO_CONTROLE_ATUALIZACAO_GERADOR_RELATORIOS = 499;
        /// <summary>
        /// The offline database's step that holds log_produto_codigo_descricao's successor; its steps ship as one script
        /// (LinkCaixa.001.sql), so only a new offline database gets the table copied before it.
        /// </summary>
        public const int VERSAO_ID_PRODUTO_CUPOM_FISCAL_STAND_ALONE = 1;
        /// <summary>
        /// Main-database step after whose script every row of usuario gets its PostgreSQL role
        /// recreated. The _STAND_ALONE constants count the local database's own script numbers,
        /// which are separate from the main ones.
        /// </summary>
        public const int VERSAO_SINC_USUARIOS_POSTGRES = 285;
        public const int VERSAO_SINC_USUARIOS_POSTGRES_STAND_ALONE = 32;
        /// <summary>
        /// Each of these main-database steps triggers code in OnAfterUpdatingBD or OnAfterUpdateBD
        /// once that step's script has run.
        /// </summary>
        public const int VERSAO_SINC_FOTOS_48 = 340;
        /// <summary>
        /// Local-database step after which OnUpdatingBDStandAlone copies the old printer settings
        /// from config_negociacao into the printer configuration file.
        /// </summary>
        public const int VERSAO_MIGRACAO_IMPRESSORA_COMPLETO_PARA_LINK_CONFIG = 90;
        public const int VERSAO_MIGRACAO_CONFIG_BACKUP = 126;
        public const int VERSAO_ATUALIZACAO_PRODUTO_ICMS_ST = 408;
        /// <summary>
        /// OnAfterUpdateBD turns HabilitarNFCe off in production when the previous version was
        /// below this value.
        /// </summary>
        public const int VERSAO_NFCE_PAF = 555;
        /// <summary>
        /// GetNewConnection throws this text when the server name is blank. It is public, so
        /// callers can recognise the case by its message.
        /// </summary>
        public const string MENSAGEM_EXCEPTION_SERVIDOR_NAO_CONFIGURADO = "Servidor não informado.";
        /// <summary>
        /// Size in bytes, about 2.86 MiB. BackupDatabasePrincipal rejects a backup file smaller
        /// than this.
        /// </summary>
        public const long TAMANHO_MINIMO_ARQUIVO_BACKUP_BASE_PRINCIPAL = 3000000;

        #endregion Constantes

        #region Atributos

        /// <summary>
        /// The last reader opened on the main connection by ExecutaQueryComLeitura. One connection
        /// carries one active reader at a time, so FechaLeituraAberta closes it before the main
        /// connection runs anything else.
        /// </summary>
        NpgsqlDataReader _dataReader;

        #endregion Atributos


        #region Eventos

        public event EventConnectionFailed ConnectionFailed
        {
            // Every event here uses the same accessor pattern. The first handler is assigned and
            // later ones are combined, and a removal is skipped when nothing is subscribed.
            add
            {
                if (_connectionFailed == null)
                    _connectionFailed = value;
                else
                    _connectionFailed += value;
            }
            remove
            {
                if (_connectionFailed != null)
                    _connectionFailed -= value;
            }
        }

        /// <summary>
        /// Raised by Conectar with the main connection and the exception when opening fails, just
        /// before the exception is rethrown.
        /// </summary>
        EventConnectionFailed _connectionFailed;

        public event EventConnectionComplete ConnectionComplete
        {
            add
            {
                if (_connectionComplete == null)
                    _connectionComplete = value;
                else
                    _connectionComplete += value;
            }
            remove
            {
                if (_connectionComplete != null)
                    _connectionComplete -= value;
            }
        }

        /// <summary>
        /// Raised by Conectar's finally block, so handlers run after both successful and failed
        /// opens.
        /// </summary>
        EventConnectionComplete _connectionComplete;

        /// <summary>
        /// FenvoVex.RognusFrmDefault não pode fazer consultas com abertura de conexão caso o evento de ConnectionFailed tenha ocorrido
        /// </summary>
        public static event CancelEventHandler BeforeConnection
        {
            add
            {
                // The handler is wrapped in a new CancelEventHandler. Delegate equality compares
                // target and method, so removing the original handler later still matches it.
                if (_beforeConnection == null)
                    _beforeConnection = new CancelEventHandler(value);
                else
                    _beforeConnection += value;
            }
            remove
            {
                if (_beforeConnection != null)
                    _beforeConnection -= value;
            }
        }

        /// <summary>
        /// Static, so it outlives Destruct and is shared by every instance. A handler that sets
        /// Cancel makes Conectar do nothing at all, which leaves Conexao as it was, possibly null.
        /// </summary>
        static CancelEventHandler _beforeConnection;

        /// <summary>
        /// Antes de atualizar o Banco de Dados
        /// </summary>
        /// <param name="aVersaoSistema">
        /// Versão do Sistema
        /// </param>
        /// <param name="aVersaoBD">
        /// Versão do Banco de Dados -1 caso não exista
        /// </param>
        public static event EventBeforeUpdateBD BeforeUpdateBD
        {
            add
            {
                if (_beforeUpdateBD == null)
                    _beforeUpdateBD = value;
                else
                    _beforeUpdateBD += value;
            }
            remove
            {
                if (_beforeUpdateBD != null)
                    _beforeUpdateBD -= value;
            }
        }

        /// <summary>
        /// Invoked by AtualizarBD with the assembly version and the stored version. It runs inside
        /// the upgrade transaction, after the backup and the subsystem updates and before the first
        /// script.
        /// </summary>
        static EventBeforeUpdateBD _beforeUpdateBD;

        /// <summary>
        /// Durante a atualização do Banco de Dados
        /// </summary>
        /// <param name="aVersao">
        /// Caso necesário executar alguma instrução em código 
        /// enquanto o banco é atualizado para a versão escolhida
        /// </param>
        private static event EventUpdatingBD BeforeUpdatingBD
        {
            add
            {
                if (_beforeUpdatingBD == null)
                    _beforeUpdatingBD = value;
                else
                    _beforeUpdatingBD += value;
            }
            remove
            {
                if (_beforeUpdatingBD != null)
                    _beforeUpdatingBD -= value;
            }
        }

        /// <summary>
        /// Invoked with the step number just before that step's script runs. Because the event is
        /// private, only this class's constructor subscribes to it.
        /// </summary>
        static EventUpdatingBD _beforeUpdatingBD;

        /// <summary>
        /// Durante a atualização do Banco de Dados
        /// </summary>
        /// <param name="aVersao">
        /// Caso necesário executar alguma instrução em código 
        /// enquanto o banco é atualizado para a versão escolhida
        /// </param>
        private static event EventUpdatingBD AfterUpdatingBD
        {
            add
            {
                if (_afterUpdatingBD == null)
                    _afterUpdatingBD = value;
                else
                    _afterUpdatingBD += value;
            }
            remove
            {
                if (_afterUpdatingBD != null)
                    _afterUpdatingBD -= value;
            }
        }

        /// <summary>
        /// Invoked with the step number right after that step's script has run on the main
        /// connection, still inside the upgrade transaction.
        /// </summary>
        static EventUpdatingBD _afterUpdatingBD;

        /// <summary>
        /// Depois de atualizar o Banco de Dados
        /// </summary>
        /// <param name="aVersao">
        /// Caso necesário executar alguma instrução em código 
        /// após o banco ser atualizado para a versão escolhida
        /// </param>
        public static event EventAferUpdateBD AfterUpdateBD
        {
            add
            {
                if (_afterUpdateBD == null)
                    _afterUpdateBD = value;
                else
                    _afterUpdateBD += value;
            }
            remove
            {
                if (_afterUpdateBD != null)
                    _afterUpdateBD -= value;
            }
        }

        /// <summary>
        /// Invoked with the previous and the new version after all scripts and the dados_empresa
        /// version update, still before the commit.
        /// </summary>
        static EventAferUpdateBD _afterUpdateBD;

        /// <summary>
        /// Invoked by AtualizarBDStandAlone inside its transaction, with the system version, the
        /// local version (0 when the database has no configuracoes table) and the local connection.
        /// </summary>
        public static event EventBeforeUpdateBDStandAlone BeforeUpdateBDStandAlone
        {
            add
            {
                if (_beforeUpdateBDStandAlone == null)
                    _beforeUpdateBDStandAlone = value;
                else
                    _beforeUpdateBDStandAlone += value;
            }
            remove
            {
                if (_beforeUpdateBDStandAlone != null)
                    _beforeUpdateBDStandAlone -= value;
            }
        }

        static EventBeforeUpdateBDStandAlone _beforeUpdateBDStandAlone;

        /// <summary>
        /// AtualizarBDStandAlone subscribes OnUpdatingBDStandAlone here for the duration of its run
        /// and removes it in its finally block. The event fires with the step number and the local
        /// connection after each executed script.
        /// </summary>
        public static event EventUpdatingBDStandAlone UpdatingBDStandAlone
        {
            add
            {
                if (_updatingBDStandAlone == null)
                    _updatingBDStandAlone = value;
                else
                    _updatingBDStandAlone += value;
            }
            remove
            {
                if (_updatingBDStandAlone != null)
                    _updatingBDStandAlone -= value;
            }
        }

        static EventUpdatingBDStandAlone _updatingBDStandAlone;

        #endregion Eventos

        #region Propriedades

        /// <summary>
        /// The singleton that GetInstancia creates and Destruct clears.
        /// </summary>
        static ClsBDPostgreSQL _instancia;
        /// <summary>
        /// A static wrapper around the main NpgsqlConnection, shared by every call. Conectar
        /// creates it, and Destruct closes it and sets it back to null.
        /// </summary>
        static ClsBDPostgreSQLConnection _connection = null;
        /// <summary>
        /// Filled by OnBeforeUpdateBD and read by OnAfterUpdateBD, so it carries the table-hash
        /// snapshot across the whole script loop.
        /// </summary>
        static List<ClsTabelasHash> _tabelasHashOld = null;

        /// <summary>
        /// Stays null until the first Conectar creates the wrapper. Code that dereferences it
        /// before GetInstancia has connected throws.
        /// </summary>
        public NpgsqlConnection Conexao
        {
            get
            {
                if (_connection != null)
                {
                    return _connection.GetConnection();
                }

                return null;
            }
        }

        /// <summary>
        /// Reads the configured database name on every access, not the name the open connection
        /// actually uses.
        /// </summary>
        public string DataBase { get => ClsConfig.BDDatabase; }

        public int CountBeginWork => _countBeginWork;
        /// <summary>
        /// Nesting depth of BeginWork. Only the CommitWork that brings it down from 1 sends COMMIT,
        /// while RollBack and a reconnect that lost the session reset it to 0.
        /// </summary>
        private int _countBeginWork = 0;

        /// <summary>
        /// Set by IgnorarValidacaoTransacaoPendente and cleared by COMMIT and ROLLBACK, so the
        /// exemption covers only the current transaction.
        /// </summary>
        bool _ignorarValidacaoTransacaoPendente = false;

        #endregion Propriedades

        #region Construtor Destrutor

        /// <summary>
        /// The instance handlers are attached to static events, so these events keep a reference to
        /// this instance even after Destruct clears _instancia.
        /// </summary>
        ClsBDPostgreSQL()
        {
            BeforeUpdateBD += OnBeforeUpdateBD;
            BeforeUpdatingBD += OnBeforeUpdatingBD;
            AfterUpdatingBD += OnAfterUpdatingBD;
            AfterUpdateBD += OnAfterUpdateBD;
            BeforeUpdateBDStandAlone += OnBeforeUpdateBDStandAlone;
        }

        /// <summary>
        /// Any user switch closes and reopens the main connection through RefazerConexao. A
        /// transaction open at that moment is lost, and the nesting count returns to 0.
        /// </summary>
        private void ClsConfig_UsuarioChanged(ClsUsuario pOldUsuario, ClsUsuario pNewUsuario)
        {
            RefazerConexao();
        }

        #endregion Construtor Destrutor

        #region Métodos de Instância

        public ClsBDPostgreSQLConnection GetConnection()
        {
            return _connection;
        }

        /// <summary>
        /// BEGIN is sent on every call, nested or not. Inside an open transaction, PostgreSQL only
        /// warns and keeps the single transaction. The count goes up only after the statement
        /// succeeds. For example, two BeginWork calls leave the count at 2, the first CommitWork
        /// lowers it to 1 without SQL, and the second sends COMMIT and sets it to 0.
        /// </summary>
        public void BeginWork()
        {
            ExecutaQuery("BEGIN WORK;");

            _countBeginWork++;
        }

        public void CommitWork()
        {
            // Inner levels only lower the count. With the count at 0 or 1, COMMIT is sent.
            if (_countBeginWork > 1)
                _countBeginWork--;
            else
            {
                ExecutaQuery("COMMIT WORK;");
                _ignorarValidacaoTransacaoPendente = false;
                _countBeginWork = 0;
            }
        }

        /// <summary>
        /// ROLLBACK bypasses ExecutaQuery, because ExecutaQuery's own error handlers call RollBack
        /// and a failing rollback would otherwise loop back into itself. A single rollback discards
        /// every nesting level at once.
        /// </summary>
        public void RollBack()
        {
            // An open reader would make the ROLLBACK command fail, so it is closed first.
            FechaLeituraAberta();
            new NpgsqlCommand("ROLLBACK WORK;", this.Conexao).ExecuteNonQuery();
            _ignorarValidacaoTransacaoPendente = false;
            _countBeginWork = 0;
        }

        /// <summary>
        /// Has an effect only inside a transaction. The flag lasts until the next COMMIT or
        /// ROLLBACK clears it.
        /// </summary>
        public void IgnorarValidacaoTransacaoPendente()
        {
            if (CountBeginWork > 0)
                _ignorarValidacaoTransacaoPendente = true;
        }

        /// <summary>
        /// Logs the nesting depth and the audit rows of the current transaction, found through
        /// txid_current, under the origin "caller&gt;&gt;ClsBDPostgreSQL.ValidarTransacaoPendente".
        /// Unless pDispararErro is false, it then throws. With no transaction, or with the
        /// exemption set, it does nothing.
        /// </summary>
        public void ValidarTransacaoPendente(string pNomeMetodo, bool pDispararErro = true)
        {
            if (CountBeginWork > 0 && !_ignorarValidacaoTransacaoPendente)
            {
                string origemErro = pNomeMetodo + ">>" + this.GetType().Name + ".ValidarTransacaoPendente";

                ClsErrosLog.RegistrarErro("CountBeginWork = " + CountBeginWork.ToString(), origemErro);

                try
                {
                    NpgsqlCommand cmd = new NpgsqlCommand(
                        @"SELECT array_agg(logged_actions)
                                    FROM audit.logged_actions
                                    WHERE transaction_id = txid_current();"
                    );
                    // The query runs through ExecutaQueryScalar on the main connection, inside the
                    // pending transaction, so it sees that transaction's audit rows. If the query
                    // fails, ExecutaQueryScalar rolls back the pending transaction before the
                    // catch below logs the message.
                    string linhas_banco = (string)ExecutaQueryScalar(cmd);

                    ClsErrosLog.RegistrarErro(linhas_banco, origemErro);
                }
                catch (Exception exc)
                {
                    ClsErrosLog.RegistrarErro("Não foi possível salvar o LOG da Transação. Erro: " + exc.Message, origemErro);
                }

                if (pDispararErro)
                    throw new Exception("Existe uma transação do banco de dados não finalizada.\nEntre em contato com o suporte.");
            }
        }

        /// <summary>
        /// GetInstancia installs this as FrmDefault.ValidateOnShown. Whenever a form is shown while
        /// BeginWork is open, it logs the depth together with the current stack trace. It throws
        /// only while a debugger is attached, so production users only get the log entry.
        /// </summary>
        public void ValidarTransacaoPendenteForm()
        {
            if (CountBeginWork > 0)
            {
                String msgBanco = String.Format("Form x CountBeginWork = {0}", CountBeginWork);
                StackTrace stackTrace = new StackTrace();
                ClsErrosLog.RegistrarErro(msgBanco, stackTrace.ToString());

                if (Debugger.IsAttached)
                {
                    throw new Exception(string.Format(@"
                        APENAS DEBUG - APENAS DEBUG - APENAS DEBUG

                        - Tela aberta dentro de transação
                        - CountBeginWork = {0} 
                        - Pode causar congelamento no PDV, em outra máquina
                        - Verifique o StackTrace na tabela erros_logs

                        APENAS DEBUG - APENAS DEBUG - APENAS DEBUG
                    ", CountBeginWork).TrimIdent());
                }
            }
        }

        /// <summary>
        /// Runs SQL on the shared main connection. Windows socket error 10054 (connection reset by
        /// peer) triggers a reconnect and a retry through the same method. If reconnecting fails or
        /// loses an open transaction, the error is rethrown. Any other error rolls back the whole
        /// transaction and rethrows.
        /// </summary>
        public void ExecutaQuery(string sql)
        {
            // The command is built on Conexao and the stale reader is closed before executing,
            // because the connection refuses a new command while a reader is active.
            NpgsqlCommand cmd = new NpgsqlCommand(sql, Conexao);
            FechaLeituraAberta();
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (InvalidOperationException exc)
            {
                if (_dataReader != null && !_dataReader.IsClosed)
                    _dataReader.Close();

                // An InvalidOperationException, such as a closed connection or a busy reader,
                // rolls back the whole transaction and resets the count before rethrowing.
                RollBack();
                throw exc;
            }
            catch (Exception exc) when (exc is NpgsqlException || exc is System.IO.IOException)
            {
                // GetBaseException walks the InnerException chain to the innermost exception, so a
                // SocketException wrapped in an IOException inside an NpgsqlException is still
                // recognised.
                if ((exc.GetBaseException().GetType().Equals(typeof(SocketException)) || exc.GetBaseException().GetType().IsSubclassOf(typeof(SocketException)))
                    && ((SocketException)exc.GetBaseException()).ErrorCode == 10054)
                {
                    // The retry calls this same method, so a second reset during the retry
                    // triggers another reconnect.
                    if (RefazerConexao())
                        ExecutaQuery(sql);
                    else
                        throw exc;
                }
                else
                {
                    RollBack();
                    throw exc;
                }
            }
            catch (Exception exc)
            {
                RollBack();
                throw exc;
            }
        }

        /// <summary>
        /// Uses the main connection, with its retry and rollback handling, when the command has no
        /// connection; otherwise it runs on the command's own connection without opening or closing
        /// it.
        /// </summary>
        public void ExecutaQuery(NpgsqlCommand pCommand) => ExecutaQuery(pCommand, false);

        /// <summary>
        /// The code adds a parameter without a value to send NULL (Npgsql 2 did so); Npgsql 4
        /// refuses such a parameter ("must be set"), so it gets DBNull here.
        /// </summary>
        private static void ParametrosSemValorNulos(NpgsqlCommand pCommand)
        {
            // The loop treats C# null and an unset Value the same way, and after it DBNull.Value
            // is what gets sent as SQL NULL.
            foreach (NpgsqlParameter parametro in pCommand.Parameters)
                if (parametro.Value == null) parametro.Value = DBNull.Value;
        }

        /// <summary>
        /// A reader left open on the main connection is closed before its next command (Npgsql 2
        /// did so; Npgsql 4 refuses the command: "A command is already in progress").
        /// </summary>
        private void FechaLeituraAberta()
        {
            if (_dataReader != null && !_dataReader.IsClosed)
                _dataReader.Close();
        }

        /// <summary>
        /// Has two modes. A command without a connection runs on the main connection, with
        /// reconnect-and-retry on socket error 10054 and a rollback of the main transaction on
        /// other errors. A command with its own connection runs as given, with no retry and no
        /// rollback. pAbrirFecharConexao applies only to the second mode, which is why it demands a
        /// connection.
        /// </summary>
        public void ExecutaQuery(NpgsqlCommand pCommand, bool pAbrirFecharConexao)
        {
            ParametrosSemValorNulos(pCommand);
            if (pAbrirFecharConexao && pCommand.Connection == null)
                throw new Exception("Informe a conexão em pCommand para tratar a conexão.");

            if (pCommand.Connection == null)
            {
                // The main connection stays set on the command object, so a later call with the
                // same command, including the retry below, takes the branch for commands that
                // already carry a connection.
                pCommand.Connection = this.Conexao;
                FechaLeituraAberta();
                
                try
                {
                    pCommand.ExecuteNonQuery();
                }
                catch (NpgsqlException exc)
                {
                    if ((exc.GetBaseException().GetType().Equals(typeof(SocketException)) || exc.GetBaseException().GetType().IsSubclassOf(typeof(SocketException)))
                        && ((SocketException)exc.GetBaseException()).ErrorCode == 10054)
                    {
                        if (RefazerConexao())
                            ExecutaQuery(pCommand);
                        else
                            throw exc;
                    }
                    else
                    {
                        RollBack();
                        throw exc;
                    }
                }
                catch (InvalidOperationException exc)
                {
                    if (_dataReader != null && !_dataReader.IsClosed)
                        _dataReader.Close();

                    RollBack();
                    throw exc;
                }
                catch (Exception exc)
                {
                    RollBack();
                    throw exc;
                }
            }
            else
            {
                _connection.VerificaConexaoPrincipal(pCommand.Connection);

                try
                {
                    // The connection is opened only when asked. The finally block closes it even
                    // after a failure, but only in that mode, so a connection the caller manages
                    // keeps its state.
                    if (pAbrirFecharConexao)
                        pCommand.Connection.Open();

                    pCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (pAbrirFecharConexao && pCommand.Connection.State != ConnectionState.Closed)
                        pCommand.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the reader kept in _dataReader for commands on the main connection. A reader the
        /// caller leaves open is closed by the main connection's next command. Commands with their own
        /// connection return an untracked reader.
        /// </summary>
        public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand)
        {
            // Runs the same null-to-DBNull pass as the other runners, so unset parameters go out
            // as SQL NULL.
            ParametrosSemValorNulos(pCommand);
            if (pCommand.Connection == null)
            {
                pCommand.Connection = this.Conexao;
                FechaLeituraAberta();

                try
                {
                    _dataReader = pCommand.ExecuteReader();
                }
                catch (NpgsqlException exc)
                {
                    if ((exc.GetBaseException().GetType().Equals(typeof(SocketException)) || exc.GetBaseException().GetType().IsSubclassOf(typeof(SocketException)))
                        && ((SocketException)exc.GetBaseException()).ErrorCode == 10054)
                    {
                        if (RefazerConexao())
                            return ExecutaQueryComLeitura(pCommand);
                        // A failed reconnect rethrows without rolling back. RefazerConexao has
                        // already reset the count if a transaction was lost.
                        throw exc;
                    }
                    else
                    {
                        RollBack();
                        throw exc;
                    }
                }
                catch (InvalidOperationException exc)
                {
                    if (_dataReader != null && !_dataReader.IsClosed)
                        _dataReader.Close();

                    RollBack();
                    // These two catches wrap the error as a plain Exception that keeps only the
                    // message, so callers see "Erro ao fazer leitura." followed by the original
                    // text instead of the Npgsql exception type.
                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }
                catch (Exception exc)
                {
                    RollBack();
                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }

                return _dataReader;
            }
            else
            {
                _connection.VerificaConexaoPrincipal(pCommand.Connection);

                // This reader is not stored in _dataReader, so nothing closes it automatically.
                // The caller has to close it before using that connection again.
                return pCommand.ExecuteReader();
            }
        }

        public object ExecutaQueryScalar(NpgsqlCommand pCommand) => ExecutaQueryScalar(pCommand, false);

        /// <summary>
        /// ADO.NET's ExecuteScalar returns the first column of the first row, DBNull.Value for SQL
        /// NULL and null when there are no rows, so callers that cast directly, as in (bool) or
        /// (long), need a non-null result. The two modes are the same as in ExecutaQuery.
        /// </summary>
        public object ExecutaQueryScalar(NpgsqlCommand pCommand, bool pAbrirFecharConexao)
        {
            ParametrosSemValorNulos(pCommand);
            if (pAbrirFecharConexao && pCommand.Connection == null)
                throw new Exception("Informe a conexão em pCommand para tratar a conexão.");

            if (pCommand.Connection == null)
            {
                pCommand.Connection = this.Conexao;
                FechaLeituraAberta();

                Object ret = null;

                try
                {
                    // ret stays null if ExecuteScalar throws. Every catch below either returns a
                    // retried result or throws, so a failure never returns null.
                    ret = pCommand.ExecuteScalar();
                }
                catch (NpgsqlException exc)
                {
                    if ((exc.GetBaseException().GetType().Equals(typeof(SocketException)) || exc.GetBaseException().GetType().IsSubclassOf(typeof(SocketException)))
                        && ((SocketException)exc.GetBaseException()).ErrorCode == 10054)
                    {
                        if (RefazerConexao())
                            return ExecutaQueryScalar(pCommand);
                        throw exc;
                    }
                    else
                    {
                        RollBack();
                        throw exc;
                    }
                }
                catch (InvalidOperationException exc)
                {
                    if (_dataReader != null && !_dataReader.IsClosed)
                        _dataReader.Close();

                    RollBack();
                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }
                catch (Exception exc)
                {
                    RollBack();
                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }

                return ret;
            }
            else
            {
                _connection.VerificaConexaoPrincipal(pCommand.Connection);

                try
                {
                    if (pAbrirFecharConexao)
                        pCommand.Connection.Open();

                    return pCommand.ExecuteScalar();
                }
                finally
                {
                    if (pAbrirFecharConexao && pCommand.Connection.State != ConnectionState.Closed)
                        pCommand.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Loads every row into a DataTable, so the main connection is free again when this
        /// returns. That lets callers run other commands while walking the rows, unlike with a live
        /// reader. Unlike the other runners, it does not change parameters that have no value.
        /// </summary>
        public System.Data.DataTable PreencheDataTable(NpgsqlCommand pCommand, System.Data.DataTable pDataTable = null)
        {
            if (pCommand.Connection == null)
            {
                pCommand.Connection = this.Conexao;
                FechaLeituraAberta();

                NpgsqlDataAdapter myDataAdapter = new NpgsqlDataAdapter(pCommand);
                // Passing an existing table makes Fill add rows to it, so a caller can collect
                // several queries in one table.
                if (pDataTable == null)
                    pDataTable = new DataTable();

                try
                {
                    myDataAdapter.Fill(pDataTable);
                }
                catch (NpgsqlException exc)
                {
                    if ((exc.GetBaseException().GetType().Equals(typeof(SocketException)) || exc.GetBaseException().GetType().IsSubclassOf(typeof(SocketException)))
                        && ((SocketException)exc.GetBaseException()).ErrorCode == 10054)
                    {
                        if (RefazerConexao())
                            return PreencheDataTable(pCommand, pDataTable);
                        throw exc;
                    }
                    else
                    {
                        // Only non-socket Npgsql errors roll back here. InvalidOperationException
                        // and other errors are rethrown wrapped, without ending the main
                        // transaction.
                        RollBack();
                        throw exc;
                    }
                }
                catch (InvalidOperationException exc)
                {
                    if (_dataReader != null && !_dataReader.IsClosed)
                        _dataReader.Close();

                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }
                catch (Exception exc)
                {
                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }
            }
            else
            {
                // DbDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards, so a command with its own connection needs no open or close handling
                // here.
                NpgsqlDataAdapter myDataAdapter = new NpgsqlDataAdapter(pCommand);
                if (pDataTable == null)
                    pDataTable = new DataTable();

                try
                {
                    myDataAdapter.Fill(pDataTable);
                }
                catch (Exception exc)
                {
                    throw new Exception("Erro ao fazer leitura.\n" + exc.Message);
                }
            }

            return pDataTable;
        }

        /// <summary>
        /// Closes and reopens the main connection. Because Conectar compares with the current
        /// ClsConfig, changed settings take effect here. Returns whether the connection ended up
        /// open with no transaction lost.
        /// </summary>
        public bool RefazerConexao()
        {
            // Closing first makes the wrapper report no open connection, so the Conectar call that
            // follows reopens the connection or replaces it.
            this.Conexao.Close();
            this.Conectar();

            // The new session has lost an open transaction: the count is reset and false is
            // returned, so the caller does not rerun its statement outside it.
            if (_countBeginWork > 0)
            {
                _countBeginWork = 0;
                return false;
            }

            return this.Conexao.State == System.Data.ConnectionState.Open;
        }

        #endregion Métodos de Instância

        #region Métodos Privados

        /// <summary>
        /// Checks BeforeConnection, then compares the live connection's host, port, database, login
        /// and password with the current ClsConfig. It builds a new connection only when something
        /// differs or nothing is open, and then opens it. Open failures raise ConnectionFailed and
        /// are rethrown, and ConnectionComplete fires in every case.
        /// </summary>
        private void Conectar()
        {
            CancelEventArgs ceventArgs = new CancelEventArgs(false);
            // Handlers receive the wrapper as sender, and it may be null on the first connect.
            if (_beforeConnection != null)
                _beforeConnection(_connection, ceventArgs);
            
            if (!ceventArgs.Cancel)
            {
                string curr_pass = null;
                string curr_login = null;

                if (this.Conexao != null)
                {
                    // The password and user id are cut out of the connection string by locating
                    // the key, skipping past '=' and stopping at the next ';'. Both values are
                    // upper-cased because the comparison below is case-insensitive.
                    // The keys are looked up in the upper-cased string: Npgsql 4 writes them as
                    // "Username" and "Password" once open, as GetNewConnection does before.
                    curr_pass = this.Conexao.ConnectionString.ToUpper()
                        .Remove(0, this.Conexao.ConnectionString.ToUpper().IndexOf("PASSWORD"));

                    // Worked example: after upper-casing, "…;USERNAME=U1;PASSWORD=P1;DATABASE=D;…"
                    // becomes "PASSWORD=P1;DATABASE=D;…" after the first Remove. The next line
                    // then gives "P1;DATABASE=D;…", and the one after gives "P1".
                    curr_pass = curr_pass.Remove(0, curr_pass.IndexOf('=') + 1);

                    // The value ends at the first ';' after the key. This relies on
                    // GetNewConnection always placing another key after Password and Username.
                    curr_pass = curr_pass.Remove(curr_pass.IndexOf(';'), curr_pass.Length - curr_pass.IndexOf(';'));

                    curr_login = this.Conexao.ConnectionString.ToUpper()
                        .Remove(0, this.Conexao.ConnectionString.ToUpper().IndexOf("USERNAME"));

                    curr_login = curr_login.Remove(0, curr_login.IndexOf('=') + 1);

                    curr_login = curr_login.Remove(curr_login.IndexOf(';'), curr_login.Length - curr_login.IndexOf(';'));

                }

                // The comparison ignores case, except that the port is compared as text, so "5432"
                // in the config must match the connection's port exactly. When _connection is
                // null, the check stops there and never touches the values extracted above.
                if (_connection == null
                    || !_connection.TemConexaoAberta
                    || !this.Conexao.Host.ToUpper().Equals(ClsConfig.BDServer.ToUpper())
                    || !this.Conexao.Database.ToUpper().Equals(ClsConfig.BDDatabase.ToUpper())
                    || !this.Conexao.Port.ToString().Equals(ClsConfig.BDPort)
                    || !curr_login.Equals(ClsConfig.BDSuperUsuarioLogin.ToUpper())
                    || !curr_pass.Equals(ClsConfig.BDSuperUsuarioPassword.ToUpper())
                    )
                {
                    if (_connection == null)
                        _connection = new ClsBDPostgreSQLConnection();

                    // Always builds a non-pooled connection from the current ClsConfig. The old
                    // connection object is replaced inside the wrapper, not reused.
                    _connection.SetConnectionPrincipal(GetNewConnection(ClsConfig.BDServer,
                                                             ClsConfig.BDPort,
                                                             ClsConfig.BDSuperUsuarioLogin,
                                                             ClsConfig.BDSuperUsuarioPassword,
                                                             ClsConfig.BDDatabase,
                                                             true));

                    // Clears the pools so that pooled connections opened with the old settings are
                    // not handed out again.
                    NpgsqlConnection.ClearAllPools();
                }

                try
                {
                    if (this.Conexao.State != ConnectionState.Open)
                    {
                        this.Conexao.Open();
                    }

                    // Removing before adding leaves exactly one UsuarioChanged handler for this
                    // instance, however many times Conectar runs.
                    ClsConfig.UsuarioChanged -= ClsConfig_UsuarioChanged;

                    ClsConfig.UsuarioChanged += ClsConfig_UsuarioChanged;
                }
                catch (Exception exc)
                {
                    if (_connectionFailed != null)
                        _connectionFailed(this.Conexao, exc);

                    // The bare throw keeps the original exception and stack trace for the caller.
                    // The finally block below still raises ConnectionComplete.
                    throw;
                }
                finally
                {
                    if (_connectionComplete != null)
                        _connectionComplete(this.Conexao);
                }
            }
        }

        /// <summary>
        /// Handler for BeforeUpdateBD. When the company's state requires a PAF-ECF profile, it
        /// saves the current table hashes and creates the hash triggers if the database is at least
        /// VERSAO_CRIACAO_HASH. Otherwise it keeps an empty snapshot, so OnAfterUpdateBD still
        /// recomputes hashes. In every case it then makes sure the busca_preco role exists.
        /// </summary>
        private void OnBeforeUpdateBD(int pVersaoSistema, int pVersaoBD)
        {
            if(ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() != PerfilPafEcf.ND)
            {
                if(pVersaoBD >= VERSAO_CRIACAO_HASH)
                {
                    _tabelasHashOld = ClsTabelasHash.Get();

                    ClsTabelasHash.CriaTriggers();
                }
                else
                {
                    _tabelasHashOld = new List<ClsTabelasHash>();
                }
            }

            CriaUsuarioBuscaPreco();
        }

        /// <summary>
        /// Runs a subsystem's schema update just before the step at which its control begins. For
        /// example, a database at 250 being upgraded to 300 skips AtualizaBDNFe before the loop,
        /// because 250 is below 255, and gets it here when i reaches 255, before script 255 runs.
        /// </summary>
        private void OnBeforeUpdatingBD(int pVersao)
        {
            if (pVersao == VERSAO_CONTROLE_ATUALIZACAO_NFE)
            {
                AtualizaBDNFe();
            }
            else if (pVersao == VERSAO_CONTROLE_ATUALIZACAO_NFSE)
            {
                AtualizaBDNFSe();
            }
            else if (pVersao == VERSAO_CONTROLE_ATUALIZACAO_GERADOR_RELATORIOS)
            {
                ClsQuaroTo.GetInstancia().AtualizarBD(GetInstancia().Conexao);
            }
        }

        /// <summary>
        /// One-off data fixes after specific scripts. For example, after step 285 every user role
        /// is recreated on the main server, and after step 444 timeout_leitura_balanca_checkout is
        /// set to 3000.
        /// </summary>
        private void OnAfterUpdatingBD(int pVersao)
        {
            if (pVersao == VERSAO_SINC_USUARIOS_POSTGRES)
            {
                SincUsuariosPostgres(null);
            }
            else if (pVersao == VERSAO_SINC_FOTOS_48)
            {
                ClsProdutoFoto.SincFotosProdutos48();
            }
            else if (pVersao == VERSAO_ATUALIZACAO_PRODUTO_ICMS_ST)
            {
                AtualizarProdutoIcmsSt();
            }
            else if (pVersao == 444)    //Alterando timeout_leitura_balanca_checkout
            {
                ClsConfigKeyValue.SetValue("timeout_leitura_balanca_checkout", 3000, null);
            }
        }

        /// <summary>
        /// Removes the hash triggers only when OnBeforeUpdateBD created them, which uses the same
        /// test on the previous version. It then recomputes hashes for tables whose structure the
        /// scripts changed.
        /// </summary>
        private void OnAfterUpdateBD(int pVersaoAnterior, int pVersaoAtual)
        {
            if(ClsPerfilRequisitos.GetPerfilRequisitosByUfEmpresa() != PerfilPafEcf.ND)
            {
                if(pVersaoAnterior >= VERSAO_CRIACAO_HASH)
                {
                    ClsTabelasHash.RemoveTriggers();
                }

                if(_tabelasHashOld != null)
                    ClsTabelasHash.AtualizaHashTabelasEstruturaAlterada(_tabelasHashOld);
            }

            //Atualizando valor para os clientes que atualizarem a versao do Ink Systema em modo PRODUCAO
            //de uma versao inferior a 555( que foi a VERSAO_NFCE_PAF ) para uma superior
            if(!ClsConfig.ModoHom && pVersaoAnterior < VERSAO_NFCE_PAF)
            {
                ClsConfig.GetConfigInk().HabilitarNFCe = false;
                ClsConfig.GetConfigInk().Save();
            }
        }

        /// <summary>
        /// Runs only for a brand-new local database, at version 0. It creates
        /// log_produto_codigo_descricao on the local connection and copies into it each row of the
        /// same table on the main database whose codigo_anterior is not null, with
        /// descricao_anterior left NULL. After local script 1 has run, OnUpdatingBDStandAlone drops
        /// the table, so the table exists only while script 1 runs inside the local transaction.
        /// </summary>
        private void OnBeforeUpdateBDStandAlone(int pVersaoSistema, int pVersaoBDStandAlone, NpgsqlConnection pConnection)
        {
            if (pVersaoBDStandAlone < VERSAO_ID_PRODUTO_CUPOM_FISCAL_STAND_ALONE)
            {
                // One command object runs both the CREATE and every INSERT, on the local
                // connection that AtualizarBDStandAlone passes in, inside its open transaction.
                NpgsqlCommand cmd = new NpgsqlCommand();
                cmd.Connection = pConnection;

                cmd.CommandText = @"CREATE TABLE log_produto_codigo_descricao
                    (
                        id_log_produto_codigo_descricao bigint NOT NULL,
                        id_produto bigint NOT NULL,
                        data_inicial date NOT NULL,
                        data_final date NOT NULL,
                        descricao_anterior character varying,
                        codigo_anterior character varying,
                        data_inclusao timestamp without time zone NOT NULL
                    );";
                cmd.ExecuteNonQuery();

                NpgsqlCommand query = new NpgsqlCommand();
                query.CommandText = @"SELECT id_log_produto_codigo_descricao, id_produto, data_inicial, data_final, codigo_anterior, data_inclusao
                    FROM log_produto_codigo_descricao
                    WHERE codigo_anterior IS NOT NULL;";

                // A command without a connection goes to the main connection, so the reader there
                // and the inserts on the local connection run side by side without conflict. The
                // reader becomes the tracked _dataReader.
                NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(query);
                while (dr.Read())
                {
                    cmd.CommandText = @"INSERT INTO log_produto_codigo_descricao
                        VALUES (@id_log_produto_codigo_descricao, @id_produto, @data_inicial, @data_final, NULL, @codigo_anterior, @data_inclusao);";

                    // Parameters are cleared on every row, because the same command is reused for
                    // each INSERT.
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@id_log_produto_codigo_descricao", NpgsqlDbType.Bigint).Value =
                        dr.GetInt64(dr.GetOrdinal("id_log_produto_codigo_descricao"));
                    cmd.Parameters.Add("@id_produto", NpgsqlDbType.Bigint).Value =
                        dr.GetInt64(dr.GetOrdinal("id_produto"));
                    cmd.Parameters.Add("@data_inicial", NpgsqlDbType.Date).Value =
                        dr.GetDateTime(dr.GetOrdinal("data_inicial"));
                    cmd.Parameters.Add("@data_final", NpgsqlDbType.Date).Value =
                        dr.GetDateTime(dr.GetOrdinal("data_final"));
                    if (!dr.IsDBNull(dr.GetOrdinal("codigo_anterior")))
                        cmd.Parameters.Add("@codigo_anterior", NpgsqlDbType.Text).Value =
                            dr.GetString(dr.GetOrdinal("codigo_anterior"));
                    else
                        cmd.Parameters.Add("@codigo_anterior", NpgsqlDbType.Text);
                    cmd.Parameters.Add("@data_inclusao", NpgsqlDbType.Timestamp).Value =
                        dr.GetDateTime(dr.GetOrdinal("data_inclusao"));

                    cmd.ExecuteNonQuery();
                }
                dr.Close();
            }
        }

        /// <summary>
        /// Handler attached to UpdatingBDStandAlone only while AtualizarBDStandAlone runs. It adds
        /// code-driven work after particular local steps, and any error reaches that method's
        /// catch, which rolls back the local transaction.
        /// </summary>
        private static void OnUpdatingBDStandAlone(int pVersao, NpgsqlConnection pConexaoStandAlone)
        {
            try
            {
                NpgsqlCommand cmd = null;

                switch (pVersao)
                {
                    // Local step 32 recreates a role for every user, with the local superuser
                    // password, on the local server.
                    case VERSAO_SINC_USUARIOS_POSTGRES_STAND_ALONE:
                        SincUsuariosPostgres(pConexaoStandAlone);
                        break;
                    case ClsBDPostgreSQL.VERSAO_ID_PRODUTO_CUPOM_FISCAL_STAND_ALONE:
                        cmd = new NpgsqlCommand(@"DROP TABLE log_produto_codigo_descricao;", pConexaoStandAlone);
                        cmd.ExecuteNonQuery();
                        break;
                    // Local step 90 reads the old full-receipt printer name and column count from
                    // the first row of config_negociacao. It writes them into the printer
                    // configuration file only when a printer name is set.
                    case ClsBDPostgreSQL.VERSAO_MIGRACAO_IMPRESSORA_COMPLETO_PARA_LINK_CONFIG:
                        /*Recuperando informações do Impressora Completo*/
                        cmd = new NpgsqlCommand();
                        cmd.Connection = pConexaoStandAlone;
                        cmd.CommandText = "SELECT impressora_comprovante_completo, n_colunas_padrao_impressora_fiscal FROM config_negociacao";
                        string impressoraComprovanteCompleto = "";
                        int nColunasPadraoImpressoraFiscalComprovanteCompleto = 0;

                        NpgsqlDataReader dr = cmd.ExecuteReader();
                        if (dr.HasRows)
                        {
                            dr.Read();
                            impressoraComprovanteCompleto = dr.IsDBNull(dr.GetOrdinal("impressora_comprovante_completo")) ? "" : dr.GetString(dr.GetOrdinal("impressora_comprovante_completo"));
                            nColunasPadraoImpressoraFiscalComprovanteCompleto = dr.IsDBNull(dr.GetOrdinal("n_colunas_padrao_impressora_fiscal")) ? 0 : dr.GetInt32(dr.GetOrdinal("n_colunas_padrao_impressora_fiscal"));
                            dr.Close();
                        }
                        /*FIM Recuperando informações do Impressora Completo*/

                        /*Passando as informações para o novo arquivo de configuração da LinkConfig*/
                        if (!impressoraComprovanteCompleto.IsNullOrWhiteSpace())
                        {
                            System.Configuration.ExeConfigurationFileMap filemap = new System.Configuration.ExeConfigurationFileMap();
                            // The configuration file is picked by ClsConfig.ModoHom, choosing
                            // between two executable config files in the installation folder.
                            filemap.ExeConfigFilename = Path.Combine(ClsConfig.LocalInstalacaoSistema, ClsConfig.ModoHom ? "Link Pro.exe.config" : "Link Paf.exe.config");
                            System.Configuration.Configuration confLinkConfig = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(filemap, System.Configuration.ConfigurationUserLevel.None);

                            LinkConfig.ClsConfig configLinkConfig = new LinkConfig.ClsConfig(confLinkConfig);
                            configLinkConfig.Tipo = EnumTipoImpressora.TERMICA;
                            configLinkConfig.NomeImpressora = impressoraComprovanteCompleto;
                            configLinkConfig.NomeImpressoraSomenteTexto = impressoraComprovanteCompleto;
                            configLinkConfig.Largura = nColunasPadraoImpressoraFiscalComprovanteCompleto;
                            configLinkConfig.LarguraCondensada = nColunasPadraoImpressoraFiscalComprovanteCompleto;
                            // For example, 40 columns or fewer selects the 58 mm spooler width, so
                            // 48 columns selects 80 mm. A NULL column count reads as 0 and selects
                            // 58 mm.
                            configLinkConfig.LarguraImpressaoSpooler = nColunasPadraoImpressoraFiscalComprovanteCompleto <= 40 ? ZalteLix.Config.EnumLarguraImpressaoSpooler.mm58 : ZalteLix.Config.EnumLarguraImpressaoSpooler.mm80;
                            configLinkConfig.Save();
                        }
                        /*FIM Passando as informações para o novo arquivo de configuração da LinkConfig*/
                        break;
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion Métodos Privados

        #region Métodos de Classe

        #region IBDPostgreSQL Impl

        /// <summary>
        /// Both interface versions ignore pPooling and return a new, unopened, non-pooled
        /// connection to the networked database.
        /// </summary>
        NpgsqlConnection IBDPostgreSQL.GetNewConnection(Boolean pPooling)
        {
            return GetNewConnectionEmRede(false);
        }

        #endregion

        #region INFeFrameworkDB Impl

        NpgsqlConnection INFeFrameworkDB.GetNewConnection(Boolean pPooling)
        {
            return GetNewConnectionEmRede(false);
        }

        #endregion

        /// <summary>
        /// The instance form passes pPooling on. It returns a new connection that is not opened and
        /// is separate from the main connection and its transaction.
        /// </summary>
        public NpgsqlConnection GetNewConnection(bool pPooling = false)
        {
            return GetNewConnectionEmRede(pPooling);
        }

        public bool IsServidorPrincipal(NpgsqlConnection pConnection) => _connection.IsServidorPrincipal(pConnection);

        /// <summary>
        /// Runs pAction inside BeginWork and CommitWork on the main connection. Nesting follows the
        /// counter, so inside an outer BeginWork the commit here only lowers the count. On any
        /// exception, including one from BeginWork, RollBack discards the whole transaction, outer
        /// levels included, and resets the count to 0. pOnError then runs and the exception is
        /// rethrown.
        /// </summary>
        public void ExecutaTransacao(Action<IFenvoVexDB> pAction, Action pOnError = null)
        {
            try
            {
                this.BeginWork();

                pAction(this);

                this.CommitWork();
            }
            catch
            {
                this.RollBack();

                if (pOnError != null)
                    pOnError();

                throw;
            }
        }

        /// <summary>
        /// Runs pAction once per row from a live reader. Without a connection on the command, the
        /// reader sits on the main connection, so pAction must not run other main-connection
        /// commands. FechaLeituraAberta would close this reader, and the next Read would throw. The
        /// finally block closes the reader, and also the connection if this method opened it.
        /// </summary>
        public void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, bool pAbrirFecharConexao = false)
        {
            if (pAbrirFecharConexao && pCommand.Connection == null)
                throw new Exception("Informe a conexão em pCommand para tratar a conexão.");

            NpgsqlDataReader dr = null;

            try
            {
                if (pAbrirFecharConexao)
                    pCommand.Connection.Open();

                dr = ExecutaQueryComLeitura(pCommand);

                while (dr.Read())
                {
                    pAction(dr);
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();

                if (pAbrirFecharConexao && pCommand.Connection.State != ConnectionState.Closed)
                    pCommand.Connection.Close();
            }
        }

        /// <summary>
        /// Loads all rows into a DataTable first and only then calls pAction, so pAction may run
        /// other commands on the main connection while the rows are processed.
        /// </summary>
        public void ExecutaLeituraDt(NpgsqlCommand pCommand, Action<DataRow> pAction, bool pAbrirFecharConexao = false)
        {
            if (pAbrirFecharConexao && pCommand.Connection == null)
                throw new Exception("Informe a conexão em pCommand para tratar a conexão.");

            try
            {
                if (pAbrirFecharConexao)
                    pCommand.Connection.Open();

                DataTable dt = this.PreencheDataTable(pCommand, null);

                foreach (DataRow dr in dt.Rows)
                {
                    pAction(dr);
                }
            }
            finally
            {
                if (pAbrirFecharConexao && pCommand.Connection.State != ConnectionState.Closed)
                    pCommand.Connection.Close();
            }
        }

        /// <summary>
        /// Returns the server's now(). On the main connection inside an open transaction,
        /// PostgreSQL returns the transaction's start time, not the current time. A connection
        /// passed in must already be open, because it is not opened here.
        /// </summary>
        public DateTime GetDataHora(NpgsqlConnection pConnection = null)
        {
            using (var cmd = new NpgsqlCommand("SELECT now()", pConnection))
            {
                var ret = ExecutaQueryScalar(cmd);
                return (DateTime)ret;
            }
        }

        /// <summary>
        /// Creates the instance on first use and installs the form check. On every call without an
        /// open main connection it runs Conectar, so a dropped connection is re-established the
        /// next time anyone asks for the instance.
        /// </summary>
        public static ClsBDPostgreSQL GetInstancia()
        {
            if (_instancia == null)
            {
                _instancia = new ClsBDPostgreSQL();
                FrmDefault.ValidateOnShown = () => _instancia.ValidarTransacaoPendenteForm();
            }
            
            if (!TemConexaoAberta)
            {
                _instancia.Conectar();
            }

            return _instancia;
        }

        /// <summary>
        /// Clears all Npgsql pools, closes the main connection and drops both the wrapper and the
        /// instance, so the next GetInstancia builds new ones. Handlers on the static events are
        /// not removed.
        /// </summary>
        public static void Destruct()
        {
            NpgsqlConnection.ClearAllPools();

            if (_connection != null)
            {
                _connection.GetConnection().Close();
                _connection = null;
            }
            
            _instancia = null;
        }
        
        /// <summary>
        /// Runs one statement with the superuser on a new, non-pooled connection to the postgres
        /// maintenance database. It runs outside the main connection and any transaction there,
        /// which suits statements PostgreSQL refuses inside a transaction block or inside the
        /// target database.
        /// </summary>
        public static void ExecuteQueryAdminServer(string pQuery)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(pQuery,
                                  GetNewConnection(ClsConfig.BDServer,
                                                   ClsConfig.BDPort,
                                                   ClsConfig.BDSuperUsuarioLogin,
                                                   ClsConfig.BDSuperUsuarioPassword,
                                                   "postgres",
                                                   false));
            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                if (cmd.Connection != null &&
                    cmd.Connection.State != ConnectionState.Closed)
                    cmd.Connection.Close();
            }
        }

        /// <summary>
        /// True only when the instance, its wrapper, and an open connection in that wrapper all
        /// exist. GetInstancia uses it to decide whether to reconnect.
        /// </summary>
        public static bool TemConexaoAberta
        {
            get
            {
                return _instancia != null && _instancia.GetConnection() != null && _instancia.GetConnection().TemConexaoAberta;
            }
        }

        public static bool TemInstancia
        {
            get
            {
                return _instancia != null;
            }
        }

        /// <summary>
        /// A blank local password is first filled with the main superuser password and saved. From
        /// then on the local connection uses that saved value, even if the main password later
        /// changes.
        /// </summary>
        public static NpgsqlConnection GetNewConnectionStandAlone(bool pPooling = false, bool pSyncNotification = false)
        {
            if (string.IsNullOrWhiteSpace(ClsConfig.BDSuperUsuarioPasswordLocal))
            {
                ClsConfig.GetConfigInk().BDSuperUsuarioPasswordLocal = ClsConfig.BDSuperUsuarioPassword;
                ClsConfig.GetConfigInk().Save();
            }

            return GetNewConnection(ClsConfig.BDServerStandAlone, ClsConfig.BDPortStandAlone,
                                    ClsConfig.BDSuperUsuarioLoginLocal, ClsConfig.BDSuperUsuarioPasswordLocal,
                                    ClsConfig.BDDatabaseStandAlone,
                                    pPooling,
                                    pSyncNotification);
        }

        public static NpgsqlConnection GetNewConnectionEmRede(bool pPooling = false, bool pSyncNotification = false)
        {
            return GetNewConnection(ClsConfig.BDServer,
                                    ClsConfig.BDPort,
                                    ClsConfig.BDSuperUsuarioLogin,
                                    ClsConfig.BDSuperUsuarioPassword,
                                    ClsConfig.BDDatabase,
                                    pPooling,
                                    pSyncNotification);
        }

        /// <summary>
        /// The connection is opened before pUsing runs and disposed when the using block ends,
        /// whether pUsing returns or throws.
        /// </summary>
        public static void UsingNewConnectionEmRede(Action<NpgsqlConnection> pUsing) => UsingNewConnectionEmRede(false, pUsing);

        public static void UsingNewConnectionEmRedePooling(Action<NpgsqlConnection> pUsing) => ClsBDPostgreSQL.UsingNewConnectionEmRede(true, pUsing);

        private static void UsingNewConnectionEmRede(bool pPooling, Action<NpgsqlConnection> pUsing)
        {
            using (var conn = GetNewConnectionEmRede(pPooling).OpenAndReturn())
            {
                pUsing?.Invoke(conn);
            }
        }

        public static T UsingNewConnectionEmRede<T>(Func<NpgsqlConnection, T> pUsing) => UsingNewConnectionEmRede<T>(false, pUsing);

        private static T UsingNewConnectionEmRede<T>(bool pPooling, Func<NpgsqlConnection, T> pUsing)
        {
            using (var conn = GetNewConnectionEmRede(pPooling).OpenAndReturn())
            {
                return pUsing(conn);
            }
        }

        /// <summary>
        /// Picks the networked or the local database by application state. Any other state throws
        /// instead of choosing a default.
        /// </summary>
        public static NpgsqlConnection GetNewConnectionByState(bool pPooling = false)
        {
            switch (ClsStateManager.GetInstancia().State)
            {
                case EnumState.EmRede:
                    return GetNewConnectionEmRede(pPooling);
                case EnumState.StandAlone:
                    return GetNewConnectionStandAlone(pPooling);

                default:
                    throw new Exception("Estado da aplicação não identificado.");
            }
        }

        /// <summary>
        /// Uses a fixed login, multilojas, with the networked superuser password, and unlike the
        /// other helpers it is pooled.
        /// </summary>
        public static NpgsqlConnection GetNewConnectionUserMultiloja()
        {
            return GetNewConnection(ClsConfig.BDServer,
                                    ClsConfig.BDPort,
                                    "multilojas",
                                    ClsConfig.BDSuperUsuarioPassword,
                                    ClsConfig.BDDatabase,
                                    true);
        }

        public static NpgsqlConnection GetNewConnection(string pServer,
                                                        string pPort,
                                                        string pLogin,
                                                        string pPassword,
                                                        string pDatabase,
                                                        bool pPooling,
                                                        bool pSyncNotification = false)
        {
            return GetNewConnection(pServer, pPort, pLogin, pPassword, pDatabase, pPooling, pSyncNotification, null);
        }

        /// <summary>
        /// Only builds the connection string and does not open anything. With server srv, port
        /// 5432, login u, database d and no pooling, it gives
        /// "Server=srv;Port=5432;Username=u;Password=…;Database=d;Pooling=false;CommandTimeout=0;ApplicationName=&lt;product&gt;
        /// &lt;id&gt;;Persist Security Info=true". A blank server throws the constant message
        /// instead.
        /// </summary>
        public static NpgsqlConnection GetNewConnection(string pServer,
                                                        string pPort,
                                                        string pLogin,
                                                        string pPassword,
                                                        string pDatabase,
                                                        bool pPooling,
                                                        bool pSyncNotification,
                                                        int? pConnectionTimeout)
        {
            if (string.IsNullOrWhiteSpace(pServer))
                throw new Exception(MENSAGEM_EXCEPTION_SERVIDOR_NAO_CONFIGURADO);

            // Pooled connections share a pool of at most 100 per distinct connection string.
            string szPooling = ";Pooling=true;MaxPoolSize=100";
            if (!pPooling)
                szPooling = ";Pooling=false";

            // Values are concatenated as they are, so a value containing ';' or '=' changes how
            // the whole string is parsed.
            string aux = "Server=" + pServer +
                           ";Port=" + pPort +
                           ";Username=" + pLogin +
                           ";Password=" + pPassword +
                           ";Database=" + pDatabase +
                           // Npgsql 4 has no SyncNotification keyword: the listeners' Wait delivers the notifications.
                           szPooling + 
                           (pConnectionTimeout.HasValue ? $";timeout={pConnectionTimeout.Value}" : "") +
                           ";CommandTimeout=" + COMMAND_TIMEOUT_DEFAULT.ToString() +
                           ";ApplicationName="+ ClsConfig.NomeProduto + " <" + ClsStatica.GetApplicationId() + ">" +
                           // Npgsql 4 drops the password from ConnectionString once open unless told to keep it; Conectar reads it.
                           ";Persist Security Info=true";
            
            var conn = new NpgsqlConnection(aux);
            return conn;
        }

        public static void UsingNewConnectionStandAlone(Action<NpgsqlConnection> pUsing)
        {
            using (var conn = GetNewConnectionStandAlone(false).OpenAndReturn())
            {
                pUsing?.Invoke(conn);
            } 
        }

        /// <summary>
        /// Runs pAction in its own transaction on a new local connection, independent of the main
        /// connection's counter. Any exception sends ROLLBACK on that connection and is rethrown,
        /// and the using block in UsingNewConnectionStandAlone disposes the connection.
        /// </summary>
        public static void ExecutaTransacaoStandAlone(Action<NpgsqlConnection> pAction)
        {
            UsingNewConnectionStandAlone(conn =>
            {
                try
                {
                    new NpgsqlCommand("BEGIN WORK;", conn).ExecuteNonQuery();

                    pAction(conn);

                    new NpgsqlCommand("COMMIT WORK;", conn).ExecuteNonQuery();
                }
                catch
                {
                    new NpgsqlCommand(@"ROLLBACK WORK;", conn).ExecuteNonQuery();

                    throw;
                }
            });
        }

        /// <summary>
        /// Returns true when AtualizarBD finishes or has nothing to do. When other stations block
        /// the upgrade, the user must confirm twice. The other sessions are then ended and the
        /// upgrade is tried again. Declining, or any other error, which is also shown in a message
        /// box, returns false.
        /// </summary>
        public static bool TryAtualizarBD(EventMetodoThreadStatusChanged pStatusChanged = null, bool pFazerBackup = true)
        {
            try
            {
                AtualizarBD(pStatusChanged, pFazerBackup);
            }
            catch (ExcBancoOcupadoAoAtualizar exc)
            {
                string mensagem = exc.Message;
                mensagem += $"\n\nAo continuar, as conexões das outras estações serão encerradas.";
                if (FenvoVex.Mensagem.FrmMensagem.ShowMsg(mensagem, "Sistema aberto em outras estações", EnumMensagemButtons.YESNO, EnumMensagemIcon.WARNING, EnumMensagemDefaultButton.FIRST) == EnumMensagemResult.YES)
                {
                    string mensagem2 = $"Tem certeza que deseja encerrar as conexões das outras estações?\nSe tiver alguma operação em andamento ela será perdida.";
                    if (FenvoVex.Mensagem.FrmMensagem.ShowMsg(mensagem2, "Encerrar conexões das outras estações", EnumMensagemButtons.OKCANCEL, EnumMensagemIcon.QUESTION, EnumMensagemDefaultButton.FIRST) != EnumMensagemResult.OK)
                        return false;
                }
                else
                    return false;

                NpgsqlCommand cmdEncerrarConexoes = new NpgsqlCommand(
                    @"
                    SELECT pg_terminate_backend(pid) 
                    FROM pg_stat_activity 
                    WHERE 
                        application_name NOT ILIKE ALL(ARRAY['%<' || @application_id || '>%', '%LinkConfig%'])
                        AND datname = @datname;
                ");
                cmdEncerrarConexoes.Parameters.AddWithValue("@application_id", Convert.ToString(ClsStatica.GetApplicationId()));
                cmdEncerrarConexoes.Parameters.AddWithValue("@datname", (object)GetInstancia().DataBase ?? DBNull.Value);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdEncerrarConexoes);

                // The retry runs with the default arguments, no status callback and backup on, not
                // the arguments this call received.
                return TryAtualizarBD(null, true);
            }
            catch (Exception exc)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(exc, true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs only in the networked state. It reads the stored version, and when the assembly is
        /// newer it checks that no other station is connected. Inside one transaction it then takes
        /// a backup, updates the subsystems, runs each pending numbered script with the events,
        /// stores the new version and reapplies the audit, cloud and function scripts, then
        /// commits. Maintenance, the IBPT update and the optional cloud activation follow outside
        /// the transaction. Equal versions update the subsystems only under a debugger, and a
        /// database newer than the assembly is left alone.
        /// </summary>
        public static void AtualizarBD(EventMetodoThreadStatusChanged pStatusChanged = null, bool pFazerBackup = true)
        {
            if(StateManagement.ClsStateManager.GetInstancia().State != StateManagement.EnumState.EmRede)
                return;

            // Status messages go to the caller's callback when one is given, otherwise to the
            // login screen.
            var cve = new Action<string>(status => 
            {
                if (pStatusChanged != null)
                    pStatusChanged(status);
                else
                    ClsLogin.Notificar(status);
            });

            /******************************************************
             * Migrando servidores antigos
             ******************************************************/
            MigrarServidor(true);

            cve("Atualizando banco de dados.");
            
            //Assemblies
            Assembly ejecutable = Assembly.GetExecutingAssembly();

            //Carrega informacoes do banco de dados.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT versao_sistema, id_cliente_licenca FROM dados_empresa;");
            // Reads through a tracked reader on the main connection. It is closed right away so
            // that the next command is not blocked.
            NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(cmd);
            dr.Read();
            string banco_de_dados_versao = dr.GetString(0);
            long id_cliente_licenca = dr.GetInt64(1);
            dr.Close();

            if (banco_de_dados_versao != null && banco_de_dados_versao.GetType() != typeof(DBNull))
            {
                int banco_de_dados = int.Parse(banco_de_dados_versao.Replace("1.0.0.", ""));
                int executavel = int.Parse(ClsConfig.VersaoAssembly.Replace("1.0.0.", ""));

                if (banco_de_dados != executavel)
                {
                    if (executavel > banco_de_dados)
                    {
                        // Checks for other sessions on the same database, using the same exclusion
                        // rule as the session cleanup in TryAtualizarBD. Only an upgrade is
                        // blocked, and the exception is what makes TryAtualizarBD offer to end
                        // those sessions.
                        NpgsqlCommand cmdOutraConexao = new NpgsqlCommand(
                                @"
                            SELECT EXISTS (
                                SELECT FROM pg_stat_activity
                                WHERE 
                                    application_name NOT ILIKE ALL(ARRAY['%<' || @application_id || '>%', '%LinkConfig%'])
                                    AND datname = @datname
                            )"
                            );
                        cmdOutraConexao.Parameters.AddWithValue("@application_id", Convert.ToString(ClsStatica.GetApplicationId()));
                        cmdOutraConexao.Parameters.AddWithValue("@datname", (object)GetInstancia().DataBase ?? DBNull.Value);
                        bool existeOutraConexaoAberta = (bool)GetInstancia().ExecutaQueryScalar(cmdOutraConexao);

                        if (existeOutraConexaoAberta)
                            throw new ExcBancoOcupadoAoAtualizar("Não é possível atualizar o banco de dados pois existe outra estação com o sistema aberto.");

                        DateTime dI = DateTime.Now;

                        bool migrarSBL_CloudCloud = false;

                        try
                        {
                            // The transaction starts before fnc_lock_table_all() runs, so whatever
                            // that function does applies until the final commit or rollback.
                            GetInstancia().BeginWork();

                            GetInstancia().ExecutaQuery("SELECT fnc_lock_table_all();");

                            DateTime dtAtual;

                            if (pFazerBackup)
                            {
                                cve("Atualizando banco de dados. Fazendo backup.");
                                
                                ClsStatica.EscreverLog("\n######### Atualizando da versão " + banco_de_dados_versao + " para " + ClsConfig.VersaoAssembly + " #########", ClsConfig.PathLogAtualizacao, true);

                                dtAtual = DateTime.Now;
                                ClsStatica.EscreverLog("Iniciando backup do banco de dados.", ClsConfig.PathLogAtualizacao, false);
                                // The file goes to the default folder under the name InkDB_
                                // followed by the current date as yyyyMMdd, so a second run on the
                                // same day reuses that name. The backup runs on this thread, while
                                // the transaction is open.
                                BackupDatabasePrincipal(System.IO.Path.Combine(ClsConfig.LocalDiretorioPadrao, string.Format("InkDB_{0:yyyyMMdd}.backup", DateTime.Now.Date)), pUsarAndamentoThread: false);
                                ClsStatica.EscreverLog(string.Format("Backup do banco de dados finalizado. Tempo Total em minutos: {0}", (DateTime.Now - dtAtual).TotalMinutes), ClsConfig.PathLogAtualizacao, false);
                            }

                            cve("Atualizando banco de dados.");

                            ClsStatica.EscreverLog("Iniciando atualização do banco de dados.", ClsConfig.PathLogAtualizacao, false);

                            // Databases already past a subsystem's control step get that subsystem
                            // updated here, before any script. Steps crossed during the loop are
                            // handled by OnBeforeUpdatingBD.
                            if (banco_de_dados >= VERSAO_CONTROLE_ATUALIZACAO_NFE)
                            {
                                cve("Atualizando banco de dados da NF-e.");
                                AtualizaBDNFe();
                            }

                            if (banco_de_dados >= VERSAO_CONTROLE_ATUALIZACAO_NFSE)
                            {
                                cve("Atualizando banco de dados da NFS-e.");
                                AtualizaBDNFSe();
                            }

                            if (banco_de_dados >= VERSAO_CONTROLE_ATUALIZACAO_GERADOR_RELATORIOS)
                            {
                                cve("Atualizando banco de dados do gerador de relatórios.");
                                ClsQuaroTo.GetInstancia().AtualizarBD(GetInstancia().Conexao);
                            }

                            cve("Atualizando banco de dados do Link.");

                            //Antes da atualização do banco de dados
                            if (_beforeUpdateBD != null)
                                _beforeUpdateBD(executavel, banco_de_dados);

                            // Atualiza a base
                            const string nomeArquivo = "LinkPaf.SQL.InkDB";

                            string szSql;
                            // For example, going from 540 to 543 runs the resources
                            // LinkPaf.SQL.InkDB.541.sql, .542.sql and .543.sql in order. The "000"
                            // format pads small numbers, so step 7 becomes "007", while 1234 stays
                            // four digits.
                            for (int i = banco_de_dados + 1; i <= executavel; i++)
                            {
                                //Executa verificacoes durante a atualizacao
                                try
                                {
                                    szSql = nomeArquivo + "." + i.ToString("000") + ".sql";

                                    string sql = ClsAssemblyUtils.GetStringFromDependencyResource(szSql, ejecutable);

                                    if (_beforeUpdatingBD != null)
                                        _beforeUpdatingBD(i);

                                    cmd = new NpgsqlCommand(sql);
                                    // Each script runs on the main connection inside the upgrade
                                    // transaction. If one fails, ExecutaQuery has already rolled
                                    // back and reset the count, and the wrapped message names the
                                    // failing step together with both versions.
                                    GetInstancia().ExecutaQuery(cmd);

                                    if (_afterUpdatingBD != null)
                                        _afterUpdatingBD(i);
                                }
                                catch (Exception e)
                                {
                                    throw new Exception(string.Format("Erro ao tentar atualizar banco de dados para versão {0}\n{1}\nSistema: {2}   Banco de dados: {3}.",
                                                                      i.ToString(),
                                                                      e.Message,
                                                                      executavel,
                                                                      banco_de_dados));
                                }
                            }

                            // Stores the full assembly version string, the form that the parse
                            // above expects on the next start.
                            cmd = new NpgsqlCommand(@"UPDATE dados_empresa SET versao_sistema = @versao_sistema;");
                            cmd.Parameters.Add("@versao_sistema", NpgsqlTypes.NpgsqlDbType.Text).Value = ClsConfig.VersaoAssembly;
                            GetInstancia().ExecutaQuery(cmd);

                            //Depois da atualização do banco de dados
                            if (_afterUpdateBD != null)
                                _afterUpdateBD(banco_de_dados, executavel);

                            /***************************************************
                                  ATUALIZACAO BANCO DE DADOS DA AUDITORIA
                             ***************************************************/
                            cve("Atualizando banco de dados. Criando auditoria.");

                            dtAtual = DateTime.Now;
                            ClsStatica.EscreverLog("Iniciando sincronização dos triggers de auditoria.", ClsConfig.PathLogAtualizacao, false);

                            try
                            {
                                // The audit, cloud, limpar_movimentacoes and valida_estrutura
                                // scripts run on every upgrade, not only when their own step is
                                // reached, so they always match the running assembly.
                                string szSqlAudit = nomeArquivo + ".Audit.sql";
                                string sqlAudit = ClsAssemblyUtils.GetStringFromDependencyResource(szSqlAudit, ejecutable);
                                cmd = new NpgsqlCommand(sqlAudit);
                                GetInstancia().ExecutaQuery(cmd);
                            }
                            catch (Exception exc)
                            {
                                throw new Exception("Erro ao tentar atualizar rotinas de auditoria no banco de dados.\n" + exc.Message);
                            }

                            ClsStatica.EscreverLog("Sincronização dos triggers de auditoria finalizada. Tempo Total (em minutos): " + (DateTime.Now - dtAtual).TotalMinutes, ClsConfig.PathLogAtualizacao, false);

                            /***************************************************
                                    ATUALIZACAO BANCO DE DADOS DO CLOUD
                             ***************************************************/
                            
                            cve("Atualizando banco de dados. Preparando Cloud.");

                            dtAtual = DateTime.Now;
                            ClsStatica.EscreverLog("Iniciando sincronização dos triggers do Cloud.", ClsConfig.PathLogAtualizacao, false);
                            
                            try
                            {
                                // A missing row gives null, and Convert.ToBoolean turns null into
                                // false. Any exception is swallowed, which also leaves the flag
                                // false.
                                migrarSBL_CloudCloud = Convert.ToBoolean(GetInstancia().ExecutaQueryScalar(
                                    new NpgsqlCommand(@"SELECT value FROM sync.config_sync WHERE key='sbl_ativar_link_cloud'")));
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                // The cloud script is an embedded resource of another assembly,
                                // which is loaded by name to read it.
                                Assembly sub = System.Reflection.Assembly.Load("LinkConfig");
                                string szSqlCloud = "LinkConfig.SQL.Cloud.sql";
                                string sqlCloud = ClsAssemblyUtils.GetStringFromDependencyResource(szSqlCloud, sub);
                                cmd = new NpgsqlCommand(sqlCloud);
                                GetInstancia().ExecutaQuery(cmd);
                            }
                            catch (Exception exc)
                            {
                                throw new Exception("Erro ao tentar atualizar rotinas do Cloud no banco de dados.\n" + exc.Message);
                            }

                            ClsStatica.EscreverLog("Sincronização dos triggers do Cloud finalizada. Tempo Total (em minutos): " + (DateTime.Now - dtAtual).TotalMinutes, ClsConfig.PathLogAtualizacao, false);

                            //Atualizando funcao limpar_movimentacoes
                            cve("Atualizando função Limpar Movimentações.");
                            try
                            {
                                string szSqlFuncaLimpaMov = "LinkPaf.SQL.fnc_limpar_movimentacoes.sql";
                                string sqlFuncaLimpaMov = ClsAssemblyUtils.GetStringFromDependencyResource(szSqlFuncaLimpaMov, ejecutable);
                                cmd = new NpgsqlCommand(sqlFuncaLimpaMov);
                                GetInstancia().ExecutaQuery(cmd);
                            }
                            catch (Exception exc)
                            {
                                throw new Exception("Erro ao tentar atualizar arquivo da função Limpar Movimentações de dados.\n" + exc.Message);
                            }

                            //Atualizando funcao valida_estrutura
                            cve("Atualizando função Valida Estrutura.");
                            try
                            {
                                string szSqlFuncaValidaEstrutura = "LinkPaf.SQL.fnc_valida_estrutura_banco_dados.sql";
                                string sqlFuncaValidaEstrutura = ClsAssemblyUtils.GetStringFromDependencyResource(szSqlFuncaValidaEstrutura, ejecutable);
                                cmd = new NpgsqlCommand(sqlFuncaValidaEstrutura);
                                GetInstancia().ExecutaQuery(cmd);
                            }
                            catch (Exception exc)
                            {
                                throw new Exception("Erro ao tentar atualizar arquivo da função Valida Estrutura.\n" + exc.Message);
                            }
                        }
                        catch
                        {
                            // Rolls back all nesting levels. The backup taken earlier is kept on
                            // disk.
                            GetInstancia().RollBack();
                            throw;
                        }
                        
                        // Commits before the maintenance below, because PostgreSQL refuses VACUUM
                        // FULL and REINDEX DATABASE inside a transaction block.
                        GetInstancia().CommitWork();

                        ClsStatica.EscreverLog("Atualização do banco de dados finalizada. Tempo Total (em minutos): " + (DateTime.Now - dI).TotalMinutes, ClsConfig.PathLogAtualizacao, false);

                        cve("Atualizando banco de dados. Realizando manutenção.");

                        dI = DateTime.Now;
                        ClsStatica.EscreverLog("Iniciando manutenção do banco de dados.", ClsConfig.PathLogAtualizacao, false);
                        try
                        {
                            DateTime inicioVacuum = DateTime.Now;

                            // Without a table name this runs over every table in the database.
                            // ANALYZE refreshes reltuples, the estimated row count that the index
                            // block below filters on.
                            cmd = new NpgsqlCommand(@"VACUUM FULL ANALYZE;");
                            GetInstancia().ExecutaQuery(cmd);

                            // For each foreign key on a non-system table whose estimated row count
                            // is above 500, it runs CREATE INDEX IF NOT EXISTS named
                            // table__col1_col2 on the key's columns. A key on item(id_produto)
                            // gives item__id_produto. Because the indexrelid filter is commented
                            // out, keys that already have an index under another name are
                            // candidates too.
                            cmd = new NpgsqlCommand(@"
                                DO $$DECLARE r record;
                                BEGIN

                                    FOR r IN
                                        SELECT
                                            'CREATE INDEX IF NOT EXISTS ' || relname || '__' || array_to_string(column_name_list, '_') || ' ON ' || conrelid || ' (' || array_to_string(column_name_list, ',') || ');' AS c,
                                            conrelid
                                        FROM (
                                            SELECT DISTINCT conrelid, array_agg(attname) column_name_list, array_agg(attnum) as column_list
                                            FROM pg_attribute
                                            JOIN (
                                                SELECT conrelid::regclass, conname, unnest(conkey) as column_index
                                                FROM (
                                                    SELECT DISTINCT conrelid, conname, conkey, contype
                                                    FROM pg_constraint
                                                    JOIN pg_class on pg_class.oid = pg_constraint.conrelid
                                                    JOIN pg_namespace on pg_namespace.oid = pg_class.relnamespace
                                                    WHERE nspname !~ '^pg_' and nspname <> 'information_schema' AND contype = 'f'
                                                      ) fkey
                                                   ) fkey ON fkey.conrelid = pg_attribute.attrelid AND fkey.column_index = pg_attribute.attnum
                                            GROUP BY conrelid, conname
                                             ) candidate_index
                                        JOIN pg_class ON pg_class.oid = candidate_index.conrelid
                                        LEFT JOIN pg_index ON pg_index.indrelid = conrelid AND indkey::text = array_to_string(column_list, ' ')
                                        WHERE 	-- indexrelid IS NULL AND
                                            reltuples > 500
                                    LOOP
                                        EXECUTE r.c;
                                    END LOOP;

                                END$$;");
                            GetInstancia().ExecutaQuery(cmd);

                            // The configured database name is wrapped in double quotes, so names
                            // with upper case or spaces are kept exactly as they are.
                            cmd = new NpgsqlCommand("REINDEX DATABASE \"" + ClsConfig.BDDatabase + "\";");
                            GetInstancia().ExecutaQuery(cmd);

                            cmd = new NpgsqlCommand(@"ANALYZE;");
                            GetInstancia().ExecutaQuery(cmd);
                        }
                        catch (Exception exc)
                        {
                            throw new Exception("Erro ao tentar executar rotinas de manutenção no banco de dados.\n" + exc.Message);
                        }

                        ClsStatica.EscreverLog("Manutenção do banco de dados finalizada. Tempo Total (em minutos): " + (DateTime.Now - dI).TotalMinutes, ClsConfig.PathLogAtualizacao, false);

                        /***************************************************
                               ATUALIZACAO BANCO DE DADOS DA TRIBUTACAO
                          ***************************************************/

                        cve("Atualizando informações de NCM de acordo com o IBPT.");

                        dI = DateTime.Now;
                        ClsStatica.EscreverLog("Atualizando tabela config_ncm.", ClsConfig.PathLogAtualizacao, false);

                        var configNcm = new ClsConfigNcm();
                        configNcm.AtualizarIBPT();

                        ClsStatica.EscreverLog("Atualização da tabela config_ncm finalizada. Tempo Total (em minutos): " + (DateTime.Now - dI).TotalMinutes, ClsConfig.PathLogAtualizacao, false);

                        // The flag was read inside the transaction, and activation runs only now,
                        // after commit, maintenance and the IBPT update.
                        if (migrarSBL_CloudCloud)
                        {
                            /***************************************************
                                        ATUALIZACAO BANCO DE DADOS DO CLOUD
                             ***************************************************/
                            cve("Atualizando informações do Cloud.");

                            try
                            {
                                dI = DateTime.Now;
                                ClsStatica.EscreverLog("Atualizando informações do Cloud.", ClsConfig.PathLogAtualizacao, false);

                                new Cloud.ClsCloud(Cloud.Config.ClsCloudConfig.GetInstancia(), new ClsSyncQueryRepository(), new ClsSyncFotoRepository()).AtivarCloud(false);

                                ClsStatica.EscreverLog("Atualização das informações do Cloud finalizada. Tempo Total (em minutos): " + (DateTime.Now - dI).TotalMinutes, ClsConfig.PathLogAtualizacao, false);

                            }
                            catch (Exception exc)
                            {
                                throw new Exception("Erro ao tentar executar a atualização das informações do Cloud.\n" + exc.Message);
                            }
                        }
                    }
                }
                else // Verifica se deve atualizar as rotinas de outras aplicações
                {
                    // With equal versions, the subsystem updates are reapplied only while a
                    // debugger is attached, so production installs skip them.
                    if (Debugger.IsAttached)//apenas para teste
                    {
                        if (banco_de_dados >= VERSAO_CONTROLE_ATUALIZACAO_NFE)
                        {
                            cve("Atualizando banco de dados da NF-e.");
                            AtualizaBDNFe();
                        }

                        if (banco_de_dados >= VERSAO_CONTROLE_ATUALIZACAO_NFSE)
                        {
                            cve("Atualizando banco de dados da NFS-e.");
                            AtualizaBDNFSe();
                        }

                        if (banco_de_dados >= VERSAO_CONTROLE_ATUALIZACAO_GERADOR_RELATORIOS)
                        {
                            cve("Atualizando banco de dados do gerador de relatórios.");
                            ClsQuaroTo.GetInstancia().AtualizarBD(GetInstancia().Conexao);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs a fixed, ordered list of embedded homologation scripts on the main connection. This
        /// method opens no transaction, so scripts that ran before a missing resource or a failure
        /// remain applied unless the caller has a transaction open.
        /// </summary>
        public static void ExecutaSQLHomologacao()
        {
            List<string> aux = new List<string>();

            Assembly ejecutable = Assembly.GetExecutingAssembly();

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand();

            #region Lista de arquivos SQL

            // Resource names are this prefix plus a file name. The list order is the execution
            // order.
            string pasta = "LinkPaf.SQL.InkDB - ";

            aux.Add(pasta + "Tarcisio.sql");
            aux.Add(pasta + "Bento.sql");
            aux.Add(pasta + "Caio.sql");
            aux.Add(pasta + "Dalva.sql");
            aux.Add(pasta + "Elias.sql");
            aux.Add(pasta + "Fausto.sql");
            aux.Add(pasta + "Gilda.sql");
            aux.Add(pasta + "Heitor.sql");
            aux.Add(pasta + "Iara.sql");
            aux.Add(pasta + "Jonas.sql");
            aux.Add(pasta + "Kleber.sql");
            aux.Add(pasta + "Lara.sql");
            aux.Add(pasta + "Murilo.sql");

            #endregion Lista de arquivos SQL

            foreach (string endereco in aux)
            {
                Stream sql = ejecutable.GetManifestResourceStream(endereco);

                if (sql != null)
                {
                    StreamReader reader = new StreamReader(sql);

                    string resultado = reader.ReadToEnd();

                    reader.Close();

                    cmd = new NpgsqlCommand(resultado);

                    bd.ExecutaQuery(cmd);
                }
                else
                {
                    throw new Exception("Arquivo de atualização não encontrado.");
                }
            }
        }

        /// <summary>
        /// Same idea for the local database, on a new local connection inside BEGIN and COMMIT. The
        /// commands carry their own connection, so ExecutaQuery neither retries nor touches the
        /// main transaction, though GetInstancia() still connects the main connection if it is
        /// closed.
        /// </summary>
        public static void ExecutaSQLHomologacaoStandAlone()
        {
            List<string> aux = new List<string>();

            Assembly ejecutable = Assembly.GetExecutingAssembly();

            NpgsqlConnection conn = GetNewConnectionStandAlone(false);

            #region Lista de arquivos SQL


            string pasta = "LinkPaf.SQL.LinkCaixa - ";
            aux.Add(pasta + "Tarcisio.sql");
            aux.Add(pasta + "Heitor.sql");
            aux.Add(pasta + "Iara.sql");
            aux.Add(pasta + "Caio.sql");
            aux.Add(pasta + "Murilo.sql");

            #endregion Lista de arquivos SQL

            try
            {
                conn.Open();

                GetInstancia().ExecutaQuery(new NpgsqlCommand("BEGIN WORK;", conn));

                foreach (string endereco in aux)
                {
                    Stream sql = ejecutable.GetManifestResourceStream(endereco);

                    if (sql != null)
                    {
                        StreamReader reader = new StreamReader(sql);

                        string resultado = reader.ReadToEnd();

                        reader.Close();

                        GetInstancia().ExecutaQuery(new NpgsqlCommand(resultado, conn));
                    }
                    else
                    {
                        throw new Exception("Arquivo de atualização não encontrado.");
                    }
                }

                GetInstancia().ExecutaQuery(new NpgsqlCommand("COMMIT WORK;", conn));
            }
            catch
            {
                // Rolls back on the local connection, and the finally block then closes that
                // connection.
                GetInstancia().ExecutaQuery(new NpgsqlCommand("ROLLBACK;", conn));

                throw;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        /// <summary>
        /// Otimizar a leitura no banco de dados, atualizando estatísticas das tabelas.
        /// </summary>
        public static void Analyze()
        {
            // Runs only when networked or when ClsNortaNia reports being online. The work goes to
            // a background thread whose exceptions are all swallowed, so the caller is neither
            // blocked nor told of failures.
            if (ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine)
            {
                Thread thr = new Thread(() => {
                    try {
                        ExecuteAnalyze();
                    } catch (Exception){}
                });
                thr.Start();
            }
        }
        /// <summary>
        /// fnc_analyze_prepare() returns an id, and only a positive id leads to fnc_analyze_execute
        /// with it. Errors are logged under "ClsBDPostgreSQL.ExecuteAnalyze", and the using block
        /// disposes the connection.
        /// </summary>
        private static void ExecuteAnalyze()
        {
            using (NpgsqlConnection conn = GetNewConnectionEmRede(false))
            {
                try
                {
                    conn.Open();

                    NpgsqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "SELECT fnc_analyze_prepare();";
                    // The unboxing cast needs the function to return bigint. A NULL result or
                    // another type throws and is logged.
                    long idLogAnalyze = (long)cmd.ExecuteScalar();
                    if (idLogAnalyze > 0)
                    {
                        cmd.CommandText = "SELECT fnc_analyze_execute(@p_id_log_analyze);";
                        cmd.Parameters.AddWithValue("@p_id_log_analyze", idLogAnalyze);
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception exc)
                {
                    ClsErrosLog.RegistrarErro(exc.Message, $"{nameof(ClsBDPostgreSQL)}.{nameof(ExecuteAnalyze)}");
                }
                finally
                {
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
                }
            }
        }

        private static void AtualizaBDNFe()
        {
            // The NF-e framework singleton is discarded first, so the update runs on a new
            // instance.
            ClsNFeFrameworkInk.Destruct();
            ClsNFeFrameworkInk.GetInstancia().AtualizarBD();
        }

        private static void AtualizaBDNFSe()
        {
            ClsNFSeFrameworkInk.Get<GarvoTro.Migrations.Services.INFSeMigrationService>().AtualizarBD();
        }

        /// <summary>
        /// Runs fnc_adm_tables_movimentacao() on the main connection. Failures are rethrown as one
        /// Exception whose message starts with the table-maintenance text.
        /// </summary>
        public static void AdmTablesMovimentacao()
        {
            ClsLogin.Notificar("Executando rotina de manutenção nas tabelas de movimentação.");

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            try
            {
                DateTime start = DateTime.Now;

                NpgsqlCommand cmd = new NpgsqlCommand("SELECT fnc_adm_tables_movimentacao();");

                GetInstancia().ExecutaQuery(cmd);

                DateTime end = DateTime.Now;
            }
            catch (Exception exc)
            {
                throw new Exception("Erro ao tentar executar rotinas de manutenção nas tabelas de movimentação.\n" + exc.Message);
            }
        }

        /// <summary>
        /// Creates the local database if it is missing, migrates the local server if needed, and
        /// then runs the local numbered scripts inside one transaction. Scripts 001, 002 and so on
        /// are read until one is missing, those above the stored version are executed after a
        /// single backup, and the version and audit script are then updated. The local numbering is
        /// separate from the assembly version.
        /// </summary>
        public static void AtualizarBDStandAlone()
        {
            ClsLogin.Notificar("Atualizando banco de dados Stand Alone.");

            Assembly executable = Assembly.GetExecutingAssembly();
            const string nomeArquivo = "LinkPaf.SQL.LinkCaixa";

            NpgsqlCommand cmd;

            try
            {
                if (string.IsNullOrWhiteSpace(ClsConfig.BDSuperUsuarioPasswordLocal))
                {
                    ClsConfig.GetConfigInk().BDSuperUsuarioPasswordLocal = ClsConfig.BDSuperUsuarioPassword;
                    ClsConfig.GetConfigInk().Save();
                }

                // Connects to the local server's postgres database because the target database may
                // not exist yet. CREATE DATABASE cannot run inside a transaction block, so it runs
                // here, before the local transaction opens.
                NpgsqlConnection conn = GetNewConnection(ClsConfig.BDServerStandAlone, 
                                                         ClsConfig.BDPortStandAlone,
                                                         ClsConfig.BDSuperUsuarioLoginLocal,
                                                         ClsConfig.BDSuperUsuarioPasswordLocal,
                                                         "postgres",
                                                         false);
                conn.Open();
                try
                {
                    NpgsqlCommand cmd2 = new NpgsqlCommand();
                    cmd2.Connection = conn;

                    cmd2.CommandText = @"SELECT EXISTS(SELECT datname FROM pg_catalog.pg_database WHERE datname = @datname);";
                    cmd2.Parameters.AddWithValue("@datname", (object)ClsConfig.BDDatabaseStandAlone ?? DBNull.Value);
                    if (!(bool)cmd2.ExecuteScalar())
                    {
                        cmd2.Parameters.Clear();
                        // The name is wrapped in double quotes, so PostgreSQL keeps its case.
                        // Connection limit -1 means no limit.
                        cmd2.CommandText = @"CREATE DATABASE """ + ClsConfig.BDDatabaseStandAlone + @""" WITH ENCODING='UTF8' CONNECTION LIMIT=-1;";
                        cmd2.ExecuteNonQuery();
                    }
                }
                catch{

                    throw;
                }
                finally
                {
                    if (conn != null && conn.State != ConnectionState.Closed)
                        conn.Close();
                }
            }
            catch(Exception exc)
            {
                throw new Exception("Erro ao tentar criar banco de dados Stand Alone.\n" + exc.Message);
            }
            /******************************************************
             * Migrando servidores antigos
             ******************************************************/
            MigrarServidor(false);

            cmd = new NpgsqlCommand();
            // The local connection opened here is the one every later step uses: the BEGIN, the
            // scripts, the event handlers and the final COMMIT or ROLLBACK.
            cmd.Connection = GetNewConnectionStandAlone(false);
            try
            {
                cmd.Connection.Open();
            }
            catch(Exception exc)
            {
                throw new Exception("Não foi possível abrir a conexão com o banco de dados Stand Alone.\n" + exc.Message);
            }
            try
            {
                // Subscribing here and removing in finally keeps the step handler active only
                // during this run, even if it throws.
                UpdatingBDStandAlone += OnUpdatingBDStandAlone;

                cmd.CommandText = "BEGIN WORK;";
                cmd.ExecuteNonQuery();

                // Carrega informacoes do banco de dados
                int versaoBancodeDados = 0;
                int executavelAux = 0;
                int versaoSistema = int.Parse(ClsConfig.VersaoAssembly.Replace("1.0.0.", ""));

                try
                {
                    // A new database has no configuracoes table, so its version stays 0 and every
                    // script runs, starting with 001.
                    cmd.CommandText = "SELECT EXISTS(SELECT table_name FROM information_schema.tables WHERE table_name = 'configuracoes');";
                    if ((bool)cmd.ExecuteScalar())
                    {
                        cmd.CommandText = "SELECT versao_link_caixa FROM configuracoes;";
                        // The unboxing cast needs versao_link_caixa to be an integer column with a
                        // value in its first row.
                        versaoBancodeDados = (int)cmd.ExecuteScalar();
                    }
                }
                catch (Exception exc)
                {
                    throw new Exception("Erro ao verificar versão do banco de dados Stand Alone.\n" + exc.Message);
                }

                try
                {
                    if (_beforeUpdateBDStandAlone != null)
                        _beforeUpdateBDStandAlone(versaoSistema, versaoBancodeDados, cmd.Connection);
                }
                catch (Exception exc)
                {
                    throw new Exception("Erro ao executar rotina anterior à atualização do banco de dados Stand Alone.\n" + exc.Message);
                }

                // atualiza a base
                string sql;

                try
                {
                    bool fezBackup = false;

                    // For example, with stored version 30 and resources 001 to 033, steps 1 to 30
                    // are read and skipped, 31 to 33 run, and the lookup of 034 returns null and
                    // ends the loop, leaving executavelAux at 33.
                    do
                    {
                        string szSql = nomeArquivo + "." + (executavelAux + 1).ToString("000") + ".sql";
                        sql = ClsAssemblyUtils.TryGetStringFromDependencyResource(szSql, executable);

                        if (sql != null)
                        {
                            executavelAux++;

                            if (executavelAux > versaoBancodeDados)
                            {
                                //Realiza o backup antes de executar o primeiro script pendente
                                if (!fezBackup)
                                {
                                    // The backup is taken once, before the first pending script,
                                    // and only when at least one script is pending. It goes to the
                                    // default folder as the database name plus the date as
                                    // yyyyMMdd, encrypted.
                                    BackupDatabaseStandAlone(Path.Combine(ClsConfig.LocalDiretorioPadrao, $"{ClsConfig.BDDatabaseStandAlone}_{DateTime.Now.Date.ToString("yyyyMMdd")}.backup"));

                                    fezBackup = true;
                                }

                                cmd.CommandText = sql;
                                cmd.ExecuteNonQuery();

                                // The handler receives the step that just ran, so
                                // OnUpdatingBDStandAlone works on the schema as that script left
                                // it.
                                if (_updatingBDStandAlone != null)
                                    _updatingBDStandAlone(executavelAux, cmd.Connection);
                            }
                        }
                    } while (sql != null);
                }
                catch (Exception exc)
                {
                    throw new Exception("Erro ao tentar atualizar banco de dados Stand Alone para versão " + executavelAux.ToString() + "\n" + exc.Message + "\nVersão do banco de dados Stand Alone: " + versaoBancodeDados.ToString());
                }

                // The version and audit script are written only when a script ran. Otherwise the
                // transaction commits with no changes.
                if (versaoBancodeDados < executavelAux)
                {
                    try
                    {
                        cmd.CommandText = @"UPDATE configuracoes SET versao_link_caixa = @versao_link_caixa;";
                        cmd.Parameters.Add("@versao_link_caixa", NpgsqlDbType.Integer).Value = executavelAux;
                        cmd.ExecuteNonQuery();

                        cmd.Parameters.Clear();
                    }
                    catch (Exception exc)
                    {
                        throw new Exception("Erro ao atualizar versão do banco de dados Stand Alone.\n" + exc.Message);
                    }

                    //Atualizando trigger de auditoria
                    try
                    {
                        string szSqlAudit = nomeArquivo + ".Audit.sql";
                        string sqlAudit = ClsAssemblyUtils.GetStringFromDependencyResource(szSqlAudit, executable);
                        cmd.CommandText = sqlAudit;
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception exc)
                    {
                        throw new Exception("Erro ao tentar atualizar rotinas de auditoria no banco de dados Stand Alone.\n" + exc.Message);
                    }
                }

                cmd.CommandText = "COMMIT WORK;";
                cmd.ExecuteNonQuery();
            }
            catch
            {
                // Rolls back the local transaction. The backup file, if one was made, is kept.
                cmd.CommandText = "ROLLBACK;";
                cmd.ExecuteNonQuery();

                throw;
            }
            finally
            {
                UpdatingBDStandAlone -= OnUpdatingBDStandAlone;

                cmd.Connection.Close();
            }
        }

        /// <summary>
        /// A null connection means the main server, with the main superuser password. A local
        /// connection means the local server, with the local password, single quotes doubled inside
        /// the literal. For each row of usuario, PL/pgSQL EXECUTE runs the SQL text returned by
        /// fnc_del_usuario_postgres and then by fnc_add_usuario_postgres, so each user's role is
        /// dropped and created again.
        /// </summary>
        public static void SincUsuariosPostgres(NpgsqlConnection pConexaoStandAlone)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                    DO
                    $BODY$
                    DECLARE
                        usuario RECORD;
                    BEGIN
                        FOR usuario IN
                            (SELECT * FROM usuario)
                        LOOP
                            EXECUTE fnc_del_usuario_postgres(usuario.id_usuario);
                            EXECUTE fnc_add_usuario_postgres(usuario.id_usuario, '" + ((pConexaoStandAlone == null) ? ClsConfig.BDSuperUsuarioPassword : ClsConfig.BDSuperUsuarioPasswordLocal)?.Replace("'", "''") + @"');
                        END LOOP;
                    END;
                    $BODY$", pConexaoStandAlone
                );

            // The command is run through the reader path. On the main connection, the returned
            // reader is tracked and is closed by the next command.
            var ret = GetInstancia().ExecutaQueryComLeitura(cmd);
        }

        /// <summary>
        /// Runs only for companies in RS, and only for products whose effective ICMS code is 60 or
        /// 500: the product's own code, else its simples code, else the code in config_fiscal type
        /// 2. For each such product it reads the ST values of its latest note item from the stored
        /// NF-e XML and converts them to per-unit amounts. The sale and entry ST fields are then
        /// written through a work table that is created, filled and dropped in one command.
        /// </summary>
        public static void AtualizarProdutoIcmsSt()
        {
            string strQuery = "";

            List<string> inserts = new List<string>();

            #region SELECT item_xml

            GetInstancia().ExecutaLeitura(new NpgsqlCommand(@"
                        SELECT
                            id_produto,
                            ordem_seq_xml,
                            qtd_nf,
                            qtd_produto,
                            xml_nfe
                        FROM
                            nota_entrada
                            INNER JOIN nota_entrada_item USING(id_nota_entrada)
                        WHERE
                            (SELECT sigla_estado = 'RS' FROM dados_empresa INNER JOIN cidade USING(id_cidade)) AND
                            id_nota_entrada_item IN(
                                SELECT
                                    DISTINCT max(id_nota_entrada_item) AS id_nota_entrada_item
                                FROM
                                    produto INNER JOIN nota_entrada_item USING(id_produto)
                                WHERE
                                    COALESCE(
                                        COALESCE(produto.sit_trib_icms, produto.sit_trib_icms_simples),
                                        (SELECT COALESCE(sit_trib_icms, sit_trib_icms_simples) FROM config_fiscal WHERE tipo_config = 2)
                                    ) IN('60', '500')
                                GROUP BY
                                    id_produto
                            )
                        "),
            dr =>
            {
                long id_produto = dr.GetInt64(dr.GetOrdinal("id_produto"));
                // The item number picks the det element of the XML. Without it, or without the
                // XML, the row is skipped.
                int? nItem = dr.IsDBNull(dr.GetOrdinal("ordem_seq_xml")) ? default(int?) : dr.GetInt32(dr.GetOrdinal("ordem_seq_xml"));
                decimal qtd_nf = dr.GetDecimal(dr.GetOrdinal("qtd_nf"));
                decimal qtd_produto = dr.GetDecimal(dr.GetOrdinal("qtd_produto"));
                string xml_nfe = dr.IsDBNull(dr.GetOrdinal("xml_nfe")) ? default(string) : dr.GetString(dr.GetOrdinal("xml_nfe"));

                if (!string.IsNullOrWhiteSpace(xml_nfe) && nItem.HasValue)
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(xml_nfe);

                    XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
                    nsmgr.AddNamespace("mydefns", "http://www.portalfiscal.inf.br/nfe");

                    // The union picks vBCST or vBCSTRet. SelectSingleNode returns the first match
                    // in document order, and a missing node gives null, which then becomes 0.
                    XmlNode node_vBCST = xmlDoc.SelectSingleNode($"//mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:vBCST/text() | //mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:vBCSTRet/text()", nsmgr);
                    XmlNode node_vICMSST = xmlDoc.SelectSingleNode($"//mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:vICMSST/text() | //mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:vICMSSTRet/text()", nsmgr);
                    XmlNode node_pICMSST = xmlDoc.SelectSingleNode($"//mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:pICMSST/text()", nsmgr);
                    XmlNode node_pRedBCST = xmlDoc.SelectSingleNode($"//mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:pRedBCST/text()", nsmgr);

                    XmlNode node_vICMS = xmlDoc.SelectSingleNode($"//mydefns:NFe/mydefns:infNFe/mydefns:det[@nItem=\"{nItem}\"]/mydefns:imposto/mydefns:ICMS//mydefns:vICMS/text()", nsmgr);

                    // Decimal points are turned into commas before decimal.Parse, which relies on
                    // the current culture using a comma as decimal separator. "12.34" becomes
                    // "12,34" and parses as 12.34.
                    decimal vBCST = decimal.Parse(node_vBCST?.InnerText.Replace('.', ',') ?? "0"),
                            vICMSST = decimal.Parse(node_vICMSST?.InnerText.Replace('.', ',') ?? "0"),
                            pICMSST = decimal.Parse(node_pICMSST?.InnerText.Replace('.', ',') ?? "0"),
                            pRedBCST = decimal.Parse(node_pRedBCST?.InnerText.Replace('.', ',') ?? "0"),
                            vICMS = decimal.Parse(node_vICMS?.InnerText.Replace('.', ',') ?? "0");

                    // Items whose five values are all zero are skipped. Otherwise the values are
                    // split per unit: vBCST 100 with qtd_nf 10 and qtd_produto 2 gives 100/20 = 5,
                    // and vICMSST 18 plus vICMS 12 gives 30/20 = 1.5. A zero quantity throws
                    // DivideByZeroException and stops the read. ToString gives a comma under that
                    // culture, so it is turned back into '.' for the SQL literal.
                    if (vBCST != decimal.Zero || vICMSST != decimal.Zero || pICMSST != decimal.Zero || pRedBCST != decimal.Zero || vICMS != decimal.Zero)
                        inserts.Add(string.Format("({0}, {1}, {2}, {3}, {4})",
                            id_produto,
                            (vBCST / (qtd_nf * qtd_produto)).ToString().Replace(',', '.'),
                            ((vICMSST + vICMS) / (qtd_nf * qtd_produto)).ToString().Replace(',', '.'),
                            pICMSST.ToString().Replace(',', '.'),
                            pRedBCST.ToString().Replace(',', '.')
                        ));
                }
            }, false);

            #endregion SELECT item_xml

            if (inserts.Any())
            {
                // When regime_tributario is 0, the code 500 goes into the simples field and the
                // normal field becomes NULL. Otherwise 60 goes into the normal field. The same
                // values are written to the sale fields and to the entry fields.
                strQuery +=
 @$"
                    CREATE TABLE aux_icms_st
                    (
                        id_produto BIGINT,
                        vBCST NUMERIC,
                        vICMSST NUMERIC,
                        pICMSST NUMERIC,
                        pRedBCST NUMERIC
                    );

                    INSERT INTO public.aux_icms_st(id_produto, vbcst, vicmsst, picmsst, predbcst) VALUES
                    {string.Join(", ", inserts)};

                    WITH item_xml AS (
                        SELECT * FROM aux_icms_st
                    )
                    UPDATE
                        produto
                    SET
                        --SAÍDA
                        sit_trib_icms = CASE WHEN (SELECT regime_tributario = 0 FROM dados_empresa) THEN NULL ELSE '60' END,
                        sit_trib_icms_simples = CASE WHEN (SELECT regime_tributario = 0 FROM dados_empresa) THEN '500' ELSE NULL END,
                        bc_icms_st_retido_anteriormente = item_xml.vBCST,
                        icms_st_retido_anteriormente = item_xml.vICMSST,
                        aliquota_st_icms = item_xml.pICMSST,
                        perc_red_bc_st_icms = item_xml.pRedBCST,

                        --ENTRADA
                        sit_trib_icms_entrada = CASE WHEN (SELECT regime_tributario = 0 FROM dados_empresa) THEN NULL ELSE '60' END,
                        sit_trib_icms_simples_entrada = CASE WHEN (SELECT regime_tributario = 0 FROM dados_empresa) THEN '500' ELSE NULL END,
                        bc_icms_st_retido_anteriormente_entrada = item_xml.vBCST,
                        icms_st_retido_anteriormente_entrada = item_xml.vICMSST,
                        aliquota_st_icms_entrada = item_xml.pICMSST,
                        perc_red_bc_st_icms_entrada = item_xml.pRedBCST
                    FROM
                        item_xml
                    WHERE
                        produto.id_produto = item_xml.id_produto;

                    DROP TABLE aux_icms_st;
                ";
            }

            GetInstancia().ExecutaQuery(new NpgsqlCommand(strQuery));
        }

        /// <summary>
        /// The role is created only when pg_user has no busca_preco, so repeated upgrades succeed.
        /// CREATE USER gives the role login permission without superuser rights.
        /// </summary>
        public static void CriaUsuarioBuscaPreco()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                DO
                $body$
                BEGIN
                    IF NOT EXISTS (
                        SELECT *
                        FROM pg_catalog.pg_user
                        WHERE usename = 'busca_preco')
                    THEN
                        CREATE USER busca_preco NOSUPERUSER PASSWORD 'busca_preco';
                    END IF;
                END
                $body$;");

            GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Backs up the main database, encrypted, and rejects files smaller than
        /// TAMANHO_MINIMO_ARQUIVO_BACKUP_BASE_PRINCIPAL. In thread mode the work goes through
        /// ClsAndamentoThread, and errors reach pErroOcorrido instead of the caller. The
        /// last-backup time is recorded in both modes once the backup step has returned.
        /// </summary>
        public static void BackupDatabasePrincipal(string pDiretorioNome, bool pUsarAndamentoThread = true, string pStatusBackup = null)
        {
            if (pUsarAndamentoThread)
            {
                ClsAndamentoThread.GetInstancia().Executar(
                (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    try
                    {
                        if (pStatusBackup != null)
                            pStatusChanged(pStatusBackup);

                        BackupDatabase(pDiretorioNome, ClsConfig.BDServer, ClsConfig.BDPort, ClsConfig.BDDatabase, ClsConfig.BDSuperUsuarioLogin, ClsConfig.BDSuperUsuarioPassword, new List<string>(), pValidarTamanhoArquivo: true, pTamanhoMinimoArquivo: TAMANHO_MINIMO_ARQUIVO_BACKUP_BASE_PRINCIPAL);
                    }
                    catch (Exception ex)
                    {
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                }
                );
            }
            else
            {
                BackupDatabase(pDiretorioNome, ClsConfig.BDServer, ClsConfig.BDPort, ClsConfig.BDDatabase, ClsConfig.BDSuperUsuarioLogin, ClsConfig.BDSuperUsuarioPassword, new List<string>(), pValidarTamanhoArquivo: true, pTamanhoMinimoArquivo: TAMANHO_MINIMO_ARQUIVO_BACKUP_BASE_PRINCIPAL);
            }

            ClsConfigGeral.AtualizaDataHoraUltimoBackup();
        }

        /// <summary>
        /// Local backups are encrypted, skip the size check and exclude no extra tables.
        /// </summary>
        public static void BackupDatabaseStandAlone(string pDiretorioNome)
        {
            BackupDatabase(pDiretorioNome, ClsConfig.BDServerStandAlone, ClsConfig.BDPortStandAlone, ClsConfig.BDDatabaseStandAlone, ClsConfig.BDSuperUsuarioLoginLocal, ClsConfig.BDSuperUsuarioPasswordLocal, null, criptografarBackup: true, pValidarTamanhoArquivo: false, pTamanhoMinimoArquivo: TAMANHO_MINIMO_ARQUIVO_BACKUP_BASE_PRINCIPAL);
        }

        /// <summary>
        /// Runs pg_dump into a file, in custom format with large objects, and never dumps the rows
        /// of audit.logged_actions. When encryption is on, the dump goes to a _temp file that is
        /// encrypted into the final name and then deleted. Every stage is written to the backup
        /// log, and errors are logged and rethrown.
        /// </summary>
        public static void BackupDatabase(string pDiretorioNome, string pBDServer, string pBDPort, string pBDDatabase, string pBDSuperUsuarioLogin,
                                                        string pBDSuperUsuarioPassword, List<string> pTabelasIgnoradas, bool criptografarBackup = true,
                                                        bool pValidarTamanhoArquivo = false, long pTamanhoMinimoArquivo = 3000000,
                                                        bool useInsert = false, bool dataOnly = false)
        {
            try
            {
                ClsStatica.EscreverLog(">>>>> Iniciando Backup", ClsConfig.PathLogBackups);
                ClsStatica.EscreverLog("Preparando ambiente", ClsConfig.PathLogBackups);

                //Criar diretorio de backup se não existir
                string diretorioArquivo = Path.GetDirectoryName(pDiretorioNome);
                if (!Directory.Exists(diretorioArquivo))
                    Directory.CreateDirectory(diretorioArquivo);

                // pg_dump reads the password from PGPASSWORD, so it is absent from the command
                // line that gets logged. The variable is set for this whole process and is
                // inherited by the child process.
                Environment.SetEnvironmentVariable("PGPASSWORD", pBDSuperUsuarioPassword);
                StringBuilder tabelasIgnoradas = new StringBuilder();
                string args;
                string arquivoFinal;
                if (pTabelasIgnoradas != null)
                {
                    foreach (string tabela in pTabelasIgnoradas)
                        tabelasIgnoradas.Append(" --exclude-table-data=" + tabela);
                }

                // For example, pDiretorioNome C:\b\x.backup makes pg_dump write
                // C:\b\x.backup_temp, which is then encrypted into C:\b\x.backup.
                arquivoFinal = criptografarBackup ? pDiretorioNome + "_temp" : pDiretorioNome;
                args = tabelasIgnoradas.ToString() +
                        " --exclude-table-data=audit.logged_actions" +
                        // dataOnly: rows only, no table definitions; useInsert: rows as INSERT
                        // commands instead of COPY (used by the cloud upload).
                        (dataOnly ? " --data-only" : "") +
                        (useInsert ? " --inserts" : "") +
                        " --format custom " +
                        "--blobs " +
                        "--verbose " +
                        "--file \"" + arquivoFinal + "\" " +
                        "--host " + pBDServer +
                        " --username " + pBDSuperUsuarioLogin +
                        " --port " + pBDPort +
                        " --verbose \"" + pBDDatabase + "\"";

                ClsStatica.EscreverLog("Fazendo backup", ClsConfig.PathLogBackups);

                using (Process backup = new Process())
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo()
                    {
                        FileName = Application.StartupPath + "\\Resources\\dump\\pg_dump.exe",
                        Arguments = args,
                        UseShellExecute = false,
                        RedirectStandardError = true,
                        CreateNoWindow = true
                    };

                    backup.StartInfo = startInfo;

                    #region IFDEF_LINKTESTES
                    string teste = AppDomain.CurrentDomain.BaseDirectory;
                    // When running from a LinkTestes or LinkTestesPerformance folder, pg_dump is
                    // taken from the packages folder beside it, picking the x64 or x86 build to
                    // match the process.
                    if (teste.Contains("\\LinkTestes\\"))
                    {
                        args = args.Replace("_temp", "");

                        string caminhoPasta = teste.Substring(0, teste.IndexOf("\\LinkTestes"));

                        //Resources/packages
                        if (Environment.Is64BitProcess)
                            backup.StartInfo.FileName = Path.Combine(caminhoPasta, "LinkPaf\\Resources\\packages\\x64\\dump\\pg_dump.exe");
                        else
                            backup.StartInfo.FileName = Path.Combine(caminhoPasta, "LinkPaf\\Resources\\packages\\x86\\dump\\pg_dump.exe");
                    }
                    else if (teste.Contains("\\LinkTestesPerformance\\"))
                    {
                        string caminhoPasta = teste.Substring(0, teste.IndexOf("\\LinkTestesPerformance"));

                        //Resources/packages
                        if (Environment.Is64BitProcess)
                            backup.StartInfo.FileName = Path.Combine(caminhoPasta, "LinkPaf\\Resources\\packages\\x64\\dump\\pg_dump.exe");
                        else
                            backup.StartInfo.FileName = Path.Combine(caminhoPasta, "LinkPaf\\Resources\\packages\\x86\\dump\\pg_dump.exe");
                    }
                    #endregion IFDEF_LINKTESTES

                    if (!File.Exists(backup.StartInfo.FileName))
                        throw new Exception(string.Format("Diretório não existe: {0}", backup.StartInfo.FileName.ToString()));

                    backup.Start();
                    // Standard error is read to the end before WaitForExit. Waiting first could
                    // block for good once pg_dump fills the pipe buffer with its verbose output.
                    string erro = backup.StandardError.ReadToEnd();
                    backup.WaitForExit();

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(string.Format("Process returned exit code {0}.", backup.ExitCode));
                    sb.AppendLine(backup.StartInfo.FileName + " " + backup.StartInfo.Arguments);

                    // A non-zero exit code logs the exit code, the command line and the error
                    // output, and throws with those details as the inner exception. Exit code 0
                    // logs only the first two.
                    if (backup.ExitCode != 0)
                    {
                        sb.AppendLine(erro);
                        ClsStatica.EscreverLog(sb.ToString(), ClsConfig.PathLogBackups);
                        throw new Exception("Erro ao fazer backup", new Exception(sb.ToString()));
                    }

                    ClsStatica.EscreverLog(sb.ToString(), ClsConfig.PathLogBackups);
                }

                if (criptografarBackup)
                {
                    ///////// ENCRYPT ARQUIVO !!!!!!!!!!!!!!!!!!!
                    ClsStatica.EscreverLog("Criptografando arquivo", ClsConfig.PathLogBackups);
                    // OpenOrCreate creates the final file if it is missing, without truncating an
                    // existing one. The temp file is encrypted and deleted only when it exists.
                    FileStream fileStream = new FileStream(pDiretorioNome, FileMode.OpenOrCreate);
                    fileStream.Close();

                    if (System.IO.File.Exists(pDiretorioNome + "_temp"))
                    {
                        ClsStatica.Encrypt(pDiretorioNome + "_temp", pDiretorioNome, "<CHAVE_CRIPTOGRAFIA_BACKUP>");
                        File.Delete(pDiretorioNome + "_temp");
                    }
                }

                // Checks the final file, encrypted when encryption is on. For example, 2,500,000
                // bytes against the minimum of 3,000,000 throws, asking the user to try again.
                if (pValidarTamanhoArquivo && new FileInfo(pDiretorioNome).Length < pTamanhoMinimoArquivo)
                    throw new Exception("Há um problema com o backup gerado.\nTente realizar novamente.");
            }
            catch(Exception exc)
            {
                ClsStatica.EscreverLog("Erro: "+ exc.Message, ClsConfig.PathLogBackups);
                throw;
            }
            finally
            {
                ClsStatica.EscreverLog(">>>>> Concluído Backup\n\n", ClsConfig.PathLogBackups);
            }
        }

        /// <summary>
        /// If the configured server answers with at least 9.5.0, nothing else happens. Otherwise
        /// ports 5432 to 5436 on the same host are tried in turn. On the first port with a new
        /// enough server, the old cluster is copied there when the target database is missing, the
        /// old copy is deactivated, and the configured port is switched. For example, 9.4 on 5432
        /// with 9.6 on 5433 migrates from 5432 to 5433 and sets BDPort to "5433". When no port
        /// qualifies, it throws.
        /// </summary>
        public static void MigrarServidor(bool pBdPrincipalOuStandAlone)
        {
            bool znPuedoConectar = false;

            ClsLogin.Notificar("Verificando versão do banco de dados " + (pBdPrincipalOuStandAlone ? "Principal." : "Stand Alone."));
            znPuedoConectar = ValidaVersaoPostgres(pBdPrincipalOuStandAlone ? GetNewConnectionEmRede(false) : GetNewConnectionStandAlone(false));

            if (!znPuedoConectar)
            {
                ClsLogin.Notificar("Buscando banco de dados " + (pBdPrincipalOuStandAlone ? "Principal" : "Stand Alone") + " atualizado.");
                for (int i = 5432; i <= 5436; i++)
                {
                    //setarSenhaPadrao
                    if(SENHA_PADRAO != (pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioPassword : ClsConfig.BDSuperUsuarioPasswordLocal))
                    {
                        if(!TratarSenhaPadrao(pBdPrincipalOuStandAlone, i.ToString())) continue;
                    }

                    NpgsqlConnection conn = GetNewConnection(pBdPrincipalOuStandAlone ? ClsConfig.BDServer : ClsConfig.BDServerStandAlone,
                                                             i.ToString(),
                                                             pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioLogin : ClsConfig.BDSuperUsuarioLoginLocal,
                                                             pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioPassword : ClsConfig.BDSuperUsuarioPasswordLocal,
                                                             "postgres",
                                                             false);
                    znPuedoConectar = ValidaVersaoPostgres(conn);

                    if (znPuedoConectar)
                    {
                        if (!VerificaExistenciaBD(conn, pBdPrincipalOuStandAlone ? ClsConfig.BDDatabase : ClsConfig.BDDatabaseStandAlone))
                        {
                            ClsLogin.Notificar("Migrando banco de dados " + (pBdPrincipalOuStandAlone ? "Principal." : "Stand Alone."));

                            MigrarBases(pBdPrincipalOuStandAlone ? ClsConfig.BDServer : ClsConfig.BDServerStandAlone,
                                        pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioLogin : ClsConfig.BDSuperUsuarioLoginLocal,
                                        pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioPassword : ClsConfig.BDSuperUsuarioPasswordLocal,
                                        pBdPrincipalOuStandAlone ? ClsConfig.BDPort : ClsConfig.BDPortStandAlone,
                                        i.ToString());

                            ClsLogin.Notificar("Desativando servidor" + (pBdPrincipalOuStandAlone ? "Principal" : "Stand Alone") + " antigo.");
                            // GetNewConnectionEmRede still reads the old BDPort here, because the
                            // port in ClsConfig changes only below, so the deactivation hits the
                            // old server.
                            DesativarServidorAntigo(pBdPrincipalOuStandAlone ? GetNewConnectionEmRede(false) : GetNewConnectionStandAlone(false));
                        }

                        ClsLogin.Notificar("Atualizando configuração do servidor" + (pBdPrincipalOuStandAlone ? "Principal." : "Stand Alone."));
                        if (pBdPrincipalOuStandAlone)
                        {
                            // The stand-alone port follows only when both databases shared host
                            // and port. This must be checked before BDPort is overwritten on the
                            // next line.
                            if (ClsConfig.BDServer == ClsConfig.BDServerStandAlone && ClsConfig.BDPort == ClsConfig.BDPortStandAlone)
                                ClsConfig.BDPortStandAlone = i.ToString();

                            ClsConfig.BDPort = i.ToString();

                            // Reconnects the main connection only if one was open, and Conectar
                            // sees the port change and builds a new connection.
                            if (TemConexaoAberta)
                                GetInstancia().RefazerConexao();
                        }
                        else
                            ClsConfig.BDPortStandAlone = i.ToString();

                        break;
                    }
                }
            }

            if (!znPuedoConectar)
                throw new Exception("Versão do PostgreSQL deve ser 9.5.0 ou superior.");
        }

        /// <summary>
        /// Opens the given connection and deletes every row of registro and pc_users on that
        /// database. It runs through ExecutaQuery's own-connection path, so there is no retry and
        /// no rollback of the main transaction, and the connection is closed in every case.
        /// </summary>
        private static void DesativarServidorAntigo(NpgsqlConnection pConnection)
        {
            try
            {
                pConnection.Open();

                NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM registro; DELETE FROM pc_users;", pConnection);
                GetInstancia().ExecutaQuery(cmd);
            }
            finally
            {
                if (pConnection.State != ConnectionState.Closed)
                    pConnection.Close();
            }
        }

        /// <summary>
        /// Caso a senha de super user esteja definida como a senha padrão no servidor dos clientes, a mesma será
        /// alterada para a senha definida nas variáveis calculáveis do Link Pro
        /// </summary>
        /// <param name="pBdPrincipalOuStandAlone"></param>
        private static bool TratarSenhaPadrao(bool pBdPrincipalOuStandAlone, string pPorta)
        {
            NpgsqlConnection conn = GetNewConnection(pBdPrincipalOuStandAlone ? ClsConfig.BDServer : ClsConfig.BDServerStandAlone,
                                                     pPorta,
                                                     pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioLogin : ClsConfig.BDSuperUsuarioLoginLocal,
                                                     SENHA_PADRAO,
                                                     "postgres",
                                                     false);
            try
            {
                conn.Open();

                NpgsqlCommand cmd = new NpgsqlCommand(@"ALTER ROLE postgres ENCRYPTED PASSWORD '" + (pBdPrincipalOuStandAlone ? ClsConfig.BDSuperUsuarioPassword : ClsConfig.BDSuperUsuarioPasswordLocal)?.Replace("'", "''") + @"';", conn);
                GetInstancia().ExecutaQuery(cmd);

                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        private static void MigrarBases(string pHost, string pUsuario, string pSuperUsuarioPassword,
                                        string pPortaOrigem, string pPortaDestino)
        {
            Environment.SetEnvironmentVariable("PGPASSWORD", pSuperUsuarioPassword);
            // This is one command line for cmd. pg_dumpall reads the whole cluster from the source
            // port and pipes it into psql on the destination port, with the same host and user and
            // connected to postgres. Both programs get the password from PGPASSWORD.
            string arguments = string.Format("\"{0}\" -h {1} -p {2} -U {3} | \"{4}\" -h {1} -p {5} -U {3} -d postgres ",
                Application.StartupPath + "\\Resources\\dump\\pg_dumpall.exe",
                pHost,
                pPortaOrigem,
                pUsuario,
                Application.StartupPath + "\\Resources\\dump\\psql.exe",
                pPortaDestino
            );

            ProcessStartInfo startinfo = new ProcessStartInfo("cmd");
            Process Proc = new Process();
            startinfo.UseShellExecute = false;
            startinfo.RedirectStandardInput = true;
            startinfo.RedirectStandardOutput = true;
            startinfo.CreateNoWindow = true;
            Proc.StartInfo = startinfo;
            Proc.Start();
            Proc.StandardInput.WriteLine(arguments);
            // Closing standard input makes cmd exit after that one line. ReadToEnd then returns
            // once its output closes, so this method waits until the copy has finished.
            Proc.StandardInput.Close();
            string output = Proc.StandardOutput.ReadToEnd();
            Proc.Close();
            Proc.Dispose();
        }

        private static bool ValidaVersaoPostgres(NpgsqlConnection pConexao)
        {
            try
            {
                pConexao.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(@"SHOW server_version_num", pConexao);

                string dadosBanco = (string)cmd.ExecuteScalar();

                // PostgreSQL reports the version as digits, for example "90603" for 9.6.3 or
                // "120005" for 12.5. Padding both sides to ten digits makes the text comparison
                // match numeric order: "0000090603" against "0000090500" passes, and "0000090412"
                // fails.
                dadosBanco = dadosBanco.PadLeft(10, '0');
                
                if (dadosBanco.CompareTo(MIN_VERSION_NUMBER_POSTGRES.ToString().PadLeft(10, '0')) >= 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                // Any error, whether an unreachable server, a wrong password or an unexpected
                // result, counts as too old, which is what makes MigrarServidor start scanning
                // ports.
                return false;
            }
            finally
            {
                if (pConexao.State != ConnectionState.Closed)
                    pConexao.Close();
            }
        }

        /// <summary>
        /// Opens the given connection and asks pg_database whether the name exists. Errors
        /// propagate to the caller, but the connection is closed in every case.
        /// </summary>
        private static bool VerificaExistenciaBD(NpgsqlConnection pConexao, string pDataBase)
        {
            try
            {
                pConexao.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(
                                "SELECT Count(*) > 0 As banco_encontrado FROM pg_database WHERE datname = @datname",
                                pConexao);
                cmd.Parameters.AddWithValue("@datname", (object)pDataBase ?? DBNull.Value);
                return (bool)GetInstancia().ExecutaQueryScalar(cmd);
            }
            finally
            {
                if (pConexao.State != ConnectionState.Closed)
                    pConexao.Close();
            }
        }

        /// <summary>
        /// Asks the configured server's postgres database whether the main database exists, waiting
        /// at most 8 seconds to connect. A failure to open throws instead of returning false.
        /// </summary>
        public static bool TemBancoPrincipal()
        {
            NpgsqlConnection conn = GetNewConnection(ClsConfig.BDServer,
                                                     ClsConfig.BDPort,
                                                     ClsConfig.BDSuperUsuarioLogin,
                                                     ClsConfig.BDSuperUsuarioPassword,
                                                     "postgres",
                                                     false,
                                                     false,
                                                     pConnectionTimeout: 8 // == 8 para verificar BD Principal na tela de login, em caso de latência de resposta da rede - evitar demora.
                                                     );
            try
            {
                conn.Open();
                NpgsqlCommand cmd = new NpgsqlCommand(
                                @"SELECT EXISTS(SELECT datname FROM pg_catalog.pg_database WHERE datname = @database);",
                                conn);
                cmd.Parameters.AddWithValue("@database", ClsConfig.BDDatabase);
                return (bool)cmd.ExecuteScalar();
            }
            finally
            {
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
        }

        #endregion Métodos de Classe
    }
}
