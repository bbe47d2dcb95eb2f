using System;
using System.Diagnostics;
using System.IO;
using JalneRo.Padroes;
using Xunit;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.Schema
{
	/// <summary>
	/// A new installation as the first-access wizard makes it with the demo data (ClsDadosFicticios.PrepararDadosFicticios: the
	/// shipped demo database restored into the database the station's settings name, both databases brought to the executable's
	/// version, the demo licence and the saved login), then the login the login window offers with that saved login. Run in a program of its own, as the program does (its offline backup runs
	/// Resources\dump\pg_dump.exe beside the running executable). In the BancoDados collection because the program's singletons are global.
	/// </summary>
	[Collection("BancoDados")]
	public class InstalacaoTests : IDisposable
	{
		private readonly string _banco = "inkdb_instalacao_" + Guid.NewGuid().ToString("N").Substring(0, 8);

		public void Dispose()
		{
			ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + _banco + " WITH (FORCE)");
			ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + _banco + "_local WITH (FORCE)");
		}

		[Fact]
		public void PrimeiroAcessoComDadosFicticiosEntraComOUsuarioDeDemonstracao()
		{
			string programa = Path.Combine(ClsConfig.LocalInstalacaoSistema, "..", "..", "InstalacaoOffline", "bin", "Debug", "InstalacaoOffline.exe");
			var processo = Process.Start(new ProcessStartInfo("mono", "\"" + programa + "\" " + _banco) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
			var erros = processo.StandardError.ReadToEndAsync();
			var leitura = processo.StandardOutput.ReadToEndAsync();
			if (!processo.WaitForExit(300000))
				processo.Kill();
			string saida = leitura.Result;
			Assert.True(processo.ExitCode == 0, saida + erros.Result);
			// Standard error may carry the display's locale warnings; the program's answer is on standard output.
			Assert.EndsWith(ClsConfig.VersaoAssembly + " 1 sistema Administrador", saida.Trim());
		}
	}
}
