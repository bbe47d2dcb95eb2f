using System;
using Npgsql;
using QualaRio.Boleto.Retorno;
using QualaRio.Boleto.Retorno.Leitura;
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
		private readonly ClsBancoDadosFixture _banco;

		public BoletoOpcoesTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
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

		/// <summary>The file folders with no slip settings: each answers with its message and leaves the connection free for a
		/// command run on it directly.</summary>
		[Fact]
		public void SemConfiguracaoDeBoleto_LocaisDosArquivos()
		{
			var tabelas = new ClsTables();
			var conexao = global::JalneRo.Padroes.ClsBDPostgreSQL.GetInstancia().Conexao;
			Assert.ThrowsAny<Exception>(() => ClsConfiguracoes.GetLocalArqRetorno(tabelas));
			Assert.Equal(1, new NpgsqlCommand("SELECT 1", conexao).ExecuteScalar());
			Assert.Throws<Exception>(() => ClsConfiguracoes.GetLocalArqRemessa(tabelas));
			Assert.Equal(1, new NpgsqlCommand("SELECT 1", conexao).ExecuteScalar());
		}

		/// <summary>An Itaú CNAB 400 payment line (occurrence 06, reason blank as the bank sends it) of a stored slip, read and saved
		/// as Ler retorno saves it: the slip is settled with the amount paid on the credit date.</summary>
		[Fact]
		public void RetornoItau_LiquidacaoSemMotivo_LiquidaOBoleto()
		{
			long sequencial = 100000 + new Random().Next(800000);
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand(@"WITH c AS (INSERT INTO cliente (cliente_codigo, nome, pessoa_fisica, inativo, limite_credito, id_cidade) VALUES (@doc, 'Cliente T35', true, false, 0, (SELECT min(id_cidade) FROM cidade)) RETURNING id_cliente)
					INSERT INTO boleto (numero_documento, id_cliente, nosso_numero_ano, nosso_numero_sequencial, data_emissao, valor_documento)
					SELECT @doc, id_cliente, '24', @seq, current_date, 150.75 FROM c", conexao);
				cmd.Parameters.AddWithValue("doc", "T35" + sequencial);
				cmd.Parameters.AddWithValue("seq", sequencial);
				cmd.ExecuteNonQuery();
			}
			char[] linha = new string(' ', 400).ToCharArray();
			Action<int, string> por = (pos, texto) => texto.CopyTo(0, linha, pos, texto.Length);
			por(0, "1"); por(85, "24" + sequencial); por(108, "06"); por(110, "030325"); por(152, "0000000015075"); por(175, "0000000000190");
			por(227, "0000000000000"); por(240, "0000000000000"); por(253, "0000000015200"); por(266, "0000000000125"); por(279, "0000000015075"); por(295, "040325");

			var item = (ClsRetornoItemComBoleto)new ClsRetornoLeituraItau(new ClsTables()).LerDetalheRetorno(new string(linha));
			item.Save();

			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand("SELECT ARRAY[valor_liquidacao::text, data_liquidacao::date::text, situacao] FROM boleto WHERE id_boleto = @id", conexao);
				cmd.Parameters.AddWithValue("id", item.GetBoleto().GetId());
				Assert.Equal(new[] { "152.00", "2025-03-04", "Liquidado" }, (string[])cmd.ExecuteScalar());
			}
		}
	}
}
