using System;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using LinkConfig;
using Npgsql;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.InstalacaoOffline
{
	/// <summary>
	/// Brings the offline database of the main database named in the first argument to the executable's version, and prints its
	/// version; the settings file is the shipped one beside this executable, with that database.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			ClsConfig.SetConfigInk(new global::LinkConfig.ClsConfig(FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema)) { BDDatabase = args[0], BDDatabaseLocal = args[0] + "_local" });
			ClsStateManager.GetInstancia().AtualizarEstado(ClsBDPostgreSQL.GetInstancia().Conexao);
			ClsBDPostgreSQL.AtualizarBDStandAlone();
			Console.WriteLine(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT versao_link_caixa FROM configuracoes", ClsBDPostgreSQL.GetNewConnectionStandAlone()), true));
			return 0;
		}
	}
}
