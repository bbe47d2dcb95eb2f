/*
 * Keeps one shared PostgreSQL connection and hands it out, writing an error log entry with a stack
 * trace whenever it is requested from a thread outside a fixed set of known thread ids. The
 * connection is only stored here: SetConnectionPrincipal sets it and GetConnection reads it.
 * VerificaConexaoPrincipal lets code holding any connection run the same thread check, but only
 * when that connection is the shared one.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using Npgsql;

using JalneRo.Cadastros.Produto.AlteracaoLote;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.SplashScreen;
using FenvoVex.ThreadManagement.AndamentoThread;

namespace JalneRo.Padroes
{
    public class ClsBDPostgreSQLConnection
    {
        private NpgsqlConnection _connectionPrincipal;
        public bool TemConexaoAberta
        {
            get
            {
                // False both before a connection is set and when the stored one is not in the Open
                // state.
                return _connectionPrincipal != null && _connectionPrincipal.State == ConnectionState.Open;
            }
        }

        public NpgsqlConnection GetConnection()
        {
            // The check only logs, so the connection is returned even when the calling thread is
            // unexpected.
            TrataConexaoEmThreadDiferenteDaPrincipal();

            return _connectionPrincipal;
        }

        /// <summary>
        /// Define o acesso ao servidor
        /// </summary>
        /// <param name="pConnectionPrincipal">Connection do PostgreSQL</param>
        public void SetConnectionPrincipal(NpgsqlConnection pConnectionPrincipal)
        {
            _connectionPrincipal = pConnectionPrincipal;
        }

        public void VerificaConexaoPrincipal(NpgsqlConnection connection)
        {
            // This is a reference comparison, so a different connection object to the same server
            // is not checked.
            if (_connectionPrincipal == connection)
                TrataConexaoEmThreadDiferenteDaPrincipal();
        }

        private void TrataConexaoEmThreadDiferenteDaPrincipal()
        {
            Thread vCurrentThread = Thread.CurrentThread;
            // A thread passes if its id matches any of the registered thread ids or if it is named
            // "Rendering"; every other thread leads to a log entry.
            if (vCurrentThread.ManagedThreadId != Program.MainThreadId
                && vCurrentThread.ManagedThreadId != Program.UnitTestThreadId
                && vCurrentThread.ManagedThreadId != FrmLogin.RealizaLoginThreadId
                && vCurrentThread.ManagedThreadId != FrmSpedGerar.GerarSpedThreadId
                && vCurrentThread.ManagedThreadId != ClsLogin.InicializaSistemaThreadId
                && vCurrentThread.ManagedThreadId != ClsAndamentoThread.AndamentoThreadId
                && vCurrentThread.ManagedThreadId != FrmProdutoAlteracaoLote.AlteracaoEmLoteThreadId
                && vCurrentThread.ManagedThreadId != FrmSplashScreen.FrmSplashScreenThreadId
                && vCurrentThread.Name != "Rendering")
            {
                var trace = new StackTrace();
                // The log source names GetConnection even when the check was reached through
                // VerificaConexaoPrincipal.
                ClsErrosLog.RegistrarErro("Conexão principal utilizada em thread diferente da principal.\n" + trace.ToString(), nameof(ClsBDPostgreSQLConnection) + "." + nameof(GetConnection) + "()");
            }
        }

        /// <summary>
        /// Compares only the Host values. It yields false when no shared connection is set, and
        /// also when pConnection is null, because Equals(null) is false.
        /// </summary>
        public bool IsServidorPrincipal(NpgsqlConnection pConnection) => _connectionPrincipal?.Host.Equals(pConnection?.Host) ?? false;
    }
}
