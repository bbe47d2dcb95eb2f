/*
 * Builds a Navi Vendas SQLite file from a copy of the shipped empty database, imports it into a
 * PostgreSQL database of the test's own, then exports that database into a new SQLite file and
 * reads the values back. The constructor must create the temporary folder and point the program at
 * the fixture's database before the test runs. Dispose clears the SQLite pools first, then deletes
 * the folder and the fixture.
 */
using System;
using System.Data.SQLite;
using System.IO;
using JalneRo.Administrativo.NaviVenda;
using JalneRo.Padroes;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The Navi Vendas command-line modes' work (importarNaviVendas, exportarNaviVendas) on a blank scratch database of its
	/// own: a Navi Vendas file made from the shipped empty database with a product, a customer and a sale is imported, and
	/// the export fills a copy of the shipped database, read back with SQLite.
	/// </summary>
	[Collection("BancoDados")]
	public class NaviVendasTests : IDisposable
	{
		/// <summary>
		/// Created with each test instance instead of being injected, so this test does not use the
		/// collection's shared database. It is disposed in Dispose.
		/// </summary>
		private readonly ClsBancoDadosFixture _banco = new ClsBancoDadosFixture();
		/// <summary>
		/// A GUID in the name gives each instance its own folder for both SQLite files.
		/// </summary>
		private readonly string _pasta = Path.Combine(Path.GetTempPath(), "navi_" + Guid.NewGuid().ToString("N"));

		public NaviVendasTests()
		{
			Directory.CreateDirectory(_pasta);
			// Must run before ImportarDados and ExportarDados so that both use this fixture's
			// database.
			ClsJalneRoBanco.Apontar(_banco.Database);
		}

		public void Dispose()
		{
			// Releases pooled SQLite connections that could still hold loja.db or navi_db.db open,
			// which would make the recursive delete fail.
			SQLiteConnection.ClearAllPools();
			Directory.Delete(_pasta, true);
			_banco.Dispose();
		}

		/// <summary>
		/// Returns the first column of the first row, or null when there are no rows. The
		/// connection is closed before returning.
		/// </summary>
		private static object Ler(string pArquivo, string pSql)
		{
			using (var conexao = new SQLiteConnection("Data Source=" + pArquivo + ";Version=3;New=False;"))
			{
				conexao.Open();
				return new SQLiteCommand(pSql, conexao).ExecuteScalar();
			}
		}

		[Fact]
		public void ProdutosClientesEVendasDoNaviEntramEVoltamNaExportacao()
		{
			string lNavi = Path.Combine(_pasta, "loja.db");
			// Copying the shipped file gives the test file the same tables the importer expects
			// and leaves the shipped file untouched.
			File.Copy(Path.Combine(ClsConfig.LocalBackupNavi, "navi_db.db"), lNavi);
			using (var conexao = new SQLiteConnection("Data Source=" + lNavi + ";Version=3;New=False;"))
			{
				conexao.Open();
				// The sale is consistent: 2 units at 15 give 30 for the item, the sale totals and
				// the payment. The company's city is looked up by code, and the export later reads
				// that city back as Curitiba.
				new SQLiteCommand(@"
					INSERT INTO dados_empresa (id_dados_empresa, razao_social, nome, cpf_cnpj, id_cidade) VALUES ('e1', 'PADARIA TESTE LTDA', 'Padaria', '11222333000181', (SELECT id_cidade FROM cidade WHERE codigo_cidade = 4106902));
					INSERT INTO prod_unidade VALUES ('u1', '2024-01-02 10:00:00', NULL, 'UN', 0, 0);
					INSERT INTO prod_grupo VALUES ('g1', '2024-01-02 10:00:00', NULL, 'PADARIA');
					INSERT INTO prod_subgrupo VALUES ('s1', 'g1', '2024-01-02 10:00:00', NULL, 'PAES');
					INSERT INTO produto (id_produto, codigo_produto, descricao, id_prod_unidade, id_prod_grupo, id_prod_subgrupo, preco_custo, outros_custos, margem, preco_venda,
						qtd_estoque, qtd_estoque_minimo, ncm, cst_icms, cst_pis_cofins, origem_mercadoria, producao_propria, produto_financeiro, tipo_produto_composicao)
						VALUES ('p1', 1, 'BOLO DE CENOURA NAVI', 'u1', 'g1', 's1', 8, 0, 87.5, 15, 20, 2, '19052090', '102', '99', 0, 1, 0, 0);
					INSERT INTO cliente (id_cliente, nome, cpf) VALUES ('c1', 'MARIA NAVI', '52998224725');
					INSERT INTO venda (id_venda, data_hora_criado, data_hora_finalizada, id_cliente, desconto_percentual, desconto_reais, valor_total, valor_total_bruto_itens,
						valor_total_liquido, valor_total_liquido_itens, valor_troco) VALUES ('v1', '2024-02-10 08:00:00', '2024-02-10 08:05:00', 'c1', 0, 0, 30, 30, 30, 30, 0);
					INSERT INTO venda_item (id_venda_item, id_venda, id_produto, data_hora_criado, qtd, valor_unitario, valor_total_bruto, valor_total_complementos,
						desconto_percentual, desconto_reais, unidade, casas_decimais_unidade) VALUES ('vi1', 'v1', 'p1', '2024-02-10 08:01:00', 2, 15, 30, 0, 0, 0, 'UN', 0);
					INSERT INTO venda_forma_pagamento VALUES ('vf1', 'v1', '2024-02-10 08:05:00', NULL, 0, 30, NULL);", conexao).ExecuteNonQuery();
			}

			new ClsImportacaoNaviVendas().ImportarDados(lNavi);

			// Consultar returns the raw column value, so the expected values are typed to match:
			// decimal for numeric columns and long for count(*). The sum of 2 comes from the
			// single sale item.
			Assert.Equal(15m, _banco.Consultar("SELECT preco_venda FROM produto WHERE descricao = 'BOLO DE CENOURA NAVI';"));
			Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM cliente WHERE nome = 'MARIA NAVI';"));
			Assert.Equal(2m, _banco.Consultar(@"SELECT sum(qtd) FROM negociacao_item_vendido INNER JOIN produto USING (id_produto)
				WHERE produto.descricao = 'BOLO DE CENOURA NAVI';"));
			Assert.Equal("PADARIA TESTE LTDA", _banco.Consultar("SELECT razao_social FROM dados_empresa;"));

			// This path is separate from loja.db, so the export does not write into the imported
			// file.
			string lExportado = Path.Combine(_pasta, "navi_db.db");
			new ClsExportacaoNaviVendas().ExportarDados(lExportado);

			// SQLite returns the price as a floating-point value, so it is converted to double
			// before comparing. The CPF imported as bare digits comes back punctuated.
			Assert.Equal(15.0, Convert.ToDouble(Ler(lExportado, "SELECT preco_venda FROM produto WHERE descricao = 'BOLO DE CENOURA NAVI';")));
			Assert.Equal("529.982.247-25", Ler(lExportado, "SELECT cpf FROM cliente WHERE nome = 'MARIA NAVI';"));
			Assert.Equal("Curitiba", Ler(lExportado, "SELECT cidade.nome FROM dados_empresa INNER JOIN cidade USING (id_cidade);"));
		}
	}
}
