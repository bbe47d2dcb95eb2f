using System;
using QualaRio.Configuracoes;
using QualaRio.Padroes.BDPostgreSQL;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The slip options of the Financeiro tab on the main program's shared connection: a database with no slip settings answers
	/// each option with its message and leaves the connection free for the next one.
	/// </summary>
	[Collection("BancoDados")]
	public class BoletoOpcoesTests
	{
		public BoletoOpcoesTests(ClsBancoDadosFixture banco)
		{
			ClsJalneRoBanco.Apontar(banco);
			global::QualaRio.ClsQualaRio.SetInstancia(global::JalneRo.Boleto.ClsQualaRio.GetInstancia());
		}

		/// <summary>Internet banking, then the return history (its bank account), then internet banking again.</summary>
		[Fact]
		public void SemConfiguracaoDeBoleto()
		{
			var tabelas = new ClsTables();
			Assert.Equal("Url do Internet Bank não cadastrada.", Assert.Throws<Exception>(() => ClsConfiguracoes.GetUrlInternetBank(tabelas)).Message);
			Assert.Null(ClsConfiguracoes.GetCtaBancaria(tabelas));
			Assert.Null(ClsConfiguracoes.GetCtaBancaria(tabelas));
			Assert.Throws<Exception>(() => ClsConfiguracoes.GetUrlInternetBank(tabelas));
		}
	}
}
