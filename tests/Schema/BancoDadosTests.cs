/*
 * Asserts that the schema built by the shared fixture passes the database's own
 * fnc_valida_estrutura_banco_dados check.
 */
using Xunit;

namespace Tests.Schema
{
	[Collection("BancoDados")]
	public class BancoDadosTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public BancoDadosTests(ClsBancoDadosFixture banco) { _banco = banco; }

		[Fact]
		public void ScriptsCriamEstruturaValida()
		{
			Assert.Equal(true, _banco.Consultar("SELECT fnc_valida_estrutura_banco_dados()"));
		}
	}
}
