using System;
using System.Linq;
using JalneRo.Administrativo.Usuario;
using JalneRo.DadosFicticios;
using JalneRo.Login;
using JalneRo.Padroes;
using LinkConfig;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.InstalacaoOffline
{
	/// <summary>
	/// First access with the demo data, as the wizard's "Testar com dados fictícios" runs it (ClsDadosFicticios.PrepararDadosFicticios),
	/// on the main database named in the first argument, then the login the login window offers: the saved login, checked as
	/// ClsLogin.FazerLogin does. Prints the versions of both databases and the user's profile. The settings
	/// file is the shipped one beside this executable, with that database.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			FenvoVex.Utils.ClsUIThreadUtils.InitializeGlobalForm();
			ClsConfig.SetConfigInk(new global::LinkConfig.ClsConfig(FrmConfig.AbrirArquivoConfig(ClsConfig.LocalInstalacaoSistema)) { BDDatabase = args[0], BDDatabaseLocal = args[0] + "_local" });
			ClsDadosFicticios.PrepararDadosFicticios(null);
			JalneRo.Administrativo.Licenca.ClsLicenca.ValidaLicenca();

			ClsUsuarioLoginSalvo salvo = ClsUsuarioLoginSalvo.Get(null).Single();
			ClsUsuarioFull usuario = ClsUsuarioFull.Get(salvo.LoginUsuario, salvo.Senha, false);
			Console.WriteLine(string.Join(" ", ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new Npgsql.NpgsqlCommand("SELECT versao_sistema FROM dados_empresa")),
				ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new Npgsql.NpgsqlCommand("SELECT versao_link_caixa FROM configuracoes", ClsBDPostgreSQL.GetNewConnectionStandAlone()), true),
				usuario.Login, usuario.Perfil));
			return 0;
		}
	}
}
