using System.Linq;
using JalneRo.Padroes;
using JalneRo.TEF;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// The till's start asks ClsTEFPendente.VerificarTEFPendentes: a card payment left pending (here a correspondent bank's)
	/// is named by its SiTef code until it is resolved and deleted.
	/// </summary>
	[Collection("BancoDados")]
	public class TefPendenteTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public TefPendenteTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		[Fact]
		public void Pendente_CorrespondenteBancarioMostraCodigoSiTef_ResolvidoSomeDaVerificacao()
		{
			var config = ClsConfig.GetConfigInk();
			string local = config.BDDatabaseLocal;
			try
			{
				config.BDDatabaseLocal = _banco.Database; // the offline database has the same tef_* tables
				using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
				{
					conexao.Open();
					var comando = new NpgsqlCommand("INSERT INTO tef_retorno (transacao_nsu, transacao_valor, codigo_correspondente_bancario) VALUES (@nsu, @valor, @codigo) RETURNING id_tef_retorno;", conexao);
					comando.Parameters.AddWithValue("@nsu", "000123");
					comando.Parameters.AddWithValue("@valor", 37.5m);
					comando.Parameters.AddWithValue("@codigo", 987654L);
					new ClsTEFPendente(new ClsTEFRetorno((long)comando.ExecuteScalar())).Save(conexao);
				}

				Assert.True(ClsTEFPendente.VerificarTEFPendentes(out string mensagem));
				Assert.Contains("NSU SiTef: 987654", mensagem);

				ClsTEFPendente.Get().Single().Delete();
				Assert.False(ClsTEFPendente.VerificarTEFPendentes(out mensagem));
				Assert.Null(mensagem);
			}
			finally
			{
				config.BDDatabaseLocal = local;
			}
		}
	}
}
