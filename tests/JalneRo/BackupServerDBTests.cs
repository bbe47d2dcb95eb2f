using System;
using System.Diagnostics;
using System.IO;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The main program's backupServerDB mode run as a station's maintenance runs it (JalneRo.exe with the database's
	/// arguments), on a scratch database in use: many customers make its backup pass the code's 3,000,000-byte check; the
	/// (encrypted) backup restores as the first-access wizard restores one (FrmConfig.RestoreDB).
	/// </summary>
	[Collection("BancoDados")]
	public class BackupServerDBTests : IDisposable
	{
		private readonly ClsBancoDadosFixture _banco = new ClsBancoDadosFixture();
		private readonly string _arquivo = Path.Combine(Path.GetTempPath(), "backup_" + Guid.NewGuid().ToString("N") + ".backup");
		private readonly string _restaurado = "inkdb_restaurado_" + Guid.NewGuid().ToString("N").Substring(0, 8);

		public void Dispose()
		{
			File.Delete(_arquivo);
			ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + _restaurado + " WITH (FORCE)");
			_banco.Dispose();
		}

		[Fact]
		public void BackupDeUmBancoEmUsoSaiPeloModoDeLinhaDeComando()
		{
			ClsBancoDadosFixture.Executar(_banco.Database, @"INSERT INTO cliente (nome, email, cpf)
				SELECT 'CLIENTE ' || md5(g::text), md5((g * 7)::text) || '@loja.com.br', lpad(g::text, 11, '0') FROM generate_series(1, 60000) g;");
			string senha = Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres";
			string pasta = AppDomain.CurrentDomain.BaseDirectory;
			var inicio = new ProcessStartInfo(new FileInfo("/proc/self/exe").FullName, $"\"{Path.Combine(pasta, "JalneRo.exe")}\" backupServerDB host:localhost port:5432 user:postgres pass:{senha} base:{_banco.Database} path:{_arquivo}")
			{ UseShellExecute = false, WorkingDirectory = pasta };
			using (Process programa = Process.Start(inicio))
			{
				// A refused backup waits on its message box: the wait's end then fails the test.
				bool terminou = programa.WaitForExit(120000);
				if (!terminou) programa.Kill();
				Assert.True(terminou);
				Assert.Equal(0, programa.ExitCode);
			}
			Assert.True(new FileInfo(_arquivo).Length >= 3000000);

			Assert.True(global::LinkConfig.FrmConfig.RestoreDB("localhost", "5432", _restaurado, "postgres", senha, _arquivo, true, Path.Combine(pasta, "JalneRo.exe")));
			using (var conexao = new Npgsql.NpgsqlConnection(_banco.ConnectionString.Replace(_banco.Database, _restaurado)))
			{
				conexao.Open();
				Assert.Equal(60000L, new Npgsql.NpgsqlCommand("SELECT count(*) FROM cliente;", conexao).ExecuteScalar());
			}
		}
	}
}
