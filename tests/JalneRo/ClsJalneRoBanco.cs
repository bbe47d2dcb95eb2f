using System;
using System.IO;
using JalneRo.Administrativo.Licenca;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using JalneRo.StateManagement;
using LinkConfig;
using Tests.Schema;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.JalneRo
{
	/// <summary>
	/// Points the main program at the scratch database of the BancoDados collection, as a station's settings file names it:
	/// a copy of the shipped Link Pro.exe.config with that database, online (EmRede). The program's singletons are global, so
	/// the tests that use it run in the BancoDados collection.
	/// </summary>
	public static class ClsJalneRoBanco
	{
		private static string _pasta;

		public static void Apontar(ClsBancoDadosFixture banco) => Apontar(banco.Database);

		public static void Apontar(string pBanco)
		{
			if (_pasta == null)
			{
				_pasta = Path.Combine(Path.GetTempPath(), "jalnero_" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(_pasta);
				// with the installation's appPaf.config, which the settings read beside them (the developer's CNPJ of a CF-e)
				foreach (string arquivo in new[] { FrmConfig.ARQUIVO_CONFIG_LINK_PRO, "appPaf.config" })
					File.Copy(Path.Combine(ClsConfig.LocalInstalacaoSistema, arquivo), Path.Combine(_pasta, arquivo));
			}
			// The listeners, pollings and licence control a test's ClsDados started end before the next test, and the company
			// is loaded again first, as at each login (FrmLogin.RealizaLogin, ClsStatica.IniciarClassesSingleton).
			global::JalneRo.Padroes.ClsStatica.DestructClassesSingleton();
			if (ClsConfig.BDDatabase != pBanco)
			{
				ClsBDPostgreSQL.Destruct();
				ClsConfig.SetConfigInk(new global::LinkConfig.ClsConfig(FrmConfig.AbrirArquivoConfig(_pasta)) { BDDatabase = pBanco, BDDatabaseLocal = pBanco + "_local" });
				ClsStateManager.GetInstancia().AtualizarEstado(ClsBDPostgreSQL.GetInstancia().Conexao);
			}
			// The demo's own licence, as the first-access wizard registers it, for every test (one that takes it away may have failed
			// to give it back): the licence control ClsDados starts then passes instead of opening the licence window.
			ClsLicenca.RegistraLicencaDadosFicticios();
			ClsDadosEmpresa.GetInstancia();
		}
	}
}
