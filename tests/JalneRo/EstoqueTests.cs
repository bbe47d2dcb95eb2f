using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Fornecedor;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.Transferencia.Recebimento;
using JalneRo.Estoque.Transferencia.Saida;
using JalneRo.Estoque.TransferenciaSetorEstoque;
using JalneRo.Padroes;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// Stock jobs of the main program on the scratch database: stock entry, purchase order, supplier return and transfer
	/// between stock sectors, through the classes their forms call.
	/// </summary>
	[Collection("BancoDados")]
	public class EstoqueTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public EstoqueTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		#region Dados
		internal static object Escalar(ClsBancoDadosFixture pBanco, string pSql, params (string Nome, object Valor)[] pParametros) =>
			pBanco.Consultar(pSql, pParametros);

		/// <summary>A product with its stock, inserted and then taken into ClsDados' product cache as the program does on a change.</summary>
		/// <summary>A product saved by ClsProdutoFull as the program's own internal products are (unit, group, supplier for internal use),
		/// its stock set, then taken into ClsDados' product cache as the program does on a change.</summary>
		internal static ClsProduto Produto(ClsBancoDadosFixture pBanco, string pDescricao, decimal pQtdEstoque, decimal pPreco = 10m)
		{
			ClsDados dados = ClsDados.GetInstancia();
			var grupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno();
			var produto = new ClsProdutoFull
			{
				Codigo = "T4" + Guid.NewGuid().ToString("N").Substring(0, 8),
				Descricao = pDescricao + " " + Guid.NewGuid().ToString("N").Substring(0, 6),
				CEAN = "SEM GTIN",
				CEANTrib = "SEM GTIN",
				CodNcm = "73181500",
				Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
				PrecoVenda = pPreco * 2,
				PrecoCusto = pPreco,
				Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
				Grupo = grupo,
				Subgrupo = grupo.SubGrupos.FirstOrDefault(),
				OrigemMercadoria = ClsIcmsOrigem.GetDefault(),
				InformarIcms = true,
				SitTribICMS = ClsSitTribIcms.GetByCstCsosn("102"),
				InformarPis = true,
				SitTribPis = ClsSitTribPis.Get("49", ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
				InformarCofins = true,
				SitTribCofins = ClsSitTribCofins.Get("49", ClsDadosEmpresa.GetInstancia().IncidenciaTributaria),
			};
			produto.Save();
			Escalar(pBanco, "UPDATE produto SET qtd_estoque = @q WHERE id_produto = @id", ("q", pQtdEstoque), ("id", produto.GetId()));
			// The cache is built again from the database (the incremental update by produto_movimentacao left it out).
			dados.FecharConexoes();
			ClsDados.GetInstancia();
			return ClsProduto.GetById(produto.GetId());
		}

		internal static ClsSetorEstoque Setor(ClsBancoDadosFixture pBanco, string pDescricao)
		{
			pDescricao += " " + Guid.NewGuid().ToString("N").Substring(0, 6);
			Escalar(pBanco, "INSERT INTO setor_estoque (descricao) VALUES (@d)", ("d", pDescricao));
			return ClsSetorEstoque.Get(null, pDescricao).Single();
		}

		internal static ClsFornecedor Fornecedor(ClsBancoDadosFixture pBanco)
		{
			long id = Convert.ToInt64(Escalar(pBanco, @"INSERT INTO fornecedor (fornecedor_codigo, razao_social, nome_fantasia, cpf_cnpj, inativo)
				VALUES ((SELECT COALESCE(MAX(fornecedor_codigo), 0) + 1 FROM fornecedor), @r, @r, '11222333000181', false) RETURNING id_fornecedor", ("r", "Fornecedor T4 " + Guid.NewGuid().ToString("N").Substring(0, 6))));
			return ClsFornecedor.Get(pIds: new List<long> { id }).Single();
		}

		private decimal Estoque(ClsProduto pProduto) => Convert.ToDecimal(Escalar(_banco, "SELECT qtd_estoque FROM produto WHERE id_produto = @id", ("id", pProduto.GetId())));
		#endregion

		[Fact]
		public void EntradaSalvaSobeEstoqueEVoltaPeloGet()
		{
			var produto = Produto(_banco, "Parafuso entrada T4", 3m);
			var entrada = new ClsEntradaFull { Data = new DateTime(2026, 3, 2, 10, 0, 0), SetorEstoque = Setor(_banco, "Depósito T4") };
			entrada.SetFornecedor(Fornecedor(_banco));
			entrada.InsertItemEntrada(produto, new ClsDecimal(5m, 3), 4m);

			entrada.Save();

			Assert.True(entrada.GetId() > 0);
			Assert.Equal(8m, Estoque(produto));
			// and the entry's sector, as the stock count's zeroing (ClsEntradaFull.ZeraEstoque) expects of the items' save
			Assert.Equal(5m, Convert.ToDecimal(Escalar(_banco, "SELECT qtd_estoque FROM produto_setor_estoque WHERE id_produto = @p AND id_setor_estoque = @s",
				("p", produto.GetId()), ("s", entrada.SetorEstoque.GetId()))));
			var conexao = ClsBDPostgreSQL.GetInstancia().Conexao;
			var lida = ClsEntradaFull.Get(ClsEntrada.Get(entrada.Data, entrada.Data, entrada.GetFornecedor(), conexao).Single(), conexao);
			var item = Assert.Single(lida.ItensEntrada);
			Assert.Equal(produto.GetId(), item.GetProduto().GetId());
			Assert.Equal(5m, item.QtdRecebida);
			Assert.Equal(entrada.SetorEstoque.GetId(), lida.SetorEstoque.GetId());
		}

		[Fact]
		public void EntradaSemSetorRecusaItemESave()
		{
			var entrada = new ClsEntradaFull { Data = DateTime.Now };
			var produto = Produto(_banco, "Porca sem setor T4", 0m);

			Assert.Equal("Setor de estoque não informado.", Assert.Throws<Exception>(() => entrada.InsertItemEntrada(produto, new ClsDecimal(1m, 3), 1m)).Message);
			Assert.Equal("Setor de estoque não informado.", Assert.Throws<Exception>(() => entrada.Save()).Message);
		}

		[Fact]
		public void TransferenciaSetorSalvaEVoltaPeloGet()
		{
			var produto = Produto(_banco, "Arruela transf T4", 10m);
			var origem = Setor(_banco, "Loja T4");
			var destino = Setor(_banco, "Depósito T4");
			var usuario = new ClsUsuario(1, "t4", "t4", global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador, false, true, "T4", 0m);
			var transf = new ClsTransferenciaSetorEstoqueFull(0, origem, destino, usuario, new DateTime(2026, 3, 3, 9, 0, 0), "  ", new List<ClsTransferenciaSetorEstoqueItem>());
			transf.Itens.Add(new ClsTransferenciaSetorEstoqueItem(0, transf, produto, new ClsDecimal(3m, 3)));
			// the product's row in the origin has a main location, as the product form's "Localização Principal" gives it
			Escalar(_banco, @"WITH l AS (INSERT INTO setor_estoque_local (descricao, id_setor_estoque) VALUES ('PRATELEIRA T4', @s) RETURNING id_setor_estoque_local)
				UPDATE produto_setor_estoque SET id_setor_estoque_local = (SELECT id_setor_estoque_local FROM l) WHERE id_produto = @p AND id_setor_estoque = @s",
				("p", produto.GetId()), ("s", origem.GetId()));

			decimal EstoqueSetor(ClsSetorEstoque pSetor) => Convert.ToDecimal(Escalar(_banco,
				"SELECT qtd_estoque FROM produto_setor_estoque WHERE id_produto = @p AND id_setor_estoque = @s", ("p", produto.GetId()), ("s", pSetor.GetId())));
			decimal naOrigem = EstoqueSetor(origem), noDestino = EstoqueSetor(destino);

			transf.Save();

			Assert.Equal(naOrigem - 3m, EstoqueSetor(origem));
			Assert.Equal(noDestino + 3m, EstoqueSetor(destino));
			var lida = ClsTransferenciaSetorEstoqueFull.Get(transf);
			var item = Assert.Single(lida.Itens);
			Assert.Equal(produto.GetId(), item.GetProduto().GetId());
			Assert.Equal(3m, item.Qtd);
			Assert.Null(Escalar(_banco, "SELECT obs FROM transferencia_setor_estoque WHERE id_transferencia_setor_estoque = @id", ("id", transf.GetId())) as string);

			var mesmoSetor = new ClsTransferenciaSetorEstoqueFull(0, origem, new ClsSetorEstoque(origem.GetId(), "outro"), usuario, DateTime.Now, null, transf.Itens);
			Assert.Equal("Setores de estoque de origem e destino não podem ser o mesmo.", Assert.Throws<Exception>(() => mesmoSetor.Save()).Message);
			Assert.Equal("Nenhum item informado.", Assert.Throws<Exception>(() => new ClsTransferenciaSetorEstoqueFull(0, origem, destino, usuario, DateTime.Now, null, new List<ClsTransferenciaSetorEstoqueItem>()).Save()).Message);
		}

		[Fact]
		public void CompraSalvaVoltaPeloGetEGeraEntradaQueSobeEstoque()
		{
			var parafuso = Produto(_banco, "Parafuso compra T4", 1m);
			var porca = Produto(_banco, "Porca compra T4", 0m);
			var compra = new ClsCompraFull { DataPrevisaoRecebimento = new DateTime(2026, 3, 10) };
			compra.SetFornecedor(Fornecedor(_banco));
			compra.AddItem(new ClsCompraItem(0, compra, parafuso, 2m, 10m, null, 0m, 0m, 0m, false, 0m, 0m, 0m, 0m, 0m, 0m, null, null, 0m, 0m));
			compra.AddItem(new ClsCompraItem(0, compra, porca, 0.5m, 20m, null, 1m, 0m, 0m, false, 0m, 0m, 0m, 0m, 0m, 0m, null, null, 0m, 0m));

			compra.Save();

			var lida = ClsCompraFull.Get(compra.GetId());
			Assert.Equal(compra.Codigo, lida.Codigo);
			Assert.Equal(2, lida.Itens.Count);
			Assert.Equal(29m, lida.ValorTotalCompra);
			Assert.Equal(compra.GetFornecedor().GetId(), lida.GetFornecedor().GetId());
			// the cost management's search lists it among the purchases whose costs are still to be managed
			Assert.Contains(ClsCompra.Get(compra.Codigo, null, false, DateTime.Now, DateTime.Now, false, false), it => it.GetId() == compra.GetId());

			// The entry goes to the default deposit sector of the product settings.
			var config = ClsConfigProduto.GetInstancia();
			if (config.SetorEstoquePadraoDeposito == null)
				config.SetorEstoquePadraoDeposito = Setor(_banco, "Depósito padrão T4");
			var entrada = lida.GerarEntrada(true);
			Assert.True(entrada.GetId() > 0);
			Assert.Equal(11m, Estoque(parafuso));
			Assert.Equal(20m, Estoque(porca));
			Assert.True(ClsEntrada.Exists(compra.GetId(), 0));
			// the items' entries are done (compra_item.entrada_concluida), in the list and in the purchase read again after it
			Assert.Contains(ClsCompraFull.Get(), c => c.GetId() == compra.GetId() && c.EntradaConcluida);
			Assert.True(ClsCompraFull.Get(compra.GetId()).EntradaConcluida);
		}

		/// <summary>Estoque > Compra: a product picked in the search becomes the item to insert, its typed quantity goes in with Inserir
		/// (the quantity box, bound to an empty item source and given no text, was empty: 'Valor inválido para o campo Quantidade').</summary>
		[Fact]
		public void Compra_ProdutoEscolhidoEntraComAQuantidadeDigitada()
		{
			var anterior = global::JalneRo.Padroes.ClsConfig.Usuario;
			global::JalneRo.Padroes.ClsConfig.Usuario = new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador };
			var produto = Produto(_banco, "Parafuso tela compra T4", 0m);
			var compra = new ClsCompraFull();
			try
			{
				using (var tela = new FrmCompra(compra))
				{
					tela.Show();
					object Membro(string pNome) => typeof(FrmCompra).GetField(pNome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
					typeof(FrmCompra).GetMethod("frmProdutoBusca_btnInAltClick_user", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tela, new object[] { produto, EventArgs.Empty });
					((System.Windows.Forms.Control)Membro("dupQtdAInserir")).Text = "3";
					((System.Windows.Forms.Button)Membro("btnInserir")).PerformClick();
				}
				Assert.Equal((produto.GetId(), 3m), (compra.Itens.Single().GetProduto().GetId(), compra.Itens.Single().Qtd));
			}
			finally
			{
				global::JalneRo.Padroes.ClsConfig.Usuario = anterior;
			}
		}

		/// <summary>Relatórios > Estoque > Compras: a purchase of 10 at 12,50 shows in "Por produto" as 10 worth 125 in its period
		/// and in "Últimas compras" with its supplier and unit price (both read the purchases, not the entry notes).</summary>
		[Fact]
		public void CompraApareceNosRelatoriosDeCompras()
		{
			var produto = Produto(_banco, "Arroz compra T25 " + Guid.NewGuid().ToString("N").Substring(0, 6), 0m);
			var dia = new DateTime(2035, 1, 1).AddDays(new Random().Next(300));
			var compra = new ClsCompraFull { DataCompra = dia, DataPrevisaoRecebimento = dia };
			compra.SetFornecedor(Fornecedor(_banco));
			compra.AddItem(new ClsCompraItem(0, compra, produto, 12.5m, 10m, null, 0m, 0m, 0m, false, 0m, 0m, 0m, 0m, 0m, 0m, null, null, 0m, 0m));
			compra.Save();

			System.Data.DataRow Linha(global::DevExpress.XtraReports.UI.XtraReport pXtra)
			{
				var fonte = (global::DevExpress.DataAccess.Sql.SqlDataSource)pXtra.DataSource;
				var conexao = new NpgsqlConnectionStringBuilder(_banco.ConnectionString);
				fonte.ConnectionParameters = global::QuaroTo.BancoDados.ClsBDPostgreSQL.GetParametersWithConnection(conexao.Host, conexao.Port.ToString(), conexao.Database, conexao.Username, conexao.Password);
				fonte.Fill(nome => pXtra.Parameters[nome].Value);
				return fonte.Result[pXtra.DataMember].Table.Select("descricao = '" + produto.Descricao + "'").Single();
			}
			var porProduto = new global::JalneRo.Relatorios.Comercial.CompraPorProduto.XtraComprasPorProduto();
			porProduto.Parameters["paramDataInicial"].Value = dia;
			porProduto.Parameters["paramDataFinal"].Value = dia;
			var linha = Linha(porProduto);
			Assert.Equal((10m, 125m), (Convert.ToDecimal(linha["qtd"]), Convert.ToDecimal(linha["valor_total"])));
			linha = Linha(new global::JalneRo.Relatorios.Estoque.UltimaCompraPorProduto.XtraUltimaCompra());
			Assert.Equal((compra.GetFornecedor().RazaoSocial, 12.5m), ((string)linha["fornecedor"], Convert.ToDecimal(linha["valor_unitario"])));
		}

		[Fact]
		public void NotaEntradaDoXmlRelacionaProdutoDoFornecedorENaoDeixaLeitorAberto()
		{
			var produto = Produto(_banco, "Arroz NF-e T4", 0m);
			string cnpj = "9" + DateTime.Now.Ticks.ToString().Substring(5, 13);
			long idFornecedor = Convert.ToInt64(Escalar(_banco, @"INSERT INTO fornecedor (fornecedor_codigo, razao_social, nome_fantasia, cpf_cnpj, inativo, tipo_contribuinte)
				VALUES ((SELECT COALESCE(MAX(fornecedor_codigo), 0) + 1 FROM fornecedor), 'Atacado T4', 'Atacado T4', @c, false, 9) RETURNING id_fornecedor", ("c", cnpj)));
			Escalar(_banco, "INSERT INTO produto_fornecedor (id_produto, id_fornecedor, codigo, unidade, qtd_produto) VALUES (@p, @f, 'A100', 'UN', 1)",
				("p", produto.GetId()), ("f", idFornecedor));
			string chave = "3126121122233300018155001000001234100001234" + (DateTime.Now.Ticks % 10);
			// the program's NF-e framework, as the main window registers it (a GarriLor test may leave its own)
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			var nota = new global::JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull();

			nota.LerXmlNFe(@"<nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe""><NFe><infNFe Id=""NFe" + chave + @""">
				<ide><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>1234</nNF><dhEmi>2026-12-13T10:00:00-03:00</dhEmi></ide>
				<emit><CNPJ>" + cnpj + @"</CNPJ><xNome>Atacado T4</xNome></emit>
				<det nItem=""1""><prod><cProd>A100</cProd><cEAN>SEM GTIN</cEAN><xProd>ARROZ</xProd><NCM>10063021</NCM><CFOP>5102</CFOP><uCom>UN</uCom>
				<qCom>10</qCom><vUnCom>18</vUnCom><vProd>180.00</vProd></prod><imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST></ICMS00></ICMS></imposto></det>
				</infNFe></NFe></nfeProc>");

			Assert.Equal(idFornecedor, nota.Emitente.GetId());
			Assert.Equal(produto.GetId(), nota.Itens.Single().GetProduto().GetId());
			// the import's own check for a note already entered, twice on the shared connection
			Assert.Null(global::JalneRo.Estoque.NotaEntrada.ClsNotaEntrada.Get(chave));
			Assert.Null(global::JalneRo.Estoque.NotaEntrada.ClsNotaEntrada.Get(chave));
		}

		/// <summary>An item's CFOP typed in the entry note's grid and committed (Enter): the note is bound again inside the commit,
		/// which does not commit the cell again (under Mono that rebinding committed the same cell again until the stack overflowed).</summary>
		[Fact]
		public void NotaEntrada_CelulaEditadaNaGradeNaoReentraNoCommit()
		{
			var anterior = global::JalneRo.Padroes.ClsConfig.Usuario;
			global::JalneRo.Padroes.ClsConfig.Usuario = new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador };
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			Escalar(_banco, "INSERT INTO natureza_operacao (cfop, descricao) VALUES (@c, 'Compra T4') RETURNING id_natureza_operacao", ("c", 1102));
			var nota = new global::JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull();
			nota.LerXmlNFe(@"<nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe""><NFe><infNFe Id=""NFe3126121122233300018155001000004321100004321" + (DateTime.Now.Ticks % 10) + @""">
				<ide><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>4321</nNF><dhEmi>2026-12-13T10:00:00-03:00</dhEmi></ide>
				<emit><CNPJ>11444777000161</CNPJ><xNome>Atacado T4</xNome></emit>
				<det nItem=""1""><prod><cProd>B200</cProd><cEAN>SEM GTIN</cEAN><xProd>FEIJAO</xProd><NCM>07133319</NCM><CFOP>5102</CFOP><uCom>UN</uCom>
				<qCom>12</qCom><vUnCom>8.5</vUnCom><vProd>102.00</vProd></prod><imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST></ICMS00></ICMS></imposto></det>
				</infNFe></NFe></nfeProc>");
			try
			{
				using (var tela = new global::JalneRo.Estoque.NotaEntrada.FrmNotaEntrada(nota, true))
				{
					tela.Show();
					var grade = (System.Windows.Forms.DataGridView)tela.GetType().GetField("dtgProdutos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
					grade.CurrentCell = grade.Rows[0].Cells["cFOPDescricaoDataGridViewTextBoxColumn"];
					Assert.True(grade.BeginEdit(true));
					grade.EditingControl.Text = "1102";

					Assert.True(grade.EndEdit());
					System.Windows.Forms.Application.DoEvents();

					Assert.Equal("1102", nota.Itens.Single().CFOP);
				}
			}
			finally
			{
				global::JalneRo.Padroes.ClsConfig.Usuario = anterior;
			}
		}

		/// <summary>An imported item's dialog (F4) opened on the note's clone, as the entry note opens it: its price and total stay
		/// (the whole-number boxes showed 8,2345 as 82345 and 49,41 as 4941, and Mono wrote that back; the price format's 8,23 too).</summary>
		[Fact]
		public void NotaEntrada_DialogoDoItemMantemValores()
		{
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			var nota = new global::JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull();
			nota.LerXmlNFe(@"<nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe""><NFe><infNFe Id=""NFe3126121122233300018155001000005321100005321" + (DateTime.Now.Ticks % 10) + @""">
				<ide><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>5321</nNF><dhEmi>2026-12-13T10:00:00-03:00</dhEmi></ide>
				<emit><CNPJ>11444777000161</CNPJ><xNome>Atacado T4</xNome></emit>
				<det nItem=""1""><prod><cProd>C300</cProd><cEAN>SEM GTIN</cEAN><xProd>MILHO</xProd><NCM>10059010</NCM><CFOP>5102</CFOP><uCom>UN</uCom>
				<qCom>6</qCom><vUnCom>8.2345</vUnCom><vProd>49.41</vProd></prod><imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST></ICMS00></ICMS></imposto></det>
				</infNFe></NFe></nfeProc>");
			var item = (global::GarriLor.NotaFiscal.ClsNotaFiscalItem)nota.Clone().Itens.Single();
			var anterior = global::JalneRo.Padroes.ClsConfig.Usuario;
			global::JalneRo.Padroes.ClsConfig.Usuario = new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador };
			try
			{
				using (var dialogo = new global::GarriLor.NotaFiscal.FrmNotaFiscalItem(item, false, true))
				{
					dialogo.Show();
					System.Windows.Forms.Application.DoEvents();

					Assert.Equal((8.2345m, 49.41m), (item.ValorBrutoUnitario, item.ValorBrutoTotal));
				}
			}
			finally
			{
				global::JalneRo.Padroes.ClsConfig.Usuario = anterior;
			}
		}

		/// <summary>An imported item not yet registered, ticked, registered from the entry note's group ("Cadastrar") with ICMS ticked: a situation
		/// with base reduction, aliquot 18 and reduction 33,33 typed in the group's boxes (they stayed read-only, and took whole numbers only)
		/// reach the new product; once the group closes, the items tab leaves the totals in sight (it grew over them).</summary>
		[Fact]
		public void NotaEntrada_ProdutoNovoDoGrupoLevaOIcmsInformado()
		{
			var anterior = global::JalneRo.Padroes.ClsConfig.Usuario;
			var empresa = global::JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia();
			bool admCadastros = empresa.AdmCadastrosLoja;
			empresa.AdmCadastrosLoja = true; // the store registers its own products, as the demo's (another test may have changed it)
			global::JalneRo.Padroes.ClsConfig.Usuario = new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador };
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			string cnpj = "8" + DateTime.Now.Ticks.ToString().Substring(5, 13);
			Escalar(_banco, @"INSERT INTO fornecedor (fornecedor_codigo, razao_social, nome_fantasia, cpf_cnpj, inativo, tipo_contribuinte)
				VALUES ((SELECT COALESCE(MAX(fornecedor_codigo), 0) + 1 FROM fornecedor), 'Atacado T4', 'Atacado T4', @c, false, 9)", ("c", cnpj));
			ClsUnidade.GetOrCreateUnidadePadrao();
			var grupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno();
			var nota = new global::JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull();
			nota.LerXmlNFe(@"<nfeProc xmlns=""http://www.portalfiscal.inf.br/nfe""><NFe><infNFe Id=""NFe3126121122233300018155001000006321100006321" + (DateTime.Now.Ticks % 10) + @""">
				<ide><natOp>VENDA</natOp><mod>55</mod><serie>1</serie><nNF>6321</nNF><dhEmi>2026-12-13T10:00:00-03:00</dhEmi></ide>
				<emit><CNPJ>" + cnpj + @"</CNPJ><xNome>Atacado T4</xNome></emit>
				<det nItem=""1""><prod><cProd>D400</cProd><cEAN>SEM GTIN</cEAN><xProd>AZEITE T4 " + Guid.NewGuid().ToString("N").Substring(0, 6) + @"</xProd><NCM>15091000</NCM><CFOP>5102</CFOP><uCom>UN</uCom>
				<qCom>6</qCom><vUnCom>32</vUnCom><vProd>192.00</vProd></prod><imposto><ICMS><ICMS00><orig>0</orig><CST>00</CST></ICMS00></ICMS></imposto></det>
				</infNFe></NFe></nfeProc>");
			try
			{
				using (var tela = new global::JalneRo.Estoque.NotaEntrada.FrmNotaEntrada(nota, true))
				{
					T Campo<T>(string pNome) => (T)tela.GetType().GetField(pNome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
					tela.Show();
					Campo<System.Windows.Forms.TabControl>("tbcCorpo").SelectedTab = Campo<System.Windows.Forms.TabPage>("tbpItens");
					Campo<System.Windows.Forms.ToolStripMenuItem>("tsmSelecionarSomenteNaoRelacionados").PerformClick();
					Campo<global::JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo>("uscGrupo").Grupo = grupo;
					Campo<global::JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo>("uscSubgrupo").SubGrupo = grupo.SubGrupos.First();
					Campo<System.Windows.Forms.ComboBox>("cmbUnidadeNovoProduto").SelectedIndex = 0; // after other tests' units the item's UN may be none of them
					Campo<System.Windows.Forms.CheckBox>("chkInformarIcmsNovoProduto").Checked = true;
					var situacao = Campo<global::FenvoVex.Componentes.ComboBoxDefault>("cmbSitTribIcmsNovoProduto");
					Assert.False(situacao.ReadOnly_User);
					situacao.SelectedItem = situacao.Items.Cast<ClsSitTribIcms>().First(s => s.TemPercentualReducaoBC);
					var modalidade = Campo<global::FenvoVex.Componentes.ComboBoxDefault>("cmbModalidadeIcmsNovoProduto");
					Assert.False(modalidade.ReadOnly_User);
					modalidade.SelectedIndex = 0;
					// the log of the registration (or a refusal) is closed as the user would
					var fechar = new System.Windows.Forms.Timer { Interval = 300 };
					fechar.Tick += (s, e) => { foreach (var dialogo in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != tela && f.Visible && f.Modal).ToList()) dialogo.Close(); };
					using (new CulturaPtBR()) // the decimals typed and read back as in the program
					{
						foreach (var (caixa, valor) in new[] { ("txtAliquotaIcmsNovoProduto", "18"), ("txtReducaoBcIcmsNovoProduto", "33,33") })
						{
							Assert.False(Campo<System.Windows.Forms.TextBox>(caixa).ReadOnly);
							Campo<System.Windows.Forms.TextBox>(caixa).Text = valor;
						}
						fechar.Start();
						Campo<System.Windows.Forms.Button>("btnCadastrarERelacionarNovoProduto").PerformClick();
						fechar.Dispose();
					}

					var produto = ClsProdutoFull.Get(nota.Itens.Single().ProdutoFornecedor.GetProduto().GetId());
					Assert.Equal((((ClsSitTribIcms)situacao.SelectedItem).Codigo, 18m, 33.33m), (produto.SitTribICMS.Codigo, produto.ValorAliquotaICMS, produto.PercentualReducaoBCICMS));
					Assert.True(Campo<System.Windows.Forms.TabControl>("tbcCorpo").Bottom <= Campo<System.Windows.Forms.GroupBox>("gbxTotais").Top);
				}
			}
			finally
			{
				global::JalneRo.Padroes.ClsConfig.Usuario = anterior;
				empresa.AdmCadastrosLoja = admCadastros;
			}
		}

		[Fact]
		public void DevolucaoFornecedorSalvaTiraDoEstoque()
		{
			var produto = Produto(_banco, "Parafuso devolvido T4", 20m);
			var devolucao = new global::JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedorFull();
			devolucao.SetFornecedor(Fornecedor(_banco));
			devolucao.AddProduto(produto, 4m, 10m);

			devolucao.Save();

			Assert.Equal(16m, Convert.ToDecimal(Escalar(_banco, "SELECT qtd_estoque FROM produto WHERE id_produto = @p", ("p", produto.GetId()))));
		}

		/// <summary>The return NF-e of a supplier return whose item came on a rural producer's paper note (model 04) references that
		/// note with its series, number, state, month and issuer (CPF and IE), as the XML's refNFP needs.</summary>
		[Fact]
		public void DevolucaoFornecedor_NotaDeProdutorReferenciadaLevaSerieNumeroUfDataEEmitente()
		{
			if (!(global::GarriLor.ClsNFeFramework.GetInstancia() is global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk)) global::GarriLor.ClsNFeFramework.SetInstancia(null);
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			var produtor = new ClsFornecedorFull { CpfCnpj = "52998224725", InscEstadual = "0623079040081", RazaoSocial = "Produtor T4",
				Cidade = new global::JalneRo.Cadastros.Cidade.ClsCidade(0, 3170107, "Uberaba", 31, "MG", 0, false) };
			var nota = new global::JalneRo.Estoque.NotaEntrada.ClsNotaEntrada(produtor, DateTime.Now, new global::GarriLor.NotaFiscal.ClsNotaFiscal(
				global::GarriLor.NotaFiscal.EnumTipoOperacaoNF.Entrada, 0, 4321, new DateTime(2026, 11, 5), new DateTime(2026, 11, 5), false, 2, ClsDadosEmpresa.GetInstancia(), 10m,
				global::GarriLor.NotaFiscal.EnumModeloNF.NFProdutor, null, global::GarriLor.NotaFiscal.EnumIndicadorEmitente.Terceiros,
				global::GarriLor.NotaFiscal.EnumSituacaoDocumento.DocumentoRegular, ClsDadosEmpresa.GetInstancia().IncidenciaTributaria), 10m, true);
			var devolucao = new global::JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedorFull();
			devolucao.Itens.Add(new global::JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedorItem(0, Produto(_banco, "Milho T4", 5m), 1m, 10m,
				new global::JalneRo.Estoque.DevolucaoFornecedor.ClsDevolucaoFornecedorItemNotaEntradaItem(nota, 1, 1), devolucao));
			// the references the return NF-e's constructor adds, on an NF-e with no references yet
			var nfe = (global::JalneRo.Comercial.NFe.ClsNFeInk)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(global::JalneRo.Comercial.NFe.ClsNFeInk));
			typeof(global::GarriLor.NFe.ClsNFeFull).GetField("_documentosFiscaisReferenciados", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.SetValue(nfe, new List<global::GarriLor.NFe.DocumentoFiscalReferenciado.ClsNFeDocumentoFiscalReferenciado>());
			typeof(global::JalneRo.Comercial.NFe.ClsNFeInk).GetMethod("AdicionarNotasEntradaReferenciadas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(nfe, new object[] { devolucao });

			var referencia = Assert.Single(nfe.DocumentosFiscaisReferenciados);
			Assert.Equal(("04", (int?)2, 4321, "MG", "2611", "52998224725", "0623079040081"), (referencia.Modelo.Modelo, referencia.Serie, referencia.Numero, referencia.Uf,
				referencia.MesAnoEmissao.Value.ToString("yyMM"), referencia.CpfEmitente, referencia.IeEmitente));
			Assert.True(referencia.IsCpf);
		}

		[Fact]
		public void CompraSemFornecedorOuSemItensNaoSalva()
		{
			var compra = new ClsCompraFull();
			Assert.Equal("Fornecedor não informado.", Assert.ThrowsAny<Exception>(() => compra.Save()).Message);
			compra.SetFornecedor(Fornecedor(_banco));
			Assert.Equal("Compra sem itens.", Assert.Throws<Exception>(() => compra.Save()).Message);
		}

		/// <summary>A transfer to another store (here the store's database is this one): saved, its items leave the stock;
		/// transmitted, the store's copy brings them in and the receipt screen lists it with its items; confirmed, both rows
		/// are marked received.</summary>
		[Fact]
		public void TransferenciaLojaSalvaTransmiteERecebe()
		{
			var produto = Produto(_banco, "Parafuso loja T4", 20m);
			var loja = new ClsDadosEmpresaLoja(0, "Filial T4", null, null, null, null, null, null, null, null, "localhost", 5432, 2, false);
			loja.SaveOrUpdate();
			var saida = new ClsTransferenciaSaidaFull(0, DateTime.Now, DateTime.MinValue, DateTime.MinValue, EnumTransferenciaSaidaStatus.EmDigitacao, "T4", loja, null,
				new List<ClsTransferenciaSaidaItem>(), DateTime.MinValue, null, 0, null, null);
			saida.Itens.Add(new ClsTransferenciaSaidaItem(0, saida, produto, new ClsDecimal(4m, 3)));
			saida.Save(out bool salva, false, null);
			Assert.True(salva);
			Assert.Equal(16m, Estoque(produto));

			string erros = "";
			using (var origem = new NpgsqlConnection(_banco.ConnectionString))
			using (var destino = new NpgsqlConnection(_banco.ConnectionString))
			{
				origem.Open();
				destino.Open();
				saida.Transmitir((m, fim, erro) => erros += erro ? m : "", origem, destino);
				Assert.Equal("", erros);
				Assert.Equal(EnumTransferenciaSaidaStatus.Transmitida, saida.Status);
				Assert.Equal(20m, Estoque(produto));

				using (var tela = new FrmTransferenciaRecebimento())
				{
					var recebimentos = (global::FenvoVex.Componentes.BindingSourceDefault)tela.GetType().GetField("bdsRecebimento", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
					var itens = (System.Windows.Forms.BindingSource)tela.GetType().GetField("itensBindingSource", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela);
					recebimentos.Position = recebimentos.List.Cast<ClsTransferenciaRecebimento>().ToList().FindIndex(r => r.Transferencia.IdTransferenciaSaidaOrigem == saida.GetId());
					var recebimento = (ClsTransferenciaRecebimento)recebimentos.Current;
					Assert.Equal(produto.GetId(), Assert.IsType<ClsTransferenciaSaidaItem>(Assert.Single(itens.List.Cast<object>())).GetProduto().GetId());

					recebimento.Loja = loja;
					recebimento.ConfirmarRecebimento((m, fim, erro) => erros += erro ? m : "", origem, destino, true);
					Assert.Equal("", erros);
				}
			}
			Assert.Equal(2L, Convert.ToInt64(Escalar(_banco, "SELECT count(*) FROM transferencia_saida WHERE transferido AND data_hora_confirmacao_recebimento IS NOT NULL AND @id IN (id_transferencia_saida, id_transferencia_saida_origem)", ("id", saida.GetId()))));
			Assert.Equal(20m, Estoque(produto));
		}

		/// <summary>The copy an entry's edit starts from (FrmEntrada.btnAlterar_Click) keeps its item's received quantity when the edited
		/// entry's item changes.</summary>
		[Fact]
		public void Entrada_CopiaDaEdicaoGuardaAQuantidadeDoItem()
		{
			var produto = Produto(_banco, "Parafuso copia T4", 0m);
			var entrada = new ClsEntradaFull { Data = DateTime.Now, SetorEstoque = Setor(_banco, "Depósito copia T4") };
			entrada.InsertItemEntrada(produto, new ClsDecimal(5m, 3), 4m);

			ClsEntradaFull copia = entrada.Clone();
			entrada.ItensEntrada[0].SetQtdRecebida(7m);

			Assert.Equal(5m, copia.ItensEntrada[0].QtdRecebida);
		}

		/// <summary>The copy a transfer's edit starts from (FrmTransferenciaSaida.btnAlterar_Click) keeps its item's quantity when the edited
		/// transfer's item changes.</summary>
		[Fact]
		public void TransferenciaLoja_CopiaDaEdicaoGuardaAQuantidadeDoItem()
		{
			var produto = Produto(_banco, "Parafuso copia loja T4", 20m);
			var saida = new ClsTransferenciaSaidaFull(0, DateTime.Now, DateTime.MinValue, DateTime.MinValue, EnumTransferenciaSaidaStatus.EmDigitacao, "T4", null, "11222333000181",
				new List<ClsTransferenciaSaidaItem>(), DateTime.MinValue, null, 0, null, null);
			saida.Itens.Add(new ClsTransferenciaSaidaItem(0, saida, produto, new ClsDecimal(4m, 3)));

			ClsTransferenciaSaidaFull copia = saida.Clone();
			saida.Itens[0].Qtd = 6m;

			Assert.Equal(4m, copia.Itens[0].Qtd);
		}

		/// <summary>Tax-conversion problems of two kinds on an invoice item (an unmapped CFOP and the PIS/COFINS notice) both reach the
		/// log text that the product registration writes without message boxes.</summary>
		[Fact]
		public void NotaEntrada_ErrosDeTiposDiferentesVoltamTodosNoTexto()
		{
			var erros = new global::JalneRo.Estoque.NotaEntrada.ExcConvertendoTributacao(new List<Exception>
			{
				new global::JalneRo.Estoque.NotaEntrada.ExcConvertendoCFOP("CFOP 5102 sem conversão."),
				new global::JalneRo.Estoque.NotaEntrada.ExcPisCofinsConvertidoAnteriormente("Atualize os valores de PIS/COFINS."),
			}, null);

			string texto = global::JalneRo.Estoque.NotaEntrada.ExcConvertendoTributacao.TratarExceptions(
				new List<global::JalneRo.Estoque.NotaEntrada.ExcConvertendoTributacao> { erros }, null, false);

			Assert.Contains("CFOP 5102 sem conversão.", texto);
			Assert.Contains("Atualize os valores de PIS/COFINS.", texto);
		}

		/// <summary>The product search of the stock screens opens with its filter and result boxes inside its window, above OK/Sair
		/// (under Mono they kept margins measured against the base search form's smaller window).</summary>
		[Fact]
		public void ProdutoBusca_CaixasDentroDaJanela() => ProdutoBuscaAberta(busca =>
		{
			System.Windows.Forms.Control resultados = busca.Controls["gbxResultadosBusca"], botoes = busca.Controls["pnlDefault"];
			Assert.True(resultados.Bottom <= botoes.Top && resultados.Right <= busca.ClientSize.Width && busca.Controls["gbxFiltros"].Right <= busca.ClientSize.Width);
		});

		/// <summary>A part of a description typed in the till's product box, which hands it to the search's default filter, lists that product alone
		/// (the search's description boxes kept digits only, and the till's "Feij" listed every product).</summary>
		[Fact]
		public void ProdutoBusca_FiltroPadraoComParteDaDescricao_SoOProduto()
		{
			var produto = Produto(_banco, "Feijão busca", 5m);
			ProdutoBuscaAberta(busca =>
			{
				// a "not found" box is closed as the user would
				var fechar = new System.Windows.Forms.Timer { Interval = 300 };
				fechar.Tick += (s, e) => { foreach (var dialogo in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f != busca && f.Visible && f.Modal).ToList()) dialogo.Close(); };
				fechar.Start();
				busca.FiltrarDefault(produto.Descricao.Substring(3));
				fechar.Dispose();
				Assert.Equal(produto.GetId(), ((ClsProduto)Assert.Single(busca.bdsProdutos.List.Cast<System.Data.DataRowView>())["Produto"]).GetId());
			});
		}

		/// <summary>Opens the product search as an administrator, as the stock screens do, and waits for its product list.</summary>
		private static void ProdutoBuscaAberta(Action<FrmProdutoBusca> pUso)
		{
			var anterior = global::JalneRo.Padroes.ClsConfig.Usuario;
			global::JalneRo.Padroes.ClsConfig.Usuario = new ClsUsuarioFull { Perfil = global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador };
			try
			{
				// the list reads the data cache that login loads (a cache left half-built by an earlier test is built again)
				if (ClsDados.GetInstancia().Produtos == null)
				{
					ClsDados.GetInstancia().FecharConexoes();
					ClsDados.GetInstancia();
				}
				using (var busca = new FrmProdutoBusca())
				{
					busca.Show();
					// the product list loads on a thread of the form's own: closed before it ends, the form's controls are gone under it
					var carga = (System.Threading.Thread)typeof(FrmProdutoBusca).GetField("_threadCarregarProdutos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(busca);
					for (var fim = DateTime.Now.AddSeconds(120); carga != null && carga.IsAlive && DateTime.Now < fim; System.Threading.Thread.Sleep(20))
						System.Windows.Forms.Application.DoEvents();
					pUso(busca);
				}
			}
			finally
			{
				global::JalneRo.Padroes.ClsConfig.Usuario = anterior;
			}
		}
	}
}
