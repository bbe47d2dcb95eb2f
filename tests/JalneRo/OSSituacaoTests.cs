using System.Linq;
using JalneRo.Comercial.OS.Situacao;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The service-order situations as the start-up reads them (ClsConfigOS) and the screens read them again on the shared
	/// connection: the listing leaves the connection free for the next query.
	/// </summary>
	[Collection("BancoDados")]
	public class OSSituacaoTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public OSSituacaoTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		[Fact]
		public void Situacoes_ListadasDuasVezesNaMesmaConexao()
		{
			_banco.Consultar("INSERT INTO os_situacao (situacao, aprovada) SELECT 'T23 aprovada', true WHERE NOT EXISTS (SELECT 1 FROM os_situacao WHERE situacao = 'T23 aprovada')");
			Assert.Contains(ClsOSSituacao.Get(), s => s.Descricao == "T23 aprovada" && s.Aprovada);
			Assert.Equal(ClsOSSituacao.Get().Count, ClsOSSituacao.Get().Select(s => s.GetId()).Distinct().Count());
		}
	}
}
