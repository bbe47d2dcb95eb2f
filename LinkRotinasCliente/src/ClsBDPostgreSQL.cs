/*
 * Builds PostgreSQL connections from the settings of the main Link program and runs commands on
 * them. GetNewConnection finds that program's config file from the running executable's folder,
 * reads server, port, login, password and database through LinkConfig.ClsConfig, and returns an
 * unopened connection. The three Executa helpers open a new connection only when the command has
 * none and close only that one afterwards, so a caller's own connection stays open.
 * ExecutaTransacao opens its own connection on every call and runs the caller's action inside one
 * transaction on it.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace LinkRotinasCliente
{
    public static class ClsBDPostgreSQL
    {
        public static NpgsqlConnection GetNewConnection()
        {
            String lPath = Path.GetDirectoryName(Application.ExecutablePath);

            String lCaminhoArquivoConfig = "";
            // A folder path containing TESTPLATFORM skips the lookup and leaves the config path
            // empty, so the empty-path branch below is taken.
            if (!lPath.Contains("TESTPLATFORM"))
            {
                // Under a debugger the tool runs from its own project folder, so for example
                // "...\LinkRotinasCliente\bin\Debug" becomes "...\LinkPro\bin\Debug" to reach the
                // main program's settings.
                if (Debugger.IsAttached)
                    lPath = lPath.Replace("LinkRotinasCliente", "LinkPro");
                
                // LinkPro is tested first, so a path containing both names uses "Link Pro.exe".
                if (lPath.Contains("LinkPro"))
                    lCaminhoArquivoConfig += Path.Combine(lPath, "Link Pro.exe");
                else if (lPath.Contains("LinkPaf"))
                    lCaminhoArquivoConfig += Path.Combine(lPath, "Link Paf.exe");

                if (lCaminhoArquivoConfig.IsNullOrWhiteSpace())
                    throw new Exception("Arquivo de configuração não encontrado.");
            }
            
            // The settings file is opened by itself, as LinkConfig opens it: the main program's exe need not be beside it.
            var lConfigExe = lCaminhoArquivoConfig.IsNullOrWhiteSpace()
                ? ConfigurationManager.OpenExeConfiguration(lCaminhoArquivoConfig)
                : ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = lCaminhoArquivoConfig + ".config" }, ConfigurationUserLevel.None);

            // Every database setting below comes from this object, so a missing or unreadable
            // config file shows up here or as an empty server.
            var lConfig = new LinkConfig.ClsConfig(lConfigExe);

            if (lConfig.BDServer.IsNullOrWhiteSpace())
                throw new Exception("Servidor não configurado");

            // Pooling=false makes each Close end the server session, CommandTimeout=0 lets
            // commands run with no time limit, and ApplicationName shows the product name in
            // server activity views.
            return new NpgsqlConnection($@"
                    Server={lConfig.BDServer};
                    Port={lConfig.BDPort};
                    User Id={lConfig.BDSuperUsuarioLogin};
                    Password={lConfig.BDSuperUsuarioPassword};
                    Database={lConfig.BDDatabase};
                    Pooling=false;
                    CommandTimeout = 0;
                    ApplicationName ={Application.ProductName}
                ");
        }

        public static void ExecutaLeitura(NpgsqlCommand command, Action<NpgsqlDataReader> action)
        {
            // Remembers whether the caller supplied the connection, so the finally block closes
            // only a connection this method opened.
            var existeConexao = command.Connection != null;
            NpgsqlDataReader reader = null;
            try
            {
                if (command.Connection == null)
                    command.Connection = GetNewConnection().Apply(conn => conn.Open());

                reader = command.ExecuteReader();

                // The action runs once per row while the reader sits on that row, so it must copy
                // values out rather than keep the reader.
                while (reader.Read())
                    action(reader);
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                    reader.Close();

                // The command keeps the closed connection it was given here, so passing the same
                // command again counts it as caller-owned and it is not reopened.
                if (!existeConexao && command.Connection != null && command.Connection.State != System.Data.ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        /// <summary>
        /// Same connection rule as ExecutaLeitura; returns the first column of the first row, or
        /// null when no row comes back.
        /// </summary>
        public static Object ExecutaQueryScalar(NpgsqlCommand command)
        {
            var existeConexao = command.Connection != null;
            try
            {
                if (command.Connection == null)
                    command.Connection = GetNewConnection().Apply(conn => conn.Open());

                return command.ExecuteScalar();
            }
            finally
            {
                if (!existeConexao && command.Connection != null && command.Connection.State != System.Data.ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        /// <summary>
        /// Same connection rule; returns the affected row count from ExecuteNonQuery.
        /// </summary>
        public static Int32 ExecutaQuery(NpgsqlCommand command)
        {
            var existeConexao = command.Connection != null;
            try
            {
                if (command.Connection == null)
                    command.Connection = GetNewConnection().Apply(conn => conn.Open());

                return command.ExecuteNonQuery();
            }
            finally
            {
                if (!existeConexao && command.Connection != null && command.Connection.State != System.Data.ConnectionState.Closed)
                    command.Connection.Close();
            }
        }

        public static void ExecutaTransacao(Action<NpgsqlConnection> pAction)
        {

            var connection = GetNewConnection().Apply(con => con.Open());
            try { 

            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    // The action gets the transaction's own connection; commands it runs should
                    // use that connection to be part of the transaction.
                    pAction(transaction.Connection);
                    transaction.Commit();
                }
                catch
                {

                    // Any failure rolls back and rethrows, and the finally block still closes the
                    // connection.
                    transaction.Rollback();
                    throw;
                }
            }
            }
            finally
            {
                if (connection != null && connection.State != System.Data.ConnectionState.Closed)
                    connection.Close();
            }
        }

    }

}
