/*
 * Checks the JalneRo register classes against a real PostgreSQL database that all tests in the
 * "BancoDados" xUnit collection share. Most tests build their records through helpers that save a
 * supplier, a group with subgroups, and a product with its unit, barcode and stock sector. Every
 * description and code carries an eight-character suffix unique to the test instance, so each test
 * finds its own rows among those other tests write. The constructor points the program's data
 * layer at the fixture before any helper runs, and direct reads go through the fixture's Consultar
 * with named parameters. Some tests open screens, call private importer methods by reflection,
 * create a second database to stand as another store, or listen for PostgreSQL notifications, and
 * tests that swap the global user restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using FenvoVex.Componentes.Fone;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.AjusteEstoque;
using JalneRo.Cadastros.Produto.Atualizacao;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Padroes;
using JalneRo.Padroes.Importador;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The register jobs through the classes their forms call: product (unit, group/subgroup, supplier, price, barcode, stock
	/// adjustment log), customer, supplier, carrier, employee, city, conditional discount and the Excel import of products.
	/// </summary>
	[Collection("BancoDados")]
	public class CadastrosTests
	{
		/// <summary>
		/// The city code that every register here points its Cidade at. The city test checks that
		/// it reads back as Porto Alegre, RS, with state code 43.
		/// </summary>
		private const int CodigoPortoAlegre = 4314902;
		/// <summary>
		/// The database fixture handed in by the collection. It is used for direct SQL reads and,
		/// in the constructor, to point the program's data layer at the same database.
		/// </summary>
		private readonly ClsBancoDadosFixture _banco;
		/// <summary>
		/// Eight hex characters of a new GUID. xUnit builds a new class instance per test, so each
		/// test gets its own suffix. Codes such as "P" + _u are nine characters long. Unit names
		/// take only the first five characters after a one-letter prefix, so they are six
		/// characters long.
		/// </summary>
		private readonly string _u = Guid.NewGuid().ToString("N").Substring(0, 8);

		public CadastrosTests(ClsBancoDadosFixture banco)
		{
			// Kept for direct queries and for the cleanup statements the tests run.
			_banco = banco;
			// Points the program's data access at the fixture's database. It must happen before
			// any helper or test body saves or reads through the register classes.
			ClsJalneRoBanco.Apontar(banco);
		}

		/// <summary>
		/// This is a property, so each use calls ClsCidade.Get again instead of holding one shared
		/// instance.
		/// </summary>
		private static ClsCidade PortoAlegre => ClsCidade.Get(CodigoPortoAlegre);

		/// <summary>
		/// Runs SQL on the fixture and returns the query's result value. Batches that only delete
		/// or update end with SELECT 1 so that there is still a value to return.
		/// </summary>
		private object Valor(string sql, params (string Nome, object Valor)[] parametros) => _banco.Consultar(sql, parametros);

		/// <summary>
		/// Saves a supplier with the city and one phone. Two calls in one test give two suppliers
		/// with the same names, and the supplier test relies on that to compare their codes.
		/// </summary>
		private ClsFornecedorFull Fornecedor()
		{
			var fornecedor = new ClsFornecedorFull { RazaoSocial = "Fornecedor " + _u + " Ltda", NomeFantasia = "Forn " + _u, Cidade = PortoAlegre };
			fornecedor.Fones.Add(new ClsFone("(51) 3333-4444"));
			fornecedor.Save();
			return fornecedor;
		}

		private ClsGrupoFull Grupo(params string[] subgrupos)
		{
			// Id 0 marks the group as new. The empty subgroup list must be filled before Save,
			// because the save refuses a group with no subgroup, as the group test shows.
			var grupo = new ClsGrupoFull(new ClsGrupo(0, "Grupo " + _u, 0), new List<ClsSubGrupo>());
			foreach (var sub in subgrupos)
				grupo.SubGrupos.Add(new ClsSubGrupo(0, sub, 0, grupo));
			grupo.Save();
			return grupo;
		}

		private ClsProdutoFull Produto(string codigo, decimal estoque)
		{
			// Each product gets a unit of its own. The unit is saved first because the product
			// save refuses an unsaved unit, which the rules test checks.
			var unidade = new ClsUnidade(0, "U" + _u.Substring(0, 5), 2, "Unidade " + _u);
			unidade.Save();
			// Calling Grupo and Fornecedor inside the initializer means every product brings a new
			// group, subgroup and supplier with it.
			var produto = new ClsProdutoFull
			{
				Codigo = codigo, Descricao = "Produto " + _u, Unidade = unidade, Subgrupo = Grupo("Sub " + _u).SubGrupos[0],
				Fornecedor = Fornecedor(), PrecoCusto = 4m, PrecoVenda = 9.90m, QtdEstoque = estoque,
			};
			// The barcode is "789" followed by ten digits taken from the suffix's hash. The modulo
			// keeps the value below one billion and D10 pads it with zeros, so a hash of 123 gives
			// "7890000000123".
			produto.CodBarras.Add(new ClsProdutoCodBarras(0, "789" + (Math.Abs(_u.GetHashCode()) % 1000000000).ToString("D10"), produto));
			// The product screen gives a new product the sale's stock sector with its stock.
			produto.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(0, ClsConfigProduto.GetInstancia().SetorEstoquePadraoVenda, null, produto, new ClsQtdEstoque(estoque, 2)));
			// Saving writes the product together with its barcode and stock sector. The product
			// test then expects a stock log row going from 0 to the starting stock.
			produto.Save();
			return produto;
		}

		/// <summary>A variations register as its screen builds it (two variations, their items, the products made from them with the
		/// screen's unit, group, supplier and price) comes back from one of its products with its variations and both products.</summary>
		[Fact]
		public void Variacoes_SalvasVoltamPeloProdutoComItensEProdutos()
		{
			// The model product exists only to lend the generated products a saved unit, subgroup
			// and supplier, so they pass the product rules.
			var modelo = Produto("V" + _u, 0m);
			var descricao = new global::JalneRo.Cadastros.Produto.DescricaoVariacao.ClsDescricaoFull { Descricao = "Camiseta " + _u };
			// Two variations are built: Tamanho with P and M, and Cor with Azul. Their
			// combinations give 2 × 1 = 2 products.
			foreach (var (nome, itens) in new[] { ("Tamanho", new[] { "P", "M" }), ("Cor", new[] { "Azul" }) })
			{
				var variacao = new global::JalneRo.Cadastros.Produto.DescricaoVariacao.ClsDescricaoVariacao(descricao, nome);
				foreach (var item in itens)
					variacao.AdicionarItem(new global::JalneRo.Cadastros.Produto.DescricaoVariacao.ClsDescricaoVariacaoItem(variacao, item));
				descricao.AdicionarVariacao(variacao);
			}
			// Builds the product list from the variations' items. GetProdutos below returns what
			// this built.
			descricao.AtualizarProdutos(null);
			foreach (var novo in descricao.GetProdutos())
			{
				// Fills in the fields the screen sets on generated products before Save. Without
				// them the product rules would refuse the save.
				novo.Produto.Unidade = modelo.Unidade; novo.Produto.Subgrupo = modelo.Subgrupo; novo.Produto.Fornecedor = modelo.Fornecedor; novo.Produto.PrecoVenda = 39.90m;
			}
			descricao.Save();

			// Reads the register back starting from its first generated product, not from the
			// register's own id.
			var lida = global::JalneRo.Cadastros.Produto.DescricaoVariacao.ClsDescricaoFull.Get(descricao.GetProdutos()[0].Produto);
			// The variations must come back in the order they were added, each with its items in
			// order.
			Assert.Equal(new[] { "Tamanho:P,M", "Cor:Azul" }, lida.Variacoes.Select(v => v.Descricao + ":" + string.Join(",", v.Itens.Select(i => i.Descricao))));
			// The product names are the register's description followed by one item of each
			// variation. They are sorted because the order of the read products is not asserted.
			Assert.Equal(new[] { "Camiseta " + _u + " M Azul", "Camiseta " + _u + " P Azul" }, lida.GetProdutos().Select(p => p.Produto.Descricao).OrderBy(d => d));
			// the variations screen opens on it, its product fields bound through the products' list (Produto.Descricao)
			ClsUsuarioFull usuario = ClsConfig.Usuario;
			// The screen is opened as an administrator. The previous global user is put back in
			// the finally block, so other tests see the same user as before.
			ClsConfig.Usuario = new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Administrador };
			try
			{
				using (var tela = new global::JalneRo.Cadastros.Produto.DescricaoVariacao.FrmDescricaoVariacao(lida, true))
				{
					tela.Show();
					// Controls.Find with true searches nested containers as well, and Single
					// demands exactly one control of that name.
					Assert.StartsWith("Camiseta " + _u, tela.Controls.Find("txtDescricaoProduto", true).Single().Text);
				}
			}
			finally { ClsConfig.Usuario = usuario; }
		}

		/// <summary>A new group saved with the subgroup its screen's add dialog made (against a copy of the group, with no id yet) keeps it
		/// (the save stopped at 'Grupo do Subgrupo não foi informado').</summary>
		[Fact]
		public void GrupoNovo_SalvoComSubgrupoDoDialogo()
		{
			var grupo = new ClsGrupoFull(new ClsGrupo(0, "Bebidas " + _u, 0), new List<ClsSubGrupo>());
			// The copy stands for the group object the add dialog works on. The new subgroup
			// points to the copy, not to the group being saved, and neither has an id yet.
			var copia = grupo.Clone();
			grupo.SubGrupos.Add(new ClsSubGrupo(0, "Refrigerantes " + _u, 1, copia, copia.Inativo, copia.DescricaoDetalhada));

			grupo.Save();

			// The subgroup's row must hold the saved group's id. So the save must link the
			// subgroup to the group it writes, even though the subgroup held the copy.
			Assert.Equal(grupo.GetId(), Convert.ToInt64(Valor("SELECT id_prod_grupo FROM prod_subgrupo WHERE descricao = @d", ("d", "Refrigerantes " + _u))));
		}

		[Fact]
		public void Produto_SalvoVoltaPeloCodigoComUnidadeGrupoFornecedorPrecoCodBarrasELogDoEstoqueInicial()
		{
			// With a starting stock of 5, the test expects a log row from 0 to 5 and a stock
			// sector row holding 5.
			var salvo = Produto("P" + _u, 5m);

			// Read by its code through a fresh query, so every field below comes from the database
			// and not from the saved object.
			var lido = ClsProdutoFull.GetByCodigo("P" + _u);
			Assert.Equal(salvo.GetId(), lido.GetId());
			Assert.Equal("Produto " + _u, lido.Descricao);
			Assert.Equal(salvo.Unidade.Descricao, lido.Unidade.Descricao);
			Assert.Equal("Sub " + _u, lido.Subgrupo.Descricao);
			Assert.Equal("Grupo " + _u, lido.Grupo.Descricao);
			Assert.Equal(salvo.Fornecedor.GetId(), lido.Fornecedor.GetId());
			Assert.Equal(9.90m, lido.PrecoVenda);
			Assert.Equal(5m, lido.QtdEstoque);
			Assert.Equal(salvo.CodBarras[0].CodigoBarras, Assert.Single(lido.CodBarras).CodigoBarras);
			// The initial stock is logged as a change from 0 to the starting quantity.
			Assert.Equal(5m, Convert.ToDecimal(Valor("SELECT qtd_estoque_novo FROM log_produto_qtd_estoque WHERE id_produto = @id AND qtd_estoque_antigo = 0", ("id", salvo.GetId()))));
			Assert.Equal(5m, Convert.ToDecimal(Valor("SELECT qtd_estoque FROM produto_setor_estoque WHERE id_produto = @id", ("id", salvo.GetId()))));
		}

		/// <summary>Sincronizar produtos (Multiloja) sends a product's new price to a store: the store here is this same database
		/// reached under another host name, as its settings in Dados da empresa > Lojas name a server and port. The store's rows
		/// are read on its connection before the product is written there, and the price change is logged in the store.</summary>
		[Fact]
		public void SincronizarLojas_PrecoNovoChegaALojaComLogDoPreco()
		{
			var produto = Produto("S" + _u, 0m);
			var loja = new global::JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja("127.0.0.1", int.Parse(global::JalneRo.Padroes.ClsConfig.BDPort));
			var usuarioAnterior = global::JalneRo.Padroes.ClsConfig.Usuario;
			// Creates or updates the user through which stores are reached, before the store is
			// saved.
			ClsUsuario.CriaOuAtualizaUsuarioMultilojas();
			loja.SaveOrUpdate();
			try
			{
				// The user's name goes into the store's price log. The check below matches it with
				// LIKE on a prefix.
				global::JalneRo.Padroes.ClsConfig.Usuario = new ClsUsuarioFull { Nome = "Sinc " + _u };
				var sincronizacao = new global::JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.ClsSincronizarLojas();
				// Read fresh from the database so that the new price differs from the stored 9.90,
				// which the log must record as the old price.
				var enviado = ClsProdutoFull.GetByCodigo("S" + _u);
				enviado.PrecoVenda = 11.40m;
				sincronizacao.Produtos.Add(enviado);
				var item = new global::JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas.ClsSincronizarLojasItem(sincronizacao, loja);
				sincronizacao.AddItem(item);

				sincronizacao.Sincronizar();

				// Joins the item's errors into one string, so a failure shows their messages. An
				// empty string means the sync raised none.
				Assert.Equal("", string.Join("; ", item.Erros.Select(it => it.DisplayErro)));
				// The store's database is this database, so the new price is read back here.
				Assert.Equal(11.40m, Convert.ToDecimal(Valor("SELECT preco_venda FROM produto WHERE id_produto = @id", ("id", produto.GetId()))));
				Assert.Equal(9.90m, Convert.ToDecimal(Valor("SELECT preco_venda_antigo FROM log_produto_preco_venda WHERE id_produto = @id AND nome_usuario LIKE @nome", ("id", produto.GetId()), ("nome", "Sinc " + _u + "%"))));
			}
			finally
			{
				global::JalneRo.Padroes.ClsConfig.Usuario = usuarioAnterior;
				// Removes the schema, the foreign server and the store rows named by the store id.
				// Otherwise later syncs would still reach this store.
				Valor($"DROP SCHEMA IF EXISTS loja_{loja.GetId()} CASCADE; DROP SERVER IF EXISTS srv_loja_{loja.GetId()} CASCADE; DELETE FROM fdw_loja WHERE id_dados_empresa_loja = @id; DELETE FROM dados_empresa_loja WHERE id_dados_empresa_loja = @id; SELECT 1", ("id", loja.GetId()));
			}
		}

		/// <summary>A product with a brand saved into another store's database (the entry note's Multilojas) takes that store's brand
		/// of the same code, not this store's id.</summary>
		[Fact]
		public void ProdutoNaOutraLoja_GanhaAMarcaDaLojaPeloCodigo()
		{
			var produto = Produto("L" + _u, 0m);
			produto.Marca = new global::JalneRo.Cadastros.Marca.ClsMarca { Descricao = "Marca " + _u };
			// The brand is saved in this database and gets its id and code here.
			produto.Marca.Save(null);
			// A second fixture stands as the other store's database. The finally block drops that
			// database with FORCE, which ends any open connections to it.
			var loja = new ClsBancoDadosFixture();
			try
			{
				using (var conexao = new NpgsqlConnection(loja.ConnectionString))
				{
					conexao.Open();
					// the other store's brand of this code has another id
					var marca = new NpgsqlCommand("INSERT INTO marca (id_marca, marca_codigo, descricao) VALUES (@id, @codigo, 'Marca')", conexao);
					// The brand row here has the same code but an id one higher. A match by code
					// therefore gives a different result from reusing this database's id.
					marca.Parameters.AddWithValue("id", produto.Marca.GetId() + 1);
					marca.Parameters.AddWithValue("codigo", produto.Marca.Codigo);
					marca.ExecuteNonQuery();

					// Writes the product through the other store's connection.
					produto.SaveNotaEntradaMultiLojas(conexao);

					var lida = new NpgsqlCommand("SELECT id_marca FROM produto WHERE id_produto = @id", conexao);
					lida.Parameters.AddWithValue("id", produto.GetId());
					Assert.Equal(produto.Marca.GetId() + 1, lida.ExecuteScalar());
				}
			}
			finally { ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + loja.Database + " WITH (FORCE)"); }
		}

		/// <summary>A new product with a validity lot sent to another store (Sincronizar produtos, Multiloja) takes its lot there.</summary>
		[Fact]
		public void ProdutoNovoNaOutraLoja_LevaOLoteDeValidade()
		{
			var produto = Produto("W" + _u, 0m);
			// Loads the product's lots before adding a new one to the list.
			produto.CarregarLotesValidades();
			produto.LotesValidades.Add(new global::JalneRo.Cadastros.Produto.LoteValidade.ClsLoteValidade(produto) { NumeroLote = "L" + _u });
			var loja = new ClsBancoDadosFixture();
			try
			{
				using (var conexao = new NpgsqlConnection(loja.ConnectionString))
				{
					conexao.Open();
					// Puts a unit with the same description into the other store's database before
					// the product is written there.
					var unidade = new NpgsqlCommand("INSERT INTO prod_unidade (descricao, numero_casas_decimais) VALUES (@d, 2)", conexao);
					unidade.Parameters.AddWithValue("d", produto.Unidade.Descricao);
					unidade.ExecuteNonQuery();

					// Save(conexao, false) writes the product on the other store's connection. The
					// lot row must follow it there under the product's id.
					produto.Save(conexao, false);

					var lote = new NpgsqlCommand("SELECT id_produto FROM lote_validade WHERE numero_lote = @n", conexao);
					lote.Parameters.AddWithValue("n", "L" + _u);
					Assert.Equal(produto.GetId(), lote.ExecuteScalar());
				}
			}
			finally { ClsBancoDadosFixture.Executar("postgres", "DROP DATABASE IF EXISTS " + loja.Database + " WITH (FORCE)"); }
		}

		[Fact]
		public void Produto_AlteradoSemCodigoDeBarrasChegaAosProdutosDoProgramaPelaMovimentacao()
		{
			var dados = ClsDados.GetInstancia();
			var produto = Produto("M" + _u, 1m);
			// The barcodes are cleared both in the object and in the database, so the refresh
			// below meets a product with none.
			produto.CodBarras.Clear();
			// The price is changed directly in SQL, so only the movement refresh can bring 8.25
			// into the cached table.
			Valor("DELETE FROM prod_cod_barras WHERE id_produto = @id; UPDATE produto SET preco_venda = 8.25 WHERE id_produto = @id; SELECT 1", ("id", produto.GetId()));

			dados.ExecutaUpdateByMovimentacaoProduto();
			// Rows.Find looks the row up by the table's primary key, which is the product id, and
			// the "Produto" column holds the cached product object.
			Assert.Equal(8.25m, ((ClsProduto)dados.Produtos.Rows.Find(produto.GetId())["Produto"]).PrecoVenda);
		}

		[Fact]
		public void Produto_RegrasDoCadastroRecusamSemGravar()
		{
			var fornecedor = Fornecedor();
			var subgrupo = Grupo("Sub " + _u).SubGrupos[0];
			var unidade = new ClsUnidade(0, "V" + _u.Substring(0, 5), 0, null);
			unidade.Save();
			// The local factory gives a product that passes every rule. Each case below changes
			// one field, so the message shown belongs to that one rule.
			ClsProdutoFull Novo() => new ClsProdutoFull { Descricao = "Regra " + _u, Unidade = unidade, Subgrupo = subgrupo, Fornecedor = fornecedor };

			var semSubgrupo = Novo();
			semSubgrupo.Subgrupo = null;
			Assert.Equal("Subgrupo não informado.", Assert.Throws<Exception>(() => semSubgrupo.Save()).Message);
			var ncmCurto = Novo();
			// An NCM of seven digits raises its own exception type instead of a plain Exception.
			ncmCurto.CodNcm = "1234567";
			Assert.Throws<ExcCodNcmInvalido>(() => ncmCurto.Save());
			var precoNegativo = Novo();
			precoNegativo.PrecoVenda = -1m;
			Assert.Equal("Preço de venda inválido.", Assert.Throws<Exception>(() => precoNegativo.Save()).Message);
			var unidadeNaoCadastrada = Novo();
			// The unit was never saved, so it has id 0 and counts as not given.
			unidadeNaoCadastrada.Unidade = new ClsUnidade(0, "N" + _u.Substring(0, 5), 0, null);
			Assert.Equal("Unidade não informada.", Assert.Throws<Exception>(() => unidadeNaoCadastrada.Save()).Message);

			// None of the four refused products left a row behind.
			Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM produto WHERE descricao = @d", ("d", "Regra " + _u))));
		}

		[Fact]
		public void AjusteEstoque_AtualizaOEstoqueEGravaOLogComOMotivo()
		{
			var produto = Produto("A" + _u, 5m);
			var motivo = new ClsAjusteEstoqueMotivo(null, "Inventário " + _u);
			motivo.Save();

			// The adjustment starts from the product as stored, with stock 5, and sets it to 12.
			var ajuste = new ClsProdutoAjusteMotivo(ClsProdutoFull.GetByCodigo("A" + _u)) { QtdEstoque = 12m };
			ajuste.Ajustar(motivo);

			Assert.Equal(12m, ClsProdutoFull.GetByCodigo("A" + _u).QtdEstoque);
			// The log row from 5 to 12 must carry the reason's id.
			Assert.Equal(motivo.GetId(), Convert.ToInt64(Valor("SELECT id_ajuste_estoque_motivo FROM log_produto_qtd_estoque WHERE id_produto = @id AND qtd_estoque_antigo = 5 AND qtd_estoque_novo = 12", ("id", produto.GetId()))));
		}

		[Fact]
		public void GrupoSubgrupo_SubgruposGanhamCodigosSeguidosNoGrupoEVoltamComEle()
		{
			var grupo = Grupo("Primeiro " + _u, "Segundo " + _u);

			// Subgroup codes start at 1 within each group and follow in the order they were added.
			Assert.Equal(new[] { 1, 2 }, grupo.SubGrupos.Select(s => s.Codigo));
			// Searches by description. The suffix makes the description unique, so Single holds.
			var lido = ClsGrupoFull.Get(null, "Grupo " + _u).Single();
			Assert.Equal(grupo.Codigo, lido.Codigo);
			Assert.Equal(new[] { "Primeiro " + _u, "Segundo " + _u }, lido.SubGrupos.Select(s => s.Descricao).OrderBy(d => d));
			// A group with an empty subgroup list is refused with this message.
			Assert.Equal("O grupo deve ter no mínimo um subgrupo relacionado.", Assert.Throws<Exception>(() => new ClsGrupoFull(new ClsGrupo(0, "Vazio " + _u, 0), new List<ClsSubGrupo>()).Save()).Message);
		}

		[Fact]
		public void Fornecedor_GanhaOProximoCodigoEVoltaComCidadeEFone()
		{
			var primeiro = Fornecedor();
			var segundo = Fornecedor();

			// Codes are handed out one after another, so the second supplier's code is the first
			// one's plus 1.
			Assert.Equal(primeiro.Codigo + 1, segundo.Codigo);
			var lido = ClsFornecedorFull.Get(segundo.GetId());
			Assert.Equal("Forn " + _u, lido.NomeFantasia);
			Assert.Equal(CodigoPortoAlegre, lido.Cidade.CodCidade);
			// FoneSemMascara keeps only the digits, so "(51) 3333-4444" comes back as
			// "5133334444".
			Assert.Equal("5133334444", Assert.Single(lido.Fones).FoneSemMascara);
			// A supplier with no trade name is refused before anything is written.
			Assert.Equal("Nome fantasia não informado.", Assert.Throws<Exception>(() => new ClsFornecedorFull { RazaoSocial = "Sem fantasia" }.Save()).Message);
		}

		/// <summary>A credor search filtered by city finds the credor of that city (the filter named a table not in the query).</summary>
		[Fact]
		public void Credor_BuscaPorCidadeAcha()
		{
			var credor = new global::JalneRo.Cadastros.Credor.ClsCredorFull { RazaoSocial = "Credor " + _u + " Ltda", NomeFantasia = "Cred " + _u, Cidade = PortoAlegre };
			credor.Save();

			// The filter combines the trade name with the city. Single demands that exactly this
			// credor matches.
			Assert.Equal(credor.GetId(), Assert.Single(global::JalneRo.Cadastros.Credor.ClsCredor.GetByFiltro(0, "Cred " + _u, null, null, PortoAlegre, false)).GetId());
		}

		[Fact]
		public void Cliente_SalvoVoltaPeloCodigoComEnderecoCidadeEFone()
		{
			// Uses the same CPF as the other valid-person tests, so saving it is expected to pass
			// the CPF rule.
			var cliente = new ClsClienteFull { Nome = "Cliente " + _u, PessoaFisica = true, Cpf = "52998224725", Cidade = PortoAlegre, Logradouro = "Rua " + _u, Bairro = "Centro" };
			cliente.Fones.Add(new ClsFone("(51) 99999-8888"));
			cliente.Save();

			// Read back by the code the save assigned.
			var lido = ClsClienteFull.GetByCodigo(cliente.Codigo);
			Assert.Equal(cliente.GetId(), lido.GetId());
			Assert.Equal("Cliente " + _u, lido.Nome);
			Assert.Equal("52998224725", lido.Cpf);
			Assert.Equal("Rua " + _u, lido.Logradouro);
			Assert.Equal(CodigoPortoAlegre, lido.Cidade.CodCidade);
			Assert.Equal("51999998888", Assert.Single(lido.Fones).FoneSemMascara);
		}

		[Fact]
		public void Cliente_SalvoEntraNaListaDeClientesDoProgramaPelaMovimentacao()
		{
			var dados = ClsDados.GetInstancia();
			// The client cache is loaded before the save. The refresh below must then add the new
			// client to a list that already exists.
			Assert.NotNull(dados.Clientes);
			var cliente = new ClsClienteFull { Nome = "Movimento " + _u, PessoaFisica = true, Cpf = "52998224725", Cidade = PortoAlegre, Logradouro = "Rua " + _u, Bairro = "Centro" };
			cliente.Save();

			dados.ExecutaUpdateByMovimentacaoCliente();
			// Picks out the new client by id, since other tests also add clients to the shared
			// cache.
			Assert.Equal("Movimento " + _u, Assert.Single(dados.Clientes, c => c.GetId() == cliente.GetId()).Nome);
		}

		[Fact]
		public void Busca_FiltrosEResultadosCabemNaJanelaComAEscalaDaFonteUmaVez()
		{
			using (var busca = new FrmGrupoSubGrupoBusca())
			{
				busca.Show();
				// Only the form's direct controls are checked. Each visible one must end inside
				// the client area, and the control's name is the failure message.
				foreach (System.Windows.Forms.Control controle in busca.Controls)
					if (controle.Visible)
						Assert.True(controle.Right <= busca.ClientSize.Width && controle.Bottom <= busca.ClientSize.Height, controle.Name);
			}
		}

		[Fact]
		public void RelatorioClientes_CidadeDoClienteVemComIdECodigoIbge()
		{
			var cliente = new ClsClienteFull { Nome = "Relatorio " + _u, PessoaFisica = true, Cpf = "52998224725", Cidade = PortoAlegre, Logradouro = "Rua " + _u, Bairro = "Centro" };
			cliente.Save();

			// Takes the report class from the program assembly by its name and calls its static
			// Get method with seven arguments.
			Type relatorio = typeof(ClsCidade).Assembly.GetType("JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral.ClsRelCliente");
			object rel = relatorio.GetMethod("Get").Invoke(null, new object[] { global::JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral.TipoPessoaCliente.Ambos, null, null, PortoAlegre, false, null, null });
			var itens = ((System.Collections.IEnumerable)relatorio.GetProperty("Clientes").GetValue(rel)).Cast<object>();
			object item = Assert.Single(itens, it => (string)it.GetType().GetProperty("Nome").GetValue(it) == "Relatorio " + _u);
			// The client's address sits in the private field _endereco, so it is read by
			// reflection.
			var endereco = (global::FenvoVex.Componentes.Controles.Endereco.ClsEndereco)item.GetType().GetField("_endereco", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item);
			Assert.Equal(PortoAlegre.GetId(), endereco.Cidade.GetId());
			Assert.Equal(CodigoPortoAlegre, endereco.Cidade.CodigoCidade);
			Assert.Equal(43, endereco.Cidade.CodigoEstado);
		}

		[Fact]
		public void Cliente_CpfOuCnpjInvalidoPeloTipoDePessoaERecusado()
		{
			// A CPF that differs in its last digit from the valid one used elsewhere.
			var fisica = new ClsClienteFull { Nome = "Cpf " + _u, PessoaFisica = true, Cpf = "52998224724", Cidade = PortoAlegre };
			Assert.Equal("Valor inválido para o campo CPF.", Assert.Throws<Exception>(() => fisica.Save()).Message);
			// a valid CPF in the CNPJ field of a company is refused by the company's rule
			var juridica = new ClsClienteFull { Nome = "Cnpj " + _u, PessoaFisica = false, Cnpj = "52998224725", Cidade = PortoAlegre };
			// The company rule refuses the CNPJ field even though the same digits pass as a CPF.
			Assert.Equal("Valor inválido para o campo CNPJ.", Assert.Throws<Exception>(() => juridica.Save()).Message);

			// Neither refused client was written.
			Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM cliente WHERE nome IN (@cpf, @cnpj)", ("cpf", "Cpf " + _u), ("cnpj", "Cnpj " + _u))));
		}

		[Fact]
		public void Transportadora_SalvaEVoltaComCidade_ECidadeNaoCadastradaERecusada()
		{
			// Fones is set to an empty list instead of being left unset.
			var transportadora = new ClsTransportadora { RazaoSocial = "Transp " + _u, NomeFantasia = "T " + _u, Cidade = PortoAlegre, Fones = new List<ClsFone>() };
			transportadora.Save();

			var lida = ClsTransportadora.Get(transportadora.GetId());
			Assert.Equal("Transp " + _u, lida.RazaoSocial);
			Assert.Equal(CodigoPortoAlegre, lida.Cidade.CodCidade);
			// A new ClsCidade has no code, so it does not name a stored city.
			var semCidade = new ClsTransportadora { RazaoSocial = "Sem cidade " + _u, Cidade = new ClsCidade(), Fones = new List<ClsFone>() };
			Assert.Equal("Cidade não cadastrada.", Assert.Throws<Exception>(() => semCidade.Save()).Message);
		}

		[Fact]
		public void Funcionario_SalvoEVoltaComCidadeEFone()
		{
			var funcionario = new ClsFuncionarioFull { Nome = "Func " + _u, Cpf = "52998224725", Cidade = PortoAlegre };
			funcionario.Fones.Add(new ClsFone("(51) 3222-1111"));
			funcionario.Save();

			// Read back by passing the saved employee itself.
			var lido = ClsFuncionarioFull.Get(funcionario);
			Assert.Equal("Func " + _u, lido.Nome);
			Assert.Equal(CodigoPortoAlegre, lido.Cidade.CodCidade);
			Assert.Equal("5132221111", Assert.Single(lido.Fones).FoneSemMascara);
		}

		[Fact]
		public void Cidade_ReferenciaPeloCodigoIbge_ENovaExigeCodigoDescricaoEUfValida()
		{
			var cidade = PortoAlegre;
			Assert.Equal("Porto Alegre", cidade.Descricao);
			Assert.Equal("RS", cidade.SiglaEstado);
			Assert.Equal(43, cidade.CodEstado);

			// A city with no code is refused before its description is checked.
			Assert.Equal("Código da cidade inválido.", Assert.Throws<Exception>(() => new ClsCidade { Descricao = "Sem codigo " + _u }.Save()).Message);
			// A description of only blanks counts as not given.
			Assert.Equal("Descrição da cidade não informada.", Assert.Throws<Exception>(() => new ClsCidade { CodCidade = 9999001, Descricao = " " }.Save()).Message);
			// The state abbreviation is checked in the setter, so the exception comes from the
			// assignment itself, not from Save.
			Assert.Equal("Valor UF inválido.", Assert.Throws<Exception>(() => new ClsCidade().SiglaEstado = "XX").Message);
		}

		[Fact]
		public void DescontoCondicional_GeralSalvoEVolta_ConflitanteOuDe100PorCentoERecusado()
		{
			// dates in a year of their own, so the discount meets neither today's sales nor other dated rules
			const int ano = 2091;
			// Every discount this factory makes has the same March window and the same
			// non-cumulative general rule. A second one therefore overlaps the first.
			ClsDescontoCondicional Geral(decimal percentual) => new ClsDescontoCondicional
			{
				Descricao = "Desconto " + _u, FormaDeAplicacao = EnumFormaDeAplicacao.Geral, RegraDeAplicacao = EnumRegraAplicacaoDescontoCondicionalGeral.NaoCumulativo,
				DescontoPercentualGeral = percentual, TemDataInicial = true, DataInicial = new DateTime(ano, 3, 1), TemDataFinal = true, DataFinal = new DateTime(ano, 3, 31),
			};
			var desconto = Geral(10m);
			desconto.Save();

			// The second argument is false. The lookup is by the code the save gave.
			var lido = ClsDescontoCondicional.GetByCodigo(desconto.Codigo, false);
			Assert.Equal(10m, lido.DescontoPercentualGeral);
			// Only the date part is compared, since DataFinal may come back with a time of day.
			Assert.Equal(new DateTime(ano, 3, 31), lido.DataFinal.Date);
			// A second discount of 5% over the same window is refused as conflicting with the
			// saved 10%.
			Assert.StartsWith("Este desconto condicional está conflitando", Assert.Throws<Exception>(() => Geral(5m).Save()).Message);
			// A general discount of 100% is refused on its own rule.
			Assert.Equal("A forma de aplicação Geral deve ter um valor de desconto percentual geral menor que 100%.", Assert.Throws<Exception>(() => Geral(100m).Save()).Message);
			// The test ends by inactivating the discount. An active one over this window is what
			// made the 5% save conflict above.
			desconto.Inativo = true;
			desconto.Update(desconto);
		}

		/// <summary>A price table saved, changed and removed (Cadastros > Produto > Tabela de preço) is found by its search, which reads
		/// the data cache, each time as it now stands (the cache kept the tables of the login), and its prices go with it.</summary>
		[Fact]
		public void TabelaPreco_SalvaAlteradaEExcluidaComoABuscaAVe()
		{
			var dados = ClsDados.GetInstancia();
			var produto = Produto("T" + _u, 0m);
			// Refreshes the product cache after the product is saved, so the cache the price table
			// search reads from already holds it.
			dados.ExecutaUpdateByMovimentacaoProduto();
			// Id 0 marks a new price table. It starts with no prices and no clients.
			var tabela = new global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco(0, "Atacado " + _u, null, new List<global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPrecoProduto>(), new List<ClsCliente>(), true);
			// One price of 9.90 for the test's product in this table.
			tabela.GetPrecos().Add(new global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPrecoProduto(0, tabela, produto, 9.90m, 10m));
			tabela.Save();
			// Searches by the new name and expects exactly this table.
			var achada = Assert.Single(global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco.Get("Atacado " + _u, null));

			// The changed table keeps the id and the prices of the found one and takes a new name.
			var alterada = new global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco(achada.GetId(), "Varejo " + _u, null, achada.GetPrecos(), new List<ClsCliente>(), true);
			achada.Update(alterada);
			// The rename must already show in the search before the delete.
			Assert.Single(global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco.Get("Varejo " + _u, null)).Delete();

			// Both names contain the suffix, so searching by the bare suffix returning nothing
			// shows that the renamed table is gone.
			Assert.Empty(global::JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco.Get(_u, null));
			// The table's prices are deleted along with it.
			Assert.Equal(0L, Convert.ToInt64(Valor("SELECT count(*) FROM tabela_preco_produto WHERE id_tabela_preco = @id", ("id", achada.GetId()))));
		}

		/// <summary>A tare saved and changed (Cadastros > Produto > Balança > Tara) goes with its scale product to the scale's files
		/// (Exportar para balança, Toledo): the product line and the tare line with its code, weight and changed description.</summary>
		[Fact]
		public void Tara_AlteradaVaiComOProdutoDeBalancaParaOsArquivosDaBalanca()
		{
			// A tare code from 1000 to 9999: the hash modulo 9000 gives 0 to 8999, and 1000 is
			// added.
			int codigo = 1000 + Math.Abs(_u.GetHashCode()) % 9000;
			// Id 0 marks a new tare with a weight of 0.25.
			var tara = new global::JalneRo.Cadastros.Produto.Tara.ClsTara(0, codigo, 0.25m, "Pote " + _u);
			tara.Save();
			// The change is made on a clone and passed to Update, so the file must show the stored
			// description.
			var alterada = tara.Clone();
			alterada.Descricao = "Bandeja " + _u;
			tara.Update(alterada);
			var produto = Produto("B" + _u, 0m);
			produto.ProdutoBalanca = true;
			// The tare is searched by its code and its changed description, so only the updated
			// record is found.
			produto.SetTara(global::JalneRo.Cadastros.Produto.Tara.ClsTara.Get(codigo, "Bandeja " + _u).Single());
			string pasta = Path.Combine(Path.GetTempPath(), "balanca_" + _u);
			Directory.CreateDirectory(pasta);

			// Writes the scale's files into the temporary folder.
			new global::JalneRo.Cadastros.Produto.Balanca.ClsBalanca(true, false, true, false, false, new List<ClsProduto> { produto }).GerarArquivosMGV5(pasta, true);

			Assert.Contains("Produto " + _u, File.ReadAllText(Path.Combine(pasta, "ITENSMGV.TXT")));
			// The tare line starts with the code as four digits, then the weight 0.25 as "000250",
			// then the description. Code 1234 gives "1234000250Bandeja …".
			Assert.StartsWith(codigo.ToString("0000") + "000250Bandeja " + _u, File.ReadAllText(Path.Combine(pasta, "TARA.TXT")));
			// Removes the folder and its files, then the tare, so the random code is free for
			// later runs.
			Directory.Delete(pasta, true);
			tara.Delete();
		}

		[Fact]
		public void ImportacaoExcel_ProdutosDaPlanilhaSaoGravadosComGrupoUnidadeEFornecedor()
		{
			// The return value is not used. The call only makes sure an active supplier exists.
			Fornecedor(); // the importer starts from the first active supplier
			var planilha = new DataTable("Produtos");
			// The column headers are read by reflection from each property's ImportAttribute,
			// matched by type name, so the sheet has exactly the headers the importer expects.
			var colunas = typeof(ClsProdutoImportacao).GetProperties()
				.Select(p => p.GetCustomAttributes(false).FirstOrDefault(a => a.GetType().Name == "ImportAttribute"))
				.Where(a => a != null).Select(a => (string)a.GetType().GetProperty("PropertyName").GetValue(a)).ToList();
			colunas.ForEach(c => planilha.Columns.Add(c, typeof(object)));
			var linha = planilha.NewRow();
			linha["Código do produto"] = "I" + _u;
			linha["Descrição do produto"] = "Importado " + _u;
			linha["Preço de venda R$"] = 12.5;
			linha["Quantidade em estoque"] = 3;
			linha["Grupo"] = "GI " + _u;
			linha["SubGrupo"] = "SI " + _u;
			linha["Unidade"] = "I" + _u.Substring(0, 5);
			linha["Fornecedor - Nome fantasia"] = "FI " + _u;
			linha["Fornecedor - Razão social"] = "Fornecedor importado " + _u;
			planilha.Rows.Add(linha);
			var dados = new DataSet();
			dados.Tables.Add(planilha);
			string arquivo = Path.Combine(Path.GetTempPath(), "importacao_" + _u + ".xls");
			// Writes the data set as an .xls workbook with a sheet named "Produtos".
			ExcelLibrary.DataSetHelper.CreateWorkbook(arquivo, dados);

			using (var form = new FrmImportadorExcel(new ClsProdutoImportacao(null), EnumModulo.cadastro_importador_produto))
			{
				// as btnSelecionarArquivoExcel_Click after the file dialog, then btnImportar_Click's Import
				typeof(FrmImportadorExcel).GetProperty("FilePath").SetValue(form, arquivo);
				var flags = BindingFlags.Instance | BindingFlags.NonPublic;
				object Chamar(string metodo, params object[] args) => typeof(FrmImportadorExcel).GetMethod(metodo, flags).Invoke(form, args);
				// The loaded sheet is passed on to build the item properties the import needs.
				Chamar("LoadingDynamicItemProperties", Chamar("LoadFileExcel"));
				// Import takes the form's grid and returns pairs of row number and exception. An
				// empty list means every row was imported.
				var erros = (List<KeyValuePair<int, Exception>>)Chamar("Import", typeof(FrmImportadorExcel).GetField("viewPlanilha", flags).GetValue(form));
				Assert.Empty(erros);
			}
			// Deleted only after the form is disposed.
			File.Delete(arquivo);
			System.Threading.Thread.Sleep(6000); // Import's analytics thread reads through the shared main connection (2 s were too few on a loaded machine)

			// read on a connection of the test's own, beside that thread
			Assert.Equal("Importado " + _u + "|12.50|3|GI " + _u + "|SI " + _u + "|I" + _u.Substring(0, 5) + "|FI " + _u, _banco.Consultar(
				"SELECT concat_ws('|', p.descricao, p.preco_venda::numeric(12,2), p.qtd_estoque::numeric(12,0), g.descricao, s.descricao, u.descricao, f.nome_fantasia) " +
				"FROM produto p JOIN prod_subgrupo s USING (id_prod_subgrupo) JOIN prod_grupo g ON g.id_prod_grupo = s.id_prod_grupo " +
				"JOIN prod_unidade u USING (id_prod_unidade) JOIN fornecedor f USING (id_fornecedor) WHERE p.produto_codigo = 'I" + _u + "'"));
		}

		/// <summary>The fiscal import in its own layout (every column, as its export writes them): a product's NCM and IBS/CBS
		/// classification are saved; the classification's column name has a dot, which the grid read as a path (the import then
		/// failed with 'A Classificação Tributária é obrigatória').</summary>
		[Fact]
		public void ImportacaoExcelFiscal_NcmEClassificacaoIbsCbsGravados()
		{
			Produto("F" + _u, 0m);
			var planilha = new DataTable("Fiscal");
			// Every importable column of the fiscal layout is added, not only the ones filled
			// below.
			typeof(ClsProdutoFiscalImportacao).GetProperties()
				.Select(p => p.GetCustomAttributes(false).FirstOrDefault(a => a.GetType().Name == "ImportAttribute"))
				.Where(a => a != null).ToList().ForEach(a => planilha.Columns.Add((string)a.GetType().GetProperty("PropertyName").GetValue(a), typeof(object)));
			var linha = planilha.NewRow();
			linha["Código"] = "F" + _u;
			linha["Geral - NCM"] = "07133399";
			linha["Geral - Origem da mercadoria"] = "0";
			linha["Geral - Tipo de produto"] = "0";
			// The CST must match the company's tax regime: "102" under SIMPLES, otherwise "00".
			linha["ICMS - CST/CSOSN"] = global::JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().RegimeTributario.TipoRegime
				== global::GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES ? "102" : "00";
			linha["IBS/CBS - Class. Trib"] = "000001";
			linha["IBS/CBS - CBS Alíquota %"] = "1";
			planilha.Rows.Add(linha);
			var dados = new DataSet();
			dados.Tables.Add(planilha);
			string arquivo = Path.Combine(Path.GetTempPath(), "fiscal_" + _u + ".xls");
			ExcelLibrary.DataSetHelper.CreateWorkbook(arquivo, dados);

			// The fiscal importer is opened with "Atualizar" as a third argument.
			using (var form = new FrmImportadorExcel(new ClsProdutoFiscalImportacao(), EnumModulo.cadastro_importador_produto_fiscal, "Atualizar"))
			{
				typeof(FrmImportadorExcel).GetProperty("FilePath").SetValue(form, arquivo);
				var flags = BindingFlags.Instance | BindingFlags.NonPublic;
				object Chamar(string metodo, params object[] args) => typeof(FrmImportadorExcel).GetMethod(metodo, flags).Invoke(form, args);
				Chamar("LoadingDynamicItemProperties", Chamar("LoadFileExcel"));
				var erros = (List<KeyValuePair<int, Exception>>)Chamar("Import", typeof(FrmImportadorExcel).GetField("viewPlanilha", flags).GetValue(form));
				Assert.Empty(erros);
			}
			File.Delete(arquivo);
			System.Threading.Thread.Sleep(6000); // Import's analytics thread reads through the shared main connection

			// Both the NCM and the classification must be stored on the product.
			Assert.Equal("07133399|000001", _banco.Consultar("SELECT concat_ws('|', cod_ncm, cod_class_trib_ibs_cbs) FROM produto WHERE produto_codigo = @c", ("c", "F" + _u)));
		}

		/// <summary>Cadastros > Produto > Atualizar: the screen's request reaches every station listening for the products' reload.</summary>
		[Fact]
		public void AtualizacaoProdutos_AvisaOsComputadores()
		{
			using (var escuta = new NpgsqlConnection(_banco.ConnectionString))
			{
				escuta.Open();
				// LISTEN runs before Notificar, so a notification sent on this channel reaches
				// this connection.
				new NpgsqlCommand("LISTEN prod_manual;", escuta).ExecuteNonQuery();
				string canal = null;
				// Records the channel of the first notification the connection receives. If none
				// arrives, canal stays null.
				escuta.Notification += (s, e) => canal = e.Channel;

				// Sends the products' reload request as the screen does.
				new ClsProdutoAtualizacao().Notificar();

				// Waits up to ten seconds for a notification, which raises the Notification event
				// handled above.
				escuta.Wait(10000);
				Assert.Equal("prod_manual", canal);
			}
		}
	}
}
