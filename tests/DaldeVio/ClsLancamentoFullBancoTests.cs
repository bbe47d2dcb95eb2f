using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using DaldeVio;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using DaldeVio.Padroes;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.DaldeVio
{
	/// <summary>
	/// A posting with parcels saved and read back on the scratch database built by 006's scripts.
	/// </summary>
	[Collection("BancoDados")]
	public class ClsLancamentoFullBancoTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public ClsLancamentoFullBancoTests(ClsBancoDadosFixture banco) { _banco = banco; }

		[Fact]
		public void SalvaLancamentoComParcelasERelê()
		{
			_banco.Consultar("INSERT INTO pc_itens (pc_codigo, descricao, dre_ou_bp, credito_ou_debito, flutuante) VALUES "
				+ "('1.1.01', 'Caixa', false, true, false), ('3.1.01', 'Receitas', true, true, false) ON CONFLICT DO NOTHING");
			var conexao = new NpgsqlConnection(_banco.ConnectionString);
			conexao.Open();
			try
			{
				GetFrmBusca busca = () => null;
				new ClsDaldeVio(new ClsBDPostgreSQL(conexao), busca, busca, busca, busca, null, null, null);
				ClsPlanoDeContasItem caixa = ClsPlanoDeContasItem.GetByCodigo("1.1.01", false);

				var lanc = new ClsLancamentoFull(new ClsLancamento(0, new DateTime(2024, 1, 1), 0m, null, "teste"), null, null, null, false);
				lanc.Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByCodigo("3.1.01", false), "Outros", 150m, TiposLancamentoFonte.outros, 0, null, lanc));
				lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, 100m, new DateTime(2024, 2, 1), null, caixa, "D1", null, true, false, lanc));
				lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, 50m, new DateTime(2024, 3, 1), null, caixa, "D2", null, true, false, lanc));
				lanc.Save();

				ClsLancamentoFull lido = ClsLancamentoFull.Get(lanc.GetId());
				Assert.Equal(150m, lido.Valor);
				Assert.Equal("teste", lido.Obs);
				Assert.Equal(new[] { 50m, 100m }, lido.Parcelas.Select(p => p.Valor).OrderBy(v => v));
				Assert.Equal(150m, lido.Fonte.Single().ValorRequerido);
			}
			finally
			{
				conexao.Dispose();
			}
		}

		/// <summary>A posting opened after the database connection was lost fails with an error instead of ending the program.</summary>
		[Fact]
		public void AbrirSemConexaoFalhaComErro()
		{
			GetFrmBusca busca = () => null;
			new ClsDaldeVio(new ClsBDPostgreSQL(new NpgsqlConnection(_banco.ConnectionString)), busca, busca, busca, busca, null, null, null);

			Assert.ThrowsAny<Exception>(() => ClsLancamentoFull.Get(1));
		}

		/// <summary>
		/// Receiving an open parcel as the Contas a pagar/receber screens do: the receivable becomes a parcelaPositiva source of a
		/// new posting into cash, which settles it and drops it from the open list.
		/// </summary>
		[Fact]
		public void RecebimentoDeParcelaEmAbertoLiquidaAParcela()
		{
			_banco.Consultar("INSERT INTO pc_itens (pc_codigo, descricao, dre_ou_bp, credito_ou_debito, flutuante) VALUES "
				+ "('1.1.01', 'Caixa', false, true, false), ('3.1.01', 'Receitas', true, true, false), ('1.2.05', 'Notas promissórias a receber', false, true, true) ON CONFLICT DO NOTHING");
			var conexao = new NpgsqlConnection(_banco.ConnectionString);
			conexao.Open();
			try
			{
				GetFrmBusca busca = () => null;
				new ClsDaldeVio(new ClsBDPostgreSQL(conexao), busca, busca, busca, busca, null, null, null);
				ClsPlanoDeContasItem receber = ClsPlanoDeContasItem.GetByCodigo("1.2.05", false);
				string documento = "NP" + Guid.NewGuid().ToString("N").Substring(0, 8);

				var venda = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Today, 0m, null, null), null, null, null, false);
				venda.Fonte.Add(new ClsLancamentoFonte(0, ClsPlanoDeContasItem.GetByCodigo("3.1.01", false), "Outros", 80m, TiposLancamentoFonte.outros, 0, null, venda));
				venda.Parcelas.Add(new ClsLancamentoParcela(0, 0, 80m, DateTime.Today.AddDays(5), null, receber, documento, null, true, false, venda));
				venda.Save();

				ClsContasPagarOuReceber Aberta() => ClsContasPagarOuReceber.Get(null, ClsContasPagarOuReceber.tipoConta.receber, 0, 0m, null, false, DateTime.Now, DateTime.Now,
					false, DateTime.Now, DateTime.Now, true, false, TiposLancamentoFonte.outros, 0, documento, false).SingleOrDefault();
				ClsContasPagarOuReceber conta = Aberta();
				Assert.NotNull(conta);

				var recebimento = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Now, conta.Valor, null, null), null, null, null, true);
				recebimento.Fonte.Add(new ClsLancamentoFonte(0, conta.GetPcDestino(), null, conta.Valor,
					conta.GetPcDestino().CreditoOuDebito ? TiposLancamentoFonte.parcelaPositiva : TiposLancamentoFonte.parcelaNegativa, conta.GetId(), conta.Documento, recebimento));
				recebimento.Parcelas.Add(new ClsLancamentoParcela(0, 0, conta.Valor, DateTime.Now, null, ClsPlanoDeContasItem.GetByCodigo("1.1.01", false), null, null, false, false, recebimento));
				recebimento.Save();

				Assert.Null(Aberta());

				// Removing the receipt takes its source and parcel with it, so the parcel is open again.
				recebimento.Delete();
				Assert.NotNull(Aberta());
			}
			finally
			{
				conexao.Dispose();
			}
		}

		/// <summary>
		/// A connection reset in the middle of a transaction fails the next statement instead of running it again outside the
		/// transaction, and the transaction's earlier row is not saved.
		/// </summary>
		[Fact]
		public void ConexaoReiniciadaNaTransacaoFalhaSemGravar()
		{
			// A proxy between the connection and the server, whose link to the client is closed with a reset.
			var ouvinte = new TcpListener(IPAddress.Loopback, 0);
			ouvinte.Start();
			Socket cliente = null;
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						Socket entrada = ouvinte.AcceptSocket(), saida = new TcpClient("127.0.0.1", 5432).Client;
						cliente = entrada;
						Encaminhar(entrada, saida);
						Encaminhar(saida, entrada);
					}
				}
				catch (Exception) { }
			}) { IsBackground = true }.Start();
			var banco = new ClsBDPostgreSQL(new NpgsqlConnection(_banco.ConnectionString.Replace("Host=localhost;Port=5432", "Host=127.0.0.1;Port=" + ((IPEndPoint)ouvinte.LocalEndpoint).Port)));
			banco.Conexao.Open();
			const string inserir = "INSERT INTO pc_itens (pc_codigo, descricao, dre_ou_bp, credito_ou_debito, flutuante) VALUES ('{0}', 'Reset', false, true, false)";

			banco.BeginWork();
			banco.ExecutaQuery(string.Format(inserir, "9.8.01"));
			cliente.LingerState = new LingerOption(true, 0);
			cliente.Close();

			Assert.ThrowsAny<NpgsqlException>(() => banco.ExecutaQuery(string.Format(inserir, "9.8.02")));
			Assert.Equal(0, banco.CountBeginWork);
			banco.RollBack();
			Assert.Equal(0L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM pc_itens WHERE pc_codigo LIKE '9.8.%'")));
			banco.Conexao.Dispose();
			ouvinte.Stop();
		}

		private static void Encaminhar(Socket pDe, Socket pPara) => new Thread(() =>
		{
			var buffer = new byte[8192];
			try
			{
				for (int lidos; (lidos = pDe.Receive(buffer)) > 0; )
					pPara.Send(buffer, lidos, SocketFlags.None);
			}
			catch (Exception) { }
			pPara.Close();
		}) { IsBackground = true }.Start();
	}
}
