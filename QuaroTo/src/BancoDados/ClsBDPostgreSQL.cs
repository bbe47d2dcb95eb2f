/*
 * Builds PostgreSQL connections from the settings singleton and runs commands on them. The three
 * Executa helpers share one ownership rule. When the command has no connection, the helper opens a
 * new unpooled one and closes it in finally; a connection supplied by the caller is left open.
 * ExecutaTransacao wraps an action in a transaction on a connection that is already open. The two
 * parameter methods produce DevExpress connection parameters, either from the stored settings or
 * from explicit values.
 */
using System;
using Npgsql;
using System.Data;
using QuaroTo.BancoDados.Config;
using DevExpress.DataAccess.ConnectionParameters;
using System.Windows.Forms;
using FenvoVex.Extensions;

namespace QuaroTo.BancoDados
{
    public static class ClsBDPostgreSQL
    {
        public const string DADOS_HEADER = "dados_header";

        /// <summary>
        /// Throws when the server setting is blank. The connection is returned unopened, and
        /// pooling is off unless requested. The application name is set to the WinForms product
        /// name, so server-side sessions show which program opened them.
        /// </summary>
        public static NpgsqlConnection GetNewConnection(bool pooling = false)
        {
            if (string.IsNullOrWhiteSpace(ClsConfig.GetInstancia().BDServer))
            {
                throw new System.Exception("Servidor não configurado");
            }

            return new NpgsqlConnection(string.Format(@"
                    Server={0};
                    Port={1};
                    User Id={2};
                    Password={3};
                    Database={4};
                    Pooling={5};
                    ApplicationName={6}
                ", ClsConfig.GetInstancia().BDServer,
                  ClsConfig.GetInstancia().BDPort,
                  ClsConfig.GetInstancia().BDSuperUsuarioLogin,
                  ClsConfig.GetInstancia().BDSuperUsuarioPassword,
                  ClsConfig.GetInstancia().BDDatabase,
                  pooling,
                  Application.ProductName
            ));
        }

        /// <summary>
        /// Calls action once per row, with the reader positioned on that row. The reader is closed
        /// in finally, so action must not keep it after returning.
        /// </summary>
        public static void ExecutaLeitura(NpgsqlCommand command, Action<NpgsqlDataReader> action)
        {
            // This is captured before a connection is assigned, so finally closes only a
            // connection that this call opened.
            bool existConnection = command.Connection != null;
            NpgsqlDataReader dataReader = null;
            try
            {
                if (command.Connection == null)
                {
                    // The new connection is opened here and is owned by this call.
                    command.Connection = GetNewConnection().Apply(conn => conn.Open());
                }

                dataReader = command.ExecuteReader();
                while (dataReader.Read())
                {
                    action(dataReader);
                }
            }
            finally
            {
                // The reader is closed before the connection, covering both a normal return and an
                // exception thrown by action.
                if (dataReader != null && !dataReader.IsClosed)
                {
                    dataReader.Close();
                }
                if (!existConnection && command.Connection != null && command.Connection.State != ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows. A SQL
        /// NULL arrives as DBNull, and GetValue tells these two cases apart.
        /// </summary>
        public static object ExecutaQueryScalar(NpgsqlCommand command)
        {
            bool existConnection = command.Connection != null;
            try
            {
                if (command.Connection == null)
                {
                    // The same ownership rule as in ExecutaLeitura applies: a connection opened
                    // here is closed in finally.
                    command.Connection = GetNewConnection().Apply(conn => conn.Open());
                }

                return command.ExecuteScalar();
            }
            finally
            {
                if (!existConnection && command.Connection != null && command.Connection.State != ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the count that ExecuteNonQuery reports. The command text may hold several
        /// statements, as in SetValue and CriarBD.
        /// </summary>
        public static int ExecutaQuery(NpgsqlCommand command)
        {
            bool existConnection = command.Connection != null;
            try
            {
                if (command.Connection == null)
                {
                    command.Connection = GetNewConnection().Apply(conn => conn.Open());
                }

                return command.ExecuteNonQuery();
            }
            finally
            {
                if (!existConnection && command.Connection != null && command.Connection.State != ConnectionState.Closed)
                {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>
        /// The connection must already be open, and pAction must run its commands on this
        /// connection. Commit happens only if pAction returns normally. Any exception rolls back
        /// and is rethrown with its stack intact.
        /// </summary>
        public static void ExecutaTransacao(NpgsqlConnection connection, Action pAction)
        {
            using (NpgsqlTransaction trans = connection.BeginTransaction())
            {
                try
                {
                    pAction();
                    trans.Commit();
                }
                catch
                {
                    trans.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses the same server, port, database and credentials as GetNewConnection, but carries
        /// neither the pooling flag nor the application name.
        /// </summary>
        public static PostgreSqlConnectionParameters GetPostgresConnectionParameters()
        {
            var postgreSQLConnectionParameters = new PostgreSqlConnectionParameters(
                ClsConfig.GetInstancia().BDServer,
                ClsConfig.GetInstancia().BDPort,
                ClsConfig.GetInstancia().BDDatabase,
                ClsConfig.GetInstancia().BDSuperUsuarioLogin,
                ClsConfig.GetInstancia().BDSuperUsuarioPassword);

            return postgreSQLConnectionParameters;
        }

        /// <summary>
        /// Builds parameters from the given values only, without reading or checking the stored
        /// settings.
        /// </summary>
        public static PostgreSqlConnectionParameters GetParametersWithConnection(string pBDServer, string pBDPort, string pBDDatabase, string pBDDatabaseBDSuperUsuarioLogin, string pBDDatabaseBDSuperUsuarioPassword)
        {
            var postgreSQLConnectionParameters = new PostgreSqlConnectionParameters(
                pBDServer,
                pBDPort,
                pBDDatabase,
                pBDDatabaseBDSuperUsuarioLogin,
                pBDDatabaseBDSuperUsuarioPassword);

            return postgreSQLConnectionParameters;
        }
    }
}
