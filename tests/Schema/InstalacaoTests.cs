using System;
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
	/// executable's version by AtualizarBD. In the BancoDados collection because the program's singletons are global.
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
		}
	}
}
