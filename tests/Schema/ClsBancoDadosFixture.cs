/*
 * Builds a throwaway PostgreSQL database with a random name from SQL scripts read out of the
 * source tree, and shares it across the BancoDados collection as an xUnit collection fixture. The
 * constructor creates the database through the postgres maintenance database and then runs the
 * scripts in two transactions. Consultar and Executar each open a new unpooled connection per
 * call. Dispose stops the main program's singletons and then drops the database with FORCE, which
 * ends any sessions still open.
 */
using System;
using System.IO;
using Npgsql;
using Xunit;

namespace Tests.Schema
{
	/// <summary>
	/// A scratch database on the local PostgreSQL built by 006's scripts in AtualizarBD's order; dropped at the end.
	/// </summary>
	public class ClsBancoDadosFixture : IDisposable
	{
		public string Database { get; } = "inkdb_teste_" + Guid.NewGuid().ToString("N").Substring(0, 8);
		private static string Senha => Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";

		public ClsBancoDadosFixture()
		{
			Executar("postgres", "CREATE DATABASE " + Database);
			// Climbs three folders from the test assembly's directory to reach JalneRo/src/SQL;
			// Cloud.sql is reached by climbing three more from there into LinkConfig.
			string sql = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ClsBancoDadosFixture).Assembly.CodeBase).LocalPath), "..", "..", "..", "JalneRo", "src", "SQL");
			// The first batch is one transaction, so a failing script leaves nothing of it
			// committed; the versao_sistema update runs between InkDB.001 and the audit script.
			Executar(Database, Ler(sql, "InkDB.001.sql") + ";\nUPDATE dados_empresa SET versao_sistema = '1.0.0.1';\n" + Ler(sql, "InkDB.Audit.sql") + "\n"
				+ Ler(sql, "..", "..", "..", "LinkConfig", "src", "SQL", "Cloud.sql") + "\n" + Ler(sql, "fnc_limpar_movimentacoes.sql") + "\n"
				+ Ler(sql, "fnc_valida_estrutura_banco_dados.sql"), true);
			// The licence script runs in a transaction of its own, after the first batch has
			// committed.
			Executar(Database, Ler(sql, "InkDB.Licenca.sql"), true);
		}

		private static string Ler(params string[] caminho) => File.ReadAllText(Path.Combine(caminho));

		public string ConnectionString => ConnectionStringDe(Database);

		private static string ConnectionStringDe(string database) =>
			"Host=localhost;Port=5432;Username=postgres;Pooling=false;CommandTimeout=300;Password=" + Senha + ";Database=" + database;

		public object Consultar(string sql, params (string Nome, object Valor)[] parametros)
		{
			using (var connection = new NpgsqlConnection(ConnectionString))
			{
				connection.Open();
				var command = new NpgsqlCommand(sql, connection);
				foreach (var parametro in parametros)
					command.Parameters.AddWithValue(parametro.Nome, parametro.Valor);
				// ExecuteScalar returns the first column of the first row, which for the validity
				// check is the function's boolean.
				return command.ExecuteScalar();
			}
		}

		internal static void Executar(string database, string sql, bool transacao = false)
		{
			using (var connection = new NpgsqlConnection(ConnectionStringDe(database)))
			{
				connection.Open();
				// Without a transaction the command runs in autocommit, which CREATE DATABASE and
				// DROP DATABASE require, because PostgreSQL refuses them inside a transaction
				// block.
				using (var transaction = transacao ? connection.BeginTransaction() : null)
				{
					new NpgsqlCommand(sql, connection, transaction).ExecuteNonQuery();
					transaction?.Commit();
				}
			}
		}

		public void Dispose()
		{
			// The main program's listeners, pollings and licence control, started by ClsDados on a station that reaches its
			// database, end as at the program's exit.
			global::JalneRo.Padroes.ClsStatica.DestructClassesSingleton();
			Executar("postgres", "DROP DATABASE IF EXISTS " + Database + " WITH (FORCE)");
		}
	}

	[CollectionDefinition("BancoDados")]
	public class BancoDadosCollection : ICollectionFixture<ClsBancoDadosFixture> { }
}
