using System;
using System.Diagnostics;
using System.IO;
using JalneRo.Padroes;
using LinkConfig;
using Npgsql;
using Tests.JalneRo;
using Xunit;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.Schema
{
	/// <summary>
	/// A new installation as the first-access wizard makes it (ClsDadosFicticios.PrepararDadosFicticios): the shipped demo
	/// database restored by FrmConfig.RestoreDB into the database the station's settings name, then brought to the
	/// executable's version by AtualizarBD, and its offline database made by AtualizarBDStandAlone. In the BancoDados collection because the program's singletons are global.
	/// </summary>
	[Collection("BancoDados")]
	public class InstalacaoTests : IDisposable
	{
		private readonly string _banco = "inkdb_instalacao_" + Guid.NewGuid().ToString("N").Substring(0, 8);

		public void Dispose()
		{
			ClsBDPostgreSQL.Destruct();
			ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + _banco + " WITH (FORCE)");
			ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + _banco + "_local WITH (FORCE)");
		}

		[Fact]
		public void BancoDeDemonstracaoChegaAVersaoDoExecutavel()
		{
			ClsBancoDadosFixture.Executar("postgres", "CREATE DATABASE " + _banco);
			ClsJalneRoBanco.Apontar(_banco);

			Assert.True(FrmConfig.RestoreDB(ClsConfig.BDServer, ClsConfig.BDPort, ClsConfig.BDDatabase, ClsConfig.BDSuperUsuarioLogin, ClsConfig.BDSuperUsuarioPassword, ClsConfig.PathBancoDadosFicticios, true, ClsConfig.CaminhoExecutavelCompleto));
			ClsBDPostgreSQL.GetInstancia().RefazerConexao();
			ClsBDPostgreSQL.AtualizarBD(null, false);

			Assert.Equal(true, ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT fnc_valida_estrutura_banco_dados()")));
			Assert.Equal(ClsConfig.VersaoAssembly, ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT versao_sistema FROM dados_empresa")));

			// The offline database, created and brought up by AtualizarBDStandAlone in a program of its own.
			string offline = Path.Combine(ClsConfig.LocalInstalacaoSistema, "..", "..", "InstalacaoOffline", "bin", "Debug", "InstalacaoOffline.exe");
			var processo = Process.Start(new ProcessStartInfo("mono", "\"" + offline + "\" " + _banco) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			string saida = processo.StandardOutput.ReadToEnd() + processo.StandardError.ReadToEnd();
			processo.WaitForExit();
			Assert.True(processo.ExitCode == 0, saida);
			Assert.Equal("1", saida.Trim());
		}
	}
}
