/*
 * Checks FrmConfig.RestoreDB end to end. A source database with one row is dumped by pg_dump in
 * custom format to a temp file, then restored over a target that holds an unrelated table. Both
 * database names carry a random suffix, and Dispose drops both databases and deletes the dump
 * file.
 */
using System;
using System.Diagnostics;
using System.IO;
using LinkConfig;
using Npgsql;
using Xunit;

namespace Tests.LinkConfig
{
    /// <summary>
    /// A backup made by pg_dump of a scratch database on the local PostgreSQL, restored into another.
    /// </summary>
    public class RestoreDBTests : IDisposable
    {
        private static readonly string Senha = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";
        /// <summary>
        /// Eight hex characters of a GUID keep the database names distinct for each test instance.
        /// </summary>
        private readonly string _sufixo = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string _backup = Path.GetTempFileName();

        private void Executar(string pBanco, string pSql)
        {
            // Pooling is off so each connection really closes on dispose. PostgreSQL refuses DROP
            // DATABASE while any connection is still open to that database.
            using (var lConexao = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Pooling=false;Database=" + pBanco + ";Password=" + Senha))
            {
                lConexao.Open();
                new NpgsqlCommand(pSql, lConexao).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // IF EXISTS lets cleanup run even when the test failed before creating either
            // database.
            Executar("postgres", "DROP DATABASE IF EXISTS origem_" + _sufixo + ";");
            Executar("postgres", "DROP DATABASE IF EXISTS destino_" + _sufixo + ";");
            File.Delete(_backup);
        }

        [Fact]
        public void BackupRestauradoSubstituiABaseDeDestino()
        {
            Executar("postgres", "CREATE DATABASE origem_" + _sufixo + ";");
            Executar("origem_" + _sufixo, "CREATE TABLE dados_empresa (versao_sistema TEXT); INSERT INTO dados_empresa VALUES ('1.0.0.500');");
            Executar("postgres", "CREATE DATABASE destino_" + _sufixo + ";");
            Executar("destino_" + _sufixo, "CREATE TABLE sobra (id INT);");

            // -Fc selects pg_dump's custom format. The quotes keep a temp path containing spaces
            // as a single argument.
            var lDump = new ProcessStartInfo("pg_dump", "-h localhost -U postgres -Fc -f \"" + _backup + "\" origem_" + _sufixo) { UseShellExecute = false };
            // Setting PGPASSWORD in the child's environment lets pg_dump authenticate without
            // prompting.
            lDump.EnvironmentVariables["PGPASSWORD"] = Senha;
            using (Process lProcesso = Process.Start(lDump)) lProcesso.WaitForExit();

            Assert.True(FrmConfig.RestoreDB("localhost", "5432", "destino_" + _sufixo, "postgres", Senha, _backup, true, typeof(FrmConfig).Assembly.Location));

            using (var lConexao = new NpgsqlConnection("Host=localhost;Port=5432;Username=postgres;Pooling=false;Database=destino_" + _sufixo + ";Password=" + Senha))
            {
                lConexao.Open();
                Assert.Equal("1.0.0.500", new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa;", lConexao).ExecuteScalar());
                // to_regclass gives NULL for a table that does not exist. So DBNull here proves
                // the restore removed sobra instead of merging into the target.
                Assert.Equal(DBNull.Value, new NpgsqlCommand("SELECT to_regclass('sobra')::text;", lConexao).ExecuteScalar());
            }
        }
    }
}
