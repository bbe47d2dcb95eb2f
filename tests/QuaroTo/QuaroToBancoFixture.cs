/*
 * Gives the QuaroTo collection a new PostgreSQL database and makes the program use it. The
 * constructor creates the database and writes a config file naming the server, port and database,
 * with the superuser login passed through ClsConfig.Criptografar. It then initializes
 * ClsQuaroToBase with that config and runs the program's database update on a new connection.
 * Dispose undoes these steps in reverse order: it clears the instance, drops the database and
 * deletes the file.
 */
using System;
using System.Configuration;
using System.IO;
using Npgsql;
using QuaroTo;
using QuaroTo.BancoDados;
using QuaroTo.BancoDados.Config;
using Xunit;

namespace Tests.QuaroTo
{
    /// <summary>
    /// A scratch database on the local PostgreSQL (as postgres over TCP, password PGPASSWORD or
    /// "postgres"), named in a config file the program reads as its own; dropped at the end.
    /// </summary>
    public class QuaroToBancoFixture : IDisposable
    {
        /// <summary>
        /// Differs from the base only in taking its configuration from the file the fixture writes.
        /// </summary>
        private class QuaroToTeste : ClsQuaroToBase
        {
            private readonly Configuration _config;
            public QuaroToTeste(Configuration config) { _config = config; }
            public override Configuration ConfigFile => _config;
        }

        /// <summary>
        /// Eight lowercase hex characters from a GUID make the name unique per run and valid
        /// unquoted, which matters because it is pasted into SQL and into the XML as it is.
        /// </summary>
        public string Database { get; } = "quaroto_teste_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string _arquivoConfig = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".config");
        private static string Senha => Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";

        public QuaroToBancoFixture()
        {
            ExecutarNoPostgres("CREATE DATABASE " + Database);

            File.WriteAllText(_arquivoConfig, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                + "<add key=\"postgresql.BDServer\" value=\"localhost\" /><add key=\"postgresql.BDPort\" value=\"5432\" />"
                + "<add key=\"postgresql.BDDatabase\" value=\"" + Database + "\" />"
                + "<add key=\"postgresql.BDSuperUsuarioLogin\" value=\"" + ClsConfig.Criptografar("postgres") + "\" />"
                + "<add key=\"postgresql.BDSuperUsuarioPassword\" value=\"" + ClsConfig.Criptografar(Senha) + "\" />"
                + "</appSettings></configuration>");
            // OpenMappedExeConfiguration loads the temporary file as if it were the program's own
            // exe configuration.
            ClsQuaroToBase.Inicializar(new QuaroToTeste(ConfigurationManager.OpenMappedExeConfiguration(
                new ExeConfigurationFileMap { ExeConfigFilename = _arquivoConfig }, ConfigurationUserLevel.None)));

            // What the program runs at start: config_gerador_relatorio and the SQL/Versoes scripts.
            using (var connection = ClsBDPostgreSQL.GetNewConnection())
            {
                connection.Open();
                ClsQuaroToBase.GetInstancia().AtualizarBD(connection);
            }
        }

        public void Executar(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString(Database)))
            {
                connection.Open();
                new NpgsqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// With Pooling=false, closing a connection ends it on the server, so no idle pooled
        /// connection stays attached to the scratch database.
        /// </summary>
        private static string ConnectionString(string database) =>
            "Host=localhost;Port=5432;Username=postgres;Pooling=false;Password=" + Senha + ";Database=" + database;

        private static void ExecutarNoPostgres(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString("postgres")))
            {
                connection.Open();
                new NpgsqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            ClsQuaroToBase.Inicializar(null);
            // WITH (FORCE) ends any session still connected, so the drop does not fail on it.
            ExecutarNoPostgres("DROP DATABASE IF EXISTS " + Database + " WITH (FORCE)");
            File.Delete(_arquivoConfig);
        }
    }

    [CollectionDefinition("QuaroTo")]
    public class QuaroToCollection : ICollectionFixture<QuaroToBancoFixture> { }
}
