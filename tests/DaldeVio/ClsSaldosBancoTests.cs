/*
 * Runs the financial reports against the shared scratch database. These cover the open and settled
 * payables and receivables lists, a parcel's detail, per-origin account overrides, the balance
 * sheet and an account's movement. The constructor opens one connection per test instance, builds
 * ClsDaldeVio over it and seeds a small chart of accounts once. Every posting then goes through
 * Lancar, which saves a ClsLancamentoFull with one source that covers all its parcels. Because the
 * tests share rows, each test uses its own year and document, or measures only the change its own
 * postings make.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DaldeVio;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using ClsBalancoPatrimonial = DaldeVio.Financeiro.Relatorios.BalancoPatrimonial.ClsBalancoPatrimonial;
using ClsBalancoPatrimonialItem = DaldeVio.Financeiro.Relatorios.BalancoPatrimonial.ClsBalancoPatrimonialItem;
using ClsRelMovPorConta = DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta.ClsRelMovPorConta;
using DaldeVio.Padroes;
using DaldeVio.PlanoDeContasOrigem;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.DaldeVio
{
	/// <summary>
	/// Open and settled payables/receivables, the balance sheet and an account's movement, from a sale on credit, a purchase on credit
	/// and the receipt of one sale parcel, posted through ClsLancamentoFull on the scratch database.
	/// </summary>
	[Collection("BancoDados")]
	public class ClsSaldosBancoTests : IDisposable
	{
		/// <summary>
		/// Fixture shared by the "BancoDados" collection. It supplies the connection string and
		/// runs ad hoc queries.
		/// </summary>
		private readonly ClsBancoDadosFixture _banco;
		/// <summary>
		/// Opened for this test instance and closed in Dispose.
		/// </summary>
		private readonly NpgsqlConnection _conexao;

		public ClsSaldosBancoTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			_conexao = new NpgsqlConnection(_banco.ConnectionString);
			_conexao.Open();
			GetFrmBusca busca = () => null;
			// Built before any static lookup such as Pc runs. Its search forms return null because
			// no screen is opened.
			new ClsDaldeVio(new ClsBDPostgreSQL(_conexao), busca, busca, busca, busca, null, null, null);
			// Seeds the chart only when root "1" is missing, so the first instance creates it and
			// later instances reuse it.
			if (Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM pc_itens WHERE pc_codigo = '1'")) == 0)
			{
				var nenhum = new List<ClsPlanoDeContasItem>();
				new ClsPlanoDeContasItem("1", null, "Ativo", false, nenhum, true).Save();
				new ClsPlanoDeContasItem("1.9", "1", "Circulante", false, nenhum, true).Save();
				new ClsPlanoDeContasItem("1.9.01", "1.9", "Caixa", false, nenhum, true).Save();
				// The extra true makes Clientes floating, so parcels posted to it stay open as
				// receivables. Fornecedores gets the same flag for payables.
				new ClsPlanoDeContasItem("1.9.02", "1.9", "Clientes", false, nenhum, true, true).Save();
				new ClsPlanoDeContasItem("2", null, "Passivo", false, nenhum, false).Save();
				new ClsPlanoDeContasItem("2.9", "2", "Circulante", false, nenhum, false).Save();
				new ClsPlanoDeContasItem("2.9.01", "2.9", "Fornecedores", false, nenhum, false, true).Save();
				new ClsPlanoDeContasItem("3.9.01", null, "Vendas", true, nenhum, true).Save();
				new ClsPlanoDeContasItem("4.9.01", null, "Compras", true, nenhum, false).Save();
			}
		}

		public void Dispose() { _conexao.Dispose(); }

		private static ClsPlanoDeContasItem Pc(string pCodigo) => ClsPlanoDeContasItem.GetByCodigo(pCodigo, false);

		/// <summary>
		/// Saves one posting dated pEmissao. It has one source from pOrigem whose value is the sum
		/// of the parcels, and one parcel to pDestino for each tuple. pTipo and pIdTipo say what
		/// the source is, for example parcelaPositiva with the id of the parcel being received.
		/// </summary>
		private static ClsLancamentoFull Lancar(DateTime pEmissao, ClsPlanoDeContasItem pOrigem, TiposLancamentoFonte pTipo, long pIdTipo, ClsPlanoDeContasItem pDestino, string pDocumento, params (DateTime Vencimento, decimal Valor)[] pParcelas)
		{
			var lanc = new ClsLancamentoFull(new ClsLancamento(0, pEmissao, 0m, null, null), null, null, null, false);
			lanc.Fonte.Add(new ClsLancamentoFonte(0, pOrigem, "", pParcelas.Sum(p => p.Valor), pTipo, pIdTipo, null, lanc));
			foreach (var parcela in pParcelas)
				lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, parcela.Valor, parcela.Vencimento, null, pDestino, pDocumento, null, pDestino.Flutuante, false, lanc));
			lanc.Save();
			return lanc;
		}

		/// <summary>
		/// Sale of 150 in two parcels (due the 1st of February and of March), purchase of 80 due 10 March, and the
		/// February parcel received into the cash on 5 February. Each test posts in its own year and reads its own
		/// documents, period or the difference it makes, since the tests share the database.
		/// </summary>
		private static void LancarMovimento(int pAno, string pDocumento)
		{
			// The sale moves revenue 3.9.01 into receivables 1.9.02 as two parcels of 100 and 50.
			ClsLancamentoFull venda = Lancar(new DateTime(pAno, 1, 10), Pc("3.9.01"), TiposLancamentoFonte.outros, 0, Pc("1.9.02"), pDocumento,
				(new DateTime(pAno, 2, 1), 100m), (new DateTime(pAno, 3, 1), 50m));
			// The purchase moves 4.9.01 into payables 2.9.01 as one parcel of 80.
			Lancar(new DateTime(pAno, 1, 15), Pc("4.9.01"), TiposLancamentoFonte.outros, 0, Pc("2.9.01"), pDocumento, (new DateTime(pAno, 3, 10), 80m));
			// For the receipt, the 100 parcel, referenced by its id, becomes a parcelaPositiva
			// source from receivables paid into cash 1.9.01.
			Lancar(new DateTime(pAno, 2, 5), Pc("1.9.02"), TiposLancamentoFonte.parcelaPositiva, venda.Parcelas[0].GetId(), Pc("1.9.01"), null, (new DateTime(pAno, 2, 5), 100m));
		}

		/// <summary>
		/// Every call filters on document "CPR", so only the test that posts under "CPR" finds
		/// rows. The due-date filter is on only when pVencimentoIni is given.
		/// </summary>
		private static List<ClsContasPagarOuReceber> Contas(ClsContasPagarOuReceber.tipoConta pTipo, bool pAtivos, bool pLiquidados, DateTime? pVencimentoIni = null, DateTime? pVencimentoFim = null) =>
			ClsContasPagarOuReceber.Get(null, pTipo, 0, 0m, null, false, DateTime.Now, DateTime.Now, pVencimentoIni != null,
				pVencimentoIni ?? DateTime.Now, pVencimentoFim ?? DateTime.Now, pAtivos, false, TiposLancamentoFonte.outros, 0, "CPR", pLiquidados);

		[Fact]
		public void ContasAPagarEAReceberAbertasELiquidadas()
		{
			LancarMovimento(2024, "CPR");

			// After the receipt, only the sale's 50 parcel is still open, and the purchase's 80 is
			// the only open payable.
			Assert.Equal(new[] { 50m }, Contas(ClsContasPagarOuReceber.tipoConta.receber, true, false).Select(c => c.Valor));
			Assert.Equal(new[] { 80m }, Contas(ClsContasPagarOuReceber.tipoConta.pagar, true, false).Select(c => c.Valor));

			// The received parcel appears once among the settled ones, with its own 100, the
			// receipt's date as settlement date and Ativo set to false.
			ClsContasPagarOuReceber recebida = Assert.Single(Contas(ClsContasPagarOuReceber.tipoConta.receber, false, true));
			Assert.Equal(100m, recebida.Valor);
			Assert.Equal(new DateTime(2024, 2, 5), recebida.DtLiquidacao);
			Assert.False(recebida.Ativo);

			// Due dates from 1 to 31 March 2024 hold the 50 receivable (due 1 March) and the 80
			// payable (due 10 March), and tipoConta.ambos brings both kinds.
			Assert.Equal(new[] { 50m, 80m }, Contas(ClsContasPagarOuReceber.tipoConta.ambos, false, false, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)).Select(c => c.Valor));
		}

		/// <summary>A receivable received in two parts is listed once, with its own value.</summary>
		[Fact]
		public void ParcelaRecebidaEmDuasVezesApareceUmaVez()
		{
			ClsLancamentoFull venda = Lancar(new DateTime(2023, 1, 10), Pc("3.9.01"), TiposLancamentoFonte.outros, 0, Pc("1.9.02"), "DUAS", (new DateTime(2023, 2, 1), 100m));
			Lancar(new DateTime(2023, 2, 1), Pc("1.9.02"), TiposLancamentoFonte.parcelaPositiva, venda.Parcelas[0].GetId(), Pc("1.9.01"), null, (new DateTime(2023, 2, 1), 60m));
			Lancar(new DateTime(2023, 2, 5), Pc("1.9.02"), TiposLancamentoFonte.parcelaPositiva, venda.Parcelas[0].GetId(), Pc("1.9.01"), null, (new DateTime(2023, 2, 5), 40m));

			List<ClsContasPagarOuReceber> recebidas = ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber, 0, 0m, null, false, DateTime.Now, DateTime.Now,
				false, DateTime.Now, DateTime.Now, false, false, TiposLancamentoFonte.outros, 0, "DUAS", true);

			// Receipts of 60 and 40 settle the single 100 parcel. The list shows that parcel once
			// at 100, not once per receipt.
			Assert.Equal(new[] { 100m }, recebidas.Select(c => c.Valor));
		}

		/// <summary>The detail of a received parcel opens with the sale's parcels and the receipt that settled it.</summary>
		[Fact]
		public void DetalhamentoDeParcelaRecebida()
		{
			ClsLancamentoFull venda = Lancar(new DateTime(2022, 1, 10), Pc("3.9.01"), TiposLancamentoFonte.outros, 0, Pc("1.9.02"), "DET", (new DateTime(2022, 2, 1), 100m), (new DateTime(2022, 3, 1), 50m));
			Lancar(new DateTime(2022, 2, 5), Pc("1.9.02"), TiposLancamentoFonte.parcelaPositiva, venda.Parcelas[0].GetId(), Pc("1.9.01"), null, (new DateTime(2022, 2, 5), 100m));

			var detalhe = new global::DaldeVio.Financeiro.Contas.Detalhamento.ClsContasDetalhamento(venda.Parcelas[0].GetId());

			// The items are the sale's parcels of 100 and 50 plus the receipt's 100. They are
			// sorted because their order is not part of the check.
			Assert.Equal(new[] { 50m, 100m, 100m }, detalhe.ItensTodos.Select(i => i.Valor).OrderBy(v => v));
		}

		/// <summary>The detail of a parcel received in two parts shows both receipts.</summary>
		[Fact]
		public void DetalhamentoDeParcelaRecebidaEmDuasVezes()
		{
			ClsLancamentoFull venda = Lancar(new DateTime(2021, 1, 10), Pc("3.9.01"), TiposLancamentoFonte.outros, 0, Pc("1.9.02"), "DET2", (new DateTime(2021, 2, 1), 100m));
			Lancar(new DateTime(2021, 2, 1), Pc("1.9.02"), TiposLancamentoFonte.parcelaPositiva, venda.Parcelas[0].GetId(), Pc("1.9.01"), null, (new DateTime(2021, 2, 1), 60m));
			Lancar(new DateTime(2021, 2, 5), Pc("1.9.02"), TiposLancamentoFonte.parcelaPositiva, venda.Parcelas[0].GetId(), Pc("1.9.01"), null, (new DateTime(2021, 2, 5), 40m));

			var detalhe = new global::DaldeVio.Financeiro.Contas.Detalhamento.ClsContasDetalhamento(venda.Parcelas[0].GetId());

			// The sale's 100 and both receipts, 60 and 40.
			Assert.Equal(new[] { 40m, 60m, 100m }, detalhe.ItensTodos.Select(i => i.Valor).OrderBy(v => v));
		}

		/// <summary>An account override for a single customer saves with the other origins empty, and can be changed.</summary>
		[Fact]
		public void ContaPorOrigemDeUmClienteSalvaEAltera()
		{
			// 7 sits in the customer position. The update moves the override to supplier 9 and a
			// different account.
			var origem = new ClsPlanoDeContasItemOrigem(0, 7, null, null, null, null, Pc("1.9.02"));
			origem.Save();
			origem.Update(new ClsPlanoDeContasItemOrigem(0, null, null, 9, null, null, Pc("2.9.01")));

			// The query checks that the update cleared the customer (id_cliente IS NULL) and
			// stored supplier 9 with account 2.9.01.
			Assert.Equal("2.9.01", Convert.ToString(_banco.Consultar("SELECT pc_item FROM pc_itens_origem WHERE id_pc_itens_origem = @id AND id_cliente IS NULL AND id_fornecedor = 9", ("id", origem.GetId()))));
		}

		[Fact]
		public void BalancoPatrimonialSomaOsLancamentos()
		{
			ClsBalancoPatrimonial antes = ClsBalancoPatrimonial.Get();
			LancarMovimento(2025, "BP");
			ClsBalancoPatrimonial depois = ClsBalancoPatrimonial.Get();

			Assert.Equal("Ativo", depois.Item1Descricao);
			Assert.Equal("Passivo", depois.Item2Descricao);
			// Cash 100 and the open receivable 50; the payable 80 plus the result (sales 150 less purchases 80).
			Assert.Equal(150m, depois.TotalItem1 - antes.TotalItem1);
			// The result is sales of 150 less purchases of 80, which is 70. The liabilities side
			// grows by the payable of 80 plus that 70, matching the 150 added to assets.
			Assert.Equal(70m, depois.Dre - antes.Dre);
			Assert.Equal(150m, depois.TotalItem2 - antes.TotalItem2);
			// The asset lines are exactly the seeded cash and receivables accounts.
			Assert.Equal(new[] { "1.9.01", "1.9.02" }, depois.ListaItem1.Cast<ClsBalancoPatrimonialItem>().Select(i => i.SegundoCodigo).OrderBy(c => c));
		}

		/// <summary>A user whose permitted accounts hold no income-statement account, or a single root or none: the result is zero, the lists empty and the reader closed.</summary>
		[Fact]
		public void BalancoPatrimonialSemContasDoResultado()
		{
			var balanco = new List<ClsPlanoDeContasItem> { Pc("1"), Pc("1.9.01") };
			var resultado = new List<ClsPlanoDeContasItem> { Pc("3.9.01") };
			var semRaiz = new List<ClsPlanoDeContasItem> { Pc("1.9.01") };
			// One 2019 posting from the result account into cash, so both groups have a movement.
			Lancar(new DateTime(2019, 1, 10), Pc("3.9.01"), TiposLancamentoFonte.outros, 0, Pc("1.9.01"), "RAIZ", (new DateTime(2019, 1, 10), 10m));
			try
			{
				// pcItensPermitidos is static and shared, so the finally puts an empty list back
				// for the tests that follow.
				ClsDaldeVio.pcItensPermitidos = balanco;
				ClsBalancoPatrimonial umaRaiz = ClsBalancoPatrimonial.Get();
				// With root 1 and cash allowed but no result account, the result is 0 and the
				// liabilities list is empty.
				Assert.Equal(0m, umaRaiz.Dre);
				Assert.Empty(umaRaiz.LIstaItem2);
				ClsDaldeVio.pcItensPermitidos = semRaiz;
				// With no root allowed, there are no asset lines.
				Assert.Empty(ClsBalancoPatrimonial.Get().ListaItem1);
				ClsDaldeVio.pcItensPermitidos = resultado;
				// With only a result account allowed, the asset description is the empty string.
				Assert.Equal("", ClsBalancoPatrimonial.Get().Item1Descricao);
				// This lookup must still run on the shared connection. Npgsql refuses a new
				// command while a reader is still open on the same connection.
				Assert.NotNull(Pc("3.9.01"));
			}
			finally { ClsDaldeVio.pcItensPermitidos = new List<ClsPlanoDeContasItem>(); }
		}

		/// <summary>The account search of the posting screens, filtered by description, leaves the shared connection free.</summary>
		[Fact]
		public void BuscaDeContasPorDescricaoLiberaAConexao()
		{
			// The description "Caixa" must find the seeded cash account 1.9.01.
			Assert.Contains("1.9.01", ClsPlanoDeContasItem.GetSemAgrupamento("", "Caixa", new List<ClsPlanoDeContasItem.pcOrientacao>()).Select(c => c.Codigo));
			// Runs the same connection check as above, which fails if the search left its reader
			// open.
			Assert.NotNull(Pc("1"));
		}

		[Fact]
		public void MovimentacaoPorContaSaldoAnteriorEAcumulado()
		{
			// RETURNING gives back the new supplier id, and both purchases use it as fornecedor
			// sources.
			long fornecedor = Convert.ToInt64(_banco.Consultar("INSERT INTO fornecedor (razao_social) VALUES ('Fornecedor') RETURNING id_fornecedor"));
			Lancar(new DateTime(2020, 1, 15), Pc("4.9.01"), TiposLancamentoFonte.fornecedor, fornecedor, Pc("2.9.01"), "MOV", (new DateTime(2020, 2, 10), 80m));
			Lancar(new DateTime(2020, 3, 5), Pc("4.9.01"), TiposLancamentoFonte.fornecedor, fornecedor, Pc("2.9.01"), "MOV", (new DateTime(2020, 4, 10), 20m));

			// The report covers March 2020 only: the 80 from January falls before the period and
			// the 20 of 5 March falls inside it.
			ClsRelMovPorConta rel = ClsRelMovPorConta.Get(Pc("2.9.01"), new DateTime(2020, 3, 1), new DateTime(2020, 3, 31));

			Assert.Equal(80m, rel.SaldoAnterior);
			// The prior balance of 80 plus the single March movement of 20 gives a running balance
			// of 100, which is also the final balance.
			Assert.Equal(100m, Assert.Single(rel.Itens).Saldo);
			Assert.Equal(100m, rel.SaldoFinal);

			// A posting from "outros" (the simple posting screen's source) has no description.
			Lancar(new DateTime(2020, 3, 6), Pc("3.9.01"), TiposLancamentoFonte.outros, 0, Pc("1.9.01"), "MOV", (new DateTime(2020, 3, 6), 30m));
			// Cash 1.9.01 in March 2020 holds only this 30.
			Assert.Equal(30m, ClsRelMovPorConta.Get(Pc("1.9.01"), new DateTime(2020, 3, 1), new DateTime(2020, 3, 31)).SaldoFinal);
		}
	}
}
