using System;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.StandAlone;
using JalneRo.StateManagement;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	public partial class ComercialTests
	{
		/// <summary>
		/// The offline cashier's way back: the online login's sync fills the offline database, a cash sale is saved there as the
		/// Stand Alone till saves it (its own connection, one transaction), and the next online login's transmission sends it to the
		/// main database and marks it sent.
		/// </summary>
		[Fact]
		public void VendaStandAlone_TransmitidaAoServidorNoLoginSeguinte()
		{
			CaixaAberto();
			var produto = Produto(7m);
			// the offline database built by the same scripts (LinkCaixa.001 and its audit are InkDB's), as AtualizarBDStandAlone runs
			// them after its backup, which needs pg_dump beside the running program
			var local = new ClsBancoDadosFixture();
			ClsConfig.GetConfigInk().BDDatabaseLocal = local.Database;
			try
			{
				// the settings the login loads (ClsStatica.IniciarClassesSingleton) and the sync updates
				ClsConfigProduto.GetInstancia();
				ClsConfigFormaPagamento.GetInstancia();
				ClsStandAlone.GetInstancia().SincronizarUsuarios(ClsBDPostgreSQL.GetInstancia().Conexao);
				ClsStandAlone.GetInstancia().SincronizarBaseStandAlone();

				ClsStateManager.GetInstancia().State = EnumState.StandAlone;
				var caixa = new ClsCaixaFull(Negociacao(TipoCaixa.AutoServico, ClsProdutoStandAlone.GetById(produto.GetId()), 3));
				caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
				using (var conexaoLocal = ClsBDPostgreSQL.GetNewConnectionStandAlone())
				{
					conexaoLocal.Open();
					new NpgsqlCommand("BEGIN WORK;", conexaoLocal).ExecuteNonQuery();
					caixa.SaveOrUpdate(false, false, conexaoLocal, null, null);
					new NpgsqlCommand("COMMIT WORK;", conexaoLocal).ExecuteNonQuery();
				}
				ClsStateManager.GetInstancia().State = EnumState.EmRede;
				Assert.True(ClsStandAlone.GetInstancia().ExistemVendasNaoTransmitidas());

				ClsStandAlone.GetInstancia().TransmitirMovimentacoesCaixa(null);

				Assert.False(ClsStandAlone.GetInstancia().ExistemVendasNaoTransmitidas());
				using (var servidor = new NpgsqlConnection(_banco.ConnectionString))
				{
					servidor.Open();
					var cmd = new NpgsqlCommand(@"SELECT negociacao.valor_total_venda FROM caixa JOIN negociacao USING (id_negociacao)
						JOIN negociacao_item_vendido USING (id_negociacao) WHERE negociacao_item_vendido.id_produto = @id_produto;", servidor);
					cmd.Parameters.AddWithValue("@id_produto", produto.GetId());
					Assert.Equal(21m, Convert.ToDecimal(cmd.ExecuteScalar()));
				}
			}
			finally
			{
				ClsStateManager.GetInstancia().State = EnumState.EmRede;
				ClsConfig.GetConfigInk().BDDatabaseLocal = _banco.Database + "_local";
				local.Dispose();
			}
		}
	}
}
