using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using DevExpress.DataAccess.Sql;
using FenvoVex;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Comercial.Caixa;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using JalneRo.Financeiro.Comissao;
using JalneRo.Financeiro.GerenciaCarne;
using JalneRo.Cadastros.Cliente;
using JalneRo.Relatorios;
using JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral;
using JalneRo.Relatorios.Comercial.Venda.TicketMedio;
using JalneRo.Relatorios.Financeiro.ResumoCaixa;
using Microsoft.Reporting.WinForms;
using Npgsql;
using Tests.Schema;
using Xunit;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace Tests.JalneRo
{
	/// <summary>
	/// The main program's finance class over DaldeVio, and its reports: the data classes' queries on the scratch database and
	/// the RDLC layouts embedded in JalneRo.exe, rendered through the ReportViewer stand-in with that data.
	/// </summary>
	[Collection("BancoDados")]
	public class FinanceiroRelatoriosTests : IDisposable
	{
		private static readonly Assembly JalneRoExe = typeof(ClsFinanceiro).Assembly;
		private readonly ClsBancoDadosFixture _banco;
		private readonly ClsUsuarioFull _usuarioAnterior;
		private readonly string _sufixo = Guid.NewGuid().ToString("N").Substring(0, 8);

		public FinanceiroRelatoriosTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
			_usuarioAnterior = ClsConfig.Usuario;
		}

		/// <summary>
		/// ClsFinanceiro subscribes to DaldeVio's static LancamentoSaved: unhooked here so other tests' postings don't reach it.
		/// </summary>
		public void Dispose()
		{
			ClsFinanceiro.Destruct();
			if (ClsConfig.Usuario != _usuarioAnterior)
				ClsConfig.Usuario = _usuarioAnterior;
		}

		/// <summary>
		/// Code of this test's balance-sheet root accounts: the balance sheet takes the first root by code as assets and the last as
		/// liabilities, so these sort between "1" and "2" and leave both sides as the chart has them.
		/// </summary>
		private string RaizBalanco => "1T5" + _sufixo;

		private ClsUsuarioFull NovoUsuario(string pNome)
		{
			var usuario = new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Vendedor, Nome = pNome + " " + _sufixo, Login = "t5_" + pNome + _sufixo, Senha = "senha", ConfirmarSenha = "senha", LoginHabilitado = true };
			usuario.Save();
			return usuario;
		}

		private long Inserir(string pSql, params (string Nome, object Valor)[] pParametros)
		{
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var comando = new NpgsqlCommand(pSql, conexao);
				foreach (var p in pParametros)
					comando.Parameters.AddWithValue(p.Nome, p.Valor ?? DBNull.Value);
				return Convert.ToInt64(comando.ExecuteScalar());
			}
		}

		/// <summary>Renders an embedded layout of JalneRo with the data sources under the names its form gives them; returns the PDF text.</summary>
		private static string Desenhar(string pRecurso, params (string Nome, IEnumerable Valor)[] pFontes)
		{
			var relatorio = new LocalReport { ReportEmbeddedResource = pRecurso };
			foreach (var fonte in pFontes)
				relatorio.DataSources.Add(new ReportDataSource { Name = fonte.Nome, Value = fonte.Valor });
			byte[] pdf = relatorio.Render("PDF", null, out _, out _, out _, out _, out _);
			return Encoding.GetEncoding(28591).GetString(pdf);
		}

		/// <summary>
		/// Logs the user in (ClsConfig.Usuario, which LancamentoSaved stamps on every posting) and starts the program's finance class
		/// over the database. A login reconnects, and the finance class refuses a new connection, so it is rebuilt after.
		/// </summary>
		private static void Entrar(ClsUsuarioFull pUsuario)
		{
			ClsFinanceiro.Destruct();
			ClsConfig.Usuario = pUsuario;
			ClsFinanceiro.GetInstancia();
		}

		/// <summary>
		/// Posts a sale of pValor in pParcelas monthly parcels through ClsLancamentoFull as the program does, from pOrigem into pDestino
		/// (by default an income and a cash account of this test); pColuna/pValorColuna tie it to its row (id_caixa).
		/// </summary>
		private ClsLancamentoFull LancarVenda(ClsUsuarioFull pUsuario, DateTime pData, decimal pValor, TiposLancamentoFonte pTipo, long pIdTipo, string pColuna = null, string pValorColuna = null,
			Func<ClsPlanoDeContasItem> pDestino = null, int pParcelas = 1, Func<ClsPlanoDeContasItem> pOrigem = null)
		{
			Entrar(pUsuario);
			string origem = "8.5." + _sufixo, destino = RaizBalanco + ".6";
			if (Inserir("SELECT COUNT(*) FROM pc_itens WHERE pc_codigo = @c", ("c", origem)) == 0)
			{
				new ClsPlanoDeContasItem(origem, null, "Vendas T5", true, new List<ClsPlanoDeContasItem>(), true).Save();
				new ClsPlanoDeContasItem(destino, null, "Caixa T5", false, new List<ClsPlanoDeContasItem>(), true).Save();
			}
			var lanc = new ClsLancamentoFull(new ClsLancamento(0, pData, 0m, null, null), null, null, null, false);
			lanc.Fonte.Add(new ClsLancamentoFonte(0, pOrigem?.Invoke() ?? ClsPlanoDeContasItem.GetByCodigo(origem, false), "", pValor, pTipo, pIdTipo, null, lanc));
			ClsPlanoDeContasItem caixa = pDestino?.Invoke() ?? ClsPlanoDeContasItem.GetByCodigo(destino, false);
			for (int i = 1; i <= pParcelas; i++)
				lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, pValor / pParcelas, pData.AddMonths(pParcelas > 1 ? i : 0), null, caixa, "T5", null, caixa.Flutuante, false, lanc));
			lanc.Save(pColuna, pValorColuna);
			return lanc;
		}

		[Fact]
		public void LancamentoPeloFinanceiroGuardaClienteEUsuario()
		{
			long idCliente = Inserir("INSERT INTO cliente (cliente_codigo, nome, pessoa_fisica, inativo, limite_credito, id_cidade) VALUES (@c, @n, true, false, 0, (SELECT min(id_cidade) FROM cidade)) RETURNING id_cliente",
				("c", "T5F" + _sufixo), ("n", "Cliente T5"));
			ClsUsuarioFull operador = NovoUsuario("Operador");

			ClsLancamentoFull lanc = LancarVenda(operador, DateTime.Today, 42m, TiposLancamentoFonte.cliente, idCliente);

			Assert.Equal(operador.GetId(), Convert.ToInt64(_banco.Consultar("SELECT id_usuario FROM pc_lancamento WHERE id_pc_lancamento = @id", ("id", lanc.GetId()))));
			Assert.Equal(idCliente, Convert.ToInt64(_banco.Consultar("SELECT id_cliente FROM pc_lancamento_fonte WHERE id_pc_lancamento = @id", ("id", lanc.GetId()))));
		}

		/// <summary>
		/// A sale of 200 (items at 5% commission) posted for its cash row: the commission screen's query lists its parcel as not
		/// generated, generating it (the items' own rates) gives 10, and the settlement of that seller then lists it, and lists it no more as not generated;
		/// settled, it leaves the seller's pending list.
		/// </summary>
		[Fact]
		public void ComissaoDaVendaGeradaEListadaParaAcerto()
		{
			ClsUsuarioFull vendedor = NovoUsuario("Comissao");
			var dia = new DateTime(2034, 3, 1).AddDays(new Random().Next(200));
			long venda = Inserir("INSERT INTO negociacao (data, id_usuario, nome_usuario, valor_total_venda, venda) VALUES (@d, @u, @n, 200, true) RETURNING id_negociacao",
				("d", dia), ("u", vendedor.GetId()), ("n", vendedor.Nome));
			Inserir("INSERT INTO negociacao_item_vendido (id_negociacao, preco_bruto_unitario, qtd, desconto_percentual, valor_acrescimo_padrao, comissao_vendedor, venda) VALUES (@id, 100, 2, 0, 0, 5, true) RETURNING id_negociacao",
				("id", venda));
			long caixa = Inserir("INSERT INTO caixa (data_hora, id_negociacao, id_usuario, venda) VALUES (@d, @id, @u, true) RETURNING id_caixa", ("d", dia), ("id", venda), ("u", vendedor.GetId()));
			LancarVenda(vendedor, dia, 200m, TiposLancamentoFonte.outros, 0, "id_caixa", caixa.ToString());

			ClsComissaoNaoGerada naoGerada = Assert.Single(ClsComissaoNaoGerada.Get(dia, dia, vendedor.GetId(), true));
			naoGerada.Gerar(true);
			Assert.True(naoGerada.geradoComSucesso);

			var acerto = new ClsComissaoAcertoFull();
			acerto.SetVendedor(vendedor);
			ClsComissaoAcertoItem item = Assert.Single(acerto.GetAllItens());
			Assert.Equal((10m, 5m), (item.ValorOriginal, item.PercentualComissao));
			Assert.Empty(ClsComissaoNaoGerada.Get(dia, dia, vendedor.GetId(), true));

			// Settled whole, it is pending no more.
			item.ValorAcertar = 10m;
			acerto.SetId(Inserir("INSERT INTO pc_comissao_acerto (id_usuario, valor_total) VALUES (@u, 10) RETURNING id_pc_comissao_acerto", ("u", vendedor.GetId())));
			item.Save();
			var seguinte = new ClsComissaoAcertoFull();
			seguinte.SetVendedor(vendedor);
			Assert.Empty(seguinte.GetAllItens());
		}

		/// <summary>
		/// The settlement screen: a cash sale's commission is listed at once (its parcel is settled when posted; it showed only
		/// with the tick), one of a sale on a receivable not yet settled shows once "Incluir lançamentos não liquidados" is
		/// ticked (the list stayed as first read).
		/// </summary>
		[Fact]
		public void AcertoDeComissaoTelaListaPendentes()
		{
			ClsUsuarioFull vendedor = NovoUsuario("ComTela");
			var dia = DateTime.Today;
			long venda = Inserir("INSERT INTO negociacao (data, id_usuario, nome_usuario, valor_total_venda, venda) VALUES (@d, @u, @n, 200, true) RETURNING id_negociacao",
				("d", dia), ("u", vendedor.GetId()), ("n", vendedor.Nome));
			Inserir("INSERT INTO negociacao_item_vendido (id_negociacao, preco_bruto_unitario, qtd, desconto_percentual, valor_acrescimo_padrao, comissao_vendedor, venda) VALUES (@id, 100, 2, 0, 0, 5, true) RETURNING id_negociacao",
				("id", venda));
			long caixa = Inserir("INSERT INTO caixa (data_hora, id_negociacao, id_usuario, venda) VALUES (@d, @id, @u, true) RETURNING id_caixa", ("d", dia), ("id", venda), ("u", vendedor.GetId()));
			LancarVenda(vendedor, dia, 200m, TiposLancamentoFonte.outros, 0, "id_caixa", caixa.ToString());
			long caixaPrazo = Inserir("INSERT INTO caixa (data_hora, id_negociacao, id_usuario, venda) VALUES (@d, @id, @u, true) RETURNING id_caixa", ("d", dia), ("id", venda), ("u", vendedor.GetId()));
			new ClsPlanoDeContasItem(RaizBalanco + ".8", null, "A receber T5", false, new List<ClsPlanoDeContasItem>(), true, true).Save();
			LancarVenda(vendedor, dia, 200m, TiposLancamentoFonte.outros, 0, "id_caixa", caixaPrazo.ToString(), () => ClsPlanoDeContasItem.GetByCodigo(RaizBalanco + ".8", false));
			Assert.All(ClsComissaoNaoGerada.Get(dia, dia, vendedor.GetId(), true), c => c.Gerar(true));

			using (var frm = new FrmComissaoAcerto())
			{
				frm.Show();
				frm.btnNovo_Click(null, EventArgs.Empty);
				typeof(FrmComissaoAcerto).GetMethod("frmVendedorFinanceiroBusca_btnInAltClick_user", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { vendedor, EventArgs.Empty });
				System.Windows.Forms.Application.DoEvents();
				var grade = (System.Windows.Forms.DataGridView)frm.Controls.Find("dtgItens", true).Single();
				Assert.Equal(1, grade.Rows.Count);
				((System.Windows.Forms.CheckBox)frm.Controls.Find("chkIncluirNaoLiquidados", true).Single()).CheckState = System.Windows.Forms.CheckState.Checked;
				System.Windows.Forms.Application.DoEvents();
				Assert.Equal(2, grade.Rows.Count);
				frm.EstadoInativo();
			}
		}

		/// <summary>
		/// The settlement grid made editable by Novo takes the tick and the amount to pay, its figures stay read-only (under Mono
		/// every column kept the designer's read-only flag).
		/// </summary>
		[Fact]
		public void AcertoDeComissaoNovoMarcaEInformaValor()
		{
			ClsConfig.Usuario = new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Administrador };
			using (var frm = new FrmComissaoAcerto())
			{
				frm.Show();
				frm.btnNovo_Click(null, EventArgs.Empty);
				var grade = (System.Windows.Forms.DataGridView)frm.Controls.Find("dtgItens", true).Single();
				Assert.Equal(new[] { "Selecionado", "ValorAcertar" },
					grade.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(c => !c.ReadOnly).Select(c => c.DataPropertyName));
				frm.EstadoInativo();
			}
		}

		/// <summary>
		/// The settlement screen's Obs takes text (it kept only the digits typed in it).
		/// </summary>
		[Fact]
		public void AcertoDeComissaoObsAceitaTexto()
		{
			ClsConfig.Usuario = new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Administrador };
			using (var frm = new FrmComissaoAcerto())
			{
				var obs = (global::FenvoVex.Componentes.TextBoxDefault)frm.Controls.Find("txtObs", true).Single();
				obs.Text = "Pago em 2x";
				Assert.Equal("Pago em 2x", obs.Text);
			}
		}

		/// <summary>
		/// The settlement screen's Buscar: a settlement picked in its search list opens on the screen with its seller (the list offered
		/// several picks with ticks that could not be set, so "Nenhum item selecionado" came back).
		/// </summary>
		[Fact]
		public void AcertoDeComissaoEncontradoPelaBusca()
		{
			ClsUsuarioFull vendedor = NovoUsuario("ComBusca");
			var dia = DateTime.Today;
			long venda = Inserir("INSERT INTO negociacao (data, id_usuario, nome_usuario, valor_total_venda, venda) VALUES (@d, @u, @n, 200, true) RETURNING id_negociacao",
				("d", dia), ("u", vendedor.GetId()), ("n", vendedor.Nome));
			Inserir("INSERT INTO negociacao_item_vendido (id_negociacao, preco_bruto_unitario, qtd, desconto_percentual, valor_acrescimo_padrao, comissao_vendedor, venda) VALUES (@id, 100, 2, 0, 0, 5, true) RETURNING id_negociacao",
				("id", venda));
			long caixa = Inserir("INSERT INTO caixa (data_hora, id_negociacao, id_usuario, venda) VALUES (@d, @id, @u, true) RETURNING id_caixa", ("d", dia), ("id", venda), ("u", vendedor.GetId()));
			LancarVenda(vendedor, dia, 200m, TiposLancamentoFonte.outros, 0, "id_caixa", caixa.ToString());
			Assert.Single(ClsComissaoNaoGerada.Get(dia, dia, vendedor.GetId(), true)).Gerar(true);
			long acerto = Inserir("INSERT INTO pc_comissao_acerto (id_usuario, valor_total, obs, data_hora_inicial, data_hora_final) VALUES (@u, 10, @o, @d, @d) RETURNING id_pc_comissao_acerto",
				("u", vendedor.GetId()), ("o", "Acerto " + _sufixo), ("d", dia));
			Inserir("INSERT INTO pc_comissao_acerto_item (id_pc_comissao_acerto, id_pc_comissao_gerada, valor) SELECT @a, g.id_pc_comissao_gerada, 10 FROM pc_comissao_gerada g JOIN pc_lancamento_parcela p USING (id_pc_lancamento_parcela) JOIN pc_lancamento l USING (id_pc_lancamento) WHERE l.id_caixa = @c RETURNING id_pc_comissao_acerto",
				("a", acerto), ("c", caixa));

			using (var frm = new FrmComissaoAcerto())
			{
				frm.Show();
				frm.btnBuscar_Click(null, EventArgs.Empty);
				System.Windows.Forms.Application.DoEvents();
				var busca = (FrmComissaoAcertoBusca)frm.FrmModeloBusca;
				Assert.False(busca.MultiSelect_User);
				busca.btnFiltrar_Click(null, EventArgs.Empty);
				busca.GetBindingSource().Position = busca.GetBindingSource().List.Cast<ClsComissaoAcerto>().ToList().FindIndex(a => a.GetId() == acerto);
				busca.btnInAlt_Click(null, EventArgs.Empty);
				System.Windows.Forms.Application.DoEvents();
				Assert.Equal("Acerto " + _sufixo, frm.Controls.Find("txtObs", true).Single().Text);
				// the seller's search box takes whole numbers: the seller's name it is bound to still shows
				Assert.Equal(vendedor.Nome, frm.Controls.Find("uscVendedor", true).Single().Text);
				frm.EstadoInativo();
			}
		}

		/// <summary>
		/// The simple entry form of the customer screen, on a payable entry (an expense, debit-side origin) with "Boleto" chosen as
		/// destination: the parcel goes to the payable slip account of the finance settings, not to the receivable one.
		/// </summary>
		[Fact]
		public void LancamentoSimplesAPagarNoBoletoVaiParaOBoletoAPagar()
		{
			Entrar(NovoUsuario("Boleto"));
			string pai = RaizBalanco + ".9";
			new ClsPlanoDeContasItem(pai, null, "Boletos T5", false, new List<ClsPlanoDeContasItem>(), true).Save();
			new ClsPlanoDeContasItem(pai + ".1", pai, "Boleto a receber T5", false, new List<ClsPlanoDeContasItem>(), true, true).Save();
			new ClsPlanoDeContasItem(pai + ".2", pai, "Boleto a pagar T5", false, new List<ClsPlanoDeContasItem>(), false, true).Save();
			Inserir("UPDATE dados_empresa SET pc_item_boleto = COALESCE(pc_item_boleto, @r), pc_item_boleto_pagar = COALESCE(pc_item_boleto_pagar, @p) RETURNING 0",
				("r", pai + ".1"), ("p", pai + ".2"));
			ClsFinanceiroAdm.GetInstancia().Atualizar();
			var despesa = new ClsPlanoDeContasItem("4.9." + _sufixo, null, "Despesas T5", true, new List<ClsPlanoDeContasItem>(), false);
			var lanc = new ClsLancamentoFull(new ClsLancamento(0, DateTime.Today, 0m, null, null), null, null, new List<ClsLancamentoAdicional>(), false);
			lanc.Fonte.Add(new ClsLancamentoFonte(0, despesa, "", 50m, TiposLancamentoFonte.outros, 0, null, lanc));
			lanc.Parcelas.Add(new ClsLancamentoParcela(lanc));

			using (var tela = new global::JalneRo.Financeiro.Lancamento.FrmLancamentoSimple(lanc, false))
			{
				((System.Windows.Forms.ComboBox)tela.GetType().GetField("cmbDestinos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela)).SelectedIndex = 2;
				tela.GetType().GetMethod("AtualizarDestino", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, null);
			}

			Assert.Equal(ClsFinanceiroAdm.GetInstancia().GetBoletoPagar().Codigo, lanc.Parcelas[0].GetDestinoPc().Codigo);
		}

		/// <summary>
		/// A sale on credit to a customer in two promissory-note parcels (the account set as "Nota Prom. a Receber", made here when
		/// none is set) posted for its cash row: the store-credit booklet screen lists that sale with both parcels for that customer.
		/// </summary>
		[Fact]
		public void CarneListaAsParcelasAReceberDaVendaDoCliente()
		{
			ClsUsuarioFull vendedor = NovoUsuario("Carne");
			long idCliente = Inserir("INSERT INTO cliente (cliente_codigo, nome, pessoa_fisica, inativo, limite_credito, id_cidade) VALUES (@c, 'Cliente Carne T5', true, false, 0, (SELECT min(id_cidade) FROM cidade)) RETURNING id_cliente", ("c", "T5K" + _sufixo));
			long venda = Inserir("INSERT INTO negociacao (data, id_usuario, id_cliente, valor_total_venda, venda, venda_codigo) VALUES (@d, @u, @cli, 90, true, @cod) RETURNING id_negociacao",
				("d", DateTime.Today), ("u", vendedor.GetId()), ("cli", idCliente), ("cod", 9000000L + new Random().Next(999999)));
			long caixa = Inserir("INSERT INTO caixa (id_negociacao, id_usuario, venda) VALUES (@id, @u, true) RETURNING id_caixa", ("id", venda), ("u", vendedor.GetId()));
			Func<ClsPlanoDeContasItem> promissorias = () =>
			{
				if (ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber() == null)
				{
					new ClsPlanoDeContasItem(RaizBalanco + ".7", null, "Promissórias T5", false, new List<ClsPlanoDeContasItem>(), true, true).Save();
					Inserir("UPDATE dados_empresa SET pc_item_nota_promissoria_receber = @c WHERE pc_item_nota_promissoria_receber IS NULL RETURNING 0", ("c", RaizBalanco + ".7"));
					ClsFinanceiroAdm.GetInstancia().Atualizar();
				}
				return ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaReceber();
			};
			LancarVenda(vendedor, DateTime.Today, 90m, TiposLancamentoFonte.cliente, idCliente, "id_caixa", caixa.ToString(), promissorias, 2);

			var cliente = new ClsCliente(idCliente, "T5K" + _sufixo, "Cliente Carne T5", "", false, true, "", 0m, 0, true, "", "", 0m, new List<global::FenvoVex.Componentes.Fone.ClsFone>(), 0);
			ClsGerenciaCarne carne = ClsGerenciaCarne.Get(cliente, true);
			ClsGerenciaCarneCaixa venda1 = Assert.Single(carne.Caixas);
			Assert.Equal(new[] { 45m, 45m }, venda1.Parcelas.Select(p => p.Valor));
			Assert.Equal(2, carne.NParcelas);

			// A customer with no booklet leaves the shared connection free for the next search.
			var semCarne = new ClsCliente(-1, "T5S" + _sufixo, "Sem carnê", "", false, true, "", 0m, 0, true, "", "", 0m, new List<global::FenvoVex.Componentes.Fone.ClsFone>(), 0);
			Assert.Empty(ClsGerenciaCarne.Get(semCarne, true).Caixas);
			Assert.Single(ClsGerenciaCarne.Get(cliente, true).Caixas);
		}

		/// <summary>
		/// Sales by product, filtered as the screen does for a day without sales, twice: the search closes its reader, so the
		/// shared connection takes the next report (Npgsql 4 refused it: 'A command is already in progress').
		/// </summary>
		[Fact]
		public void VendasPorProdutoSemVendasDuasVezes()
		{
			var dia = new ClsPeriodo(new DateTime(1991, 1, 1), new DateTime(1991, 1, 1, 23, 59, 0));
			for (int i = 0; i < 2; i++)
				Assert.Empty(global::JalneRo.Relatorios.Comercial.Venda.VendaPorProduto.ClsRelVendaPorProduto.GetByFiltros(dia, new List<global::JalneRo.Cadastros.Fornecedor.ClsFornecedor>(), null, null, "Descrição", "A a Z",
					false, "", true, OpcaoFinalizacaoCaixaFiltro.QualquerOpcao, null,
					global::JalneRo.Relatorios.Comercial.Venda.VendaPorProduto.EnumTipoTributacaoProdutoFiltro.QualquerOpcao,
					global::JalneRo.Relatorios.Financeiro.TipoValorFiltro.Vendido, true,
					global::JalneRo.Relatorios.Comercial.Venda.VendaPorProduto.TipoAgrupamento.Nenhum, true, new List<global::JalneRo.Cadastros.Produto.ClsProduto>(), false, false, new List<ClsCaixa>(), new List<ClsCliente>()));
		}

		/// <summary>Stock movement report of a day (Relatórios > Estoque > Movimentação de estoque): the movements' view names each
		/// movement's kind, which the report orders and shows by (42703: column "tipo_movimento" does not exist).</summary>
		[Fact]
		public void MovimentacaoDeEstoqueNomeiaOTipo()
		{
			var dia = new ClsPeriodo(new DateTime(1991, 1, 1), new DateTime(1991, 1, 1, 23, 59, 0));
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // loaded at login in the program, before any report reads products through it
			Assert.All(global::JalneRo.Relatorios.Estoque.ProdutoMovimentacao.ClsRelProdutoMovimentacaoItem.Get(dia, new List<global::JalneRo.Cadastros.Produto.ClsProduto>()),
				item => Assert.False(string.IsNullOrEmpty(item.TipoMovimento)));
		}

		/// <summary>
		/// Cash summary of one operator: a cash sale of 80 posted through the finance class (which stamps the operator) from the
		/// automatic sale account into the automatic cash account is one cash sale of 80, and the layout renders with that summary.
		/// The summary refuses to run unless every automatic account but the fines is set: those still empty get accounts of this test (receivables and
		/// payables floating, as the booklet screen needs).
		/// </summary>
		[Fact]
		public void ResumoCaixaDoOperadorSomaAVendaAVistaEDesenha()
		{
			string[] colunas = { "pc_item_venda_origem", "pc_item_dinheiro", "pc_item_cheque_receber", "pc_item_cheque_pagar", "pc_item_boleto", "pc_item_boleto_pagar",
				"pc_item_nota_promissoria_receber", "pc_item_nota_promissoria_pagar", "pc_item_cartao", "pc_item_cheque", "pc_item_desconto_recebido",
				"pc_item_desconto_concedido", "pc_item_devolucao", "pc_item_sangria", "pc_item_suprimento", "pc_juro_recebido", "pc_item_acrescimo_recebido" };
			ClsUsuarioFull operador = NovoUsuario("Resumo");
			Entrar(operador);
			string pai = RaizBalanco + ".8";
			new ClsPlanoDeContasItem(pai, null, "Automáticas T5", false, new List<ClsPlanoDeContasItem>(), true).Save();
			for (int i = 0; i < colunas.Length; i++)
			{
				string codigo = pai + "." + i;
				bool aReceberOuPagar = colunas[i].Contains("receber") || colunas[i].Contains("pagar") || colunas[i].EndsWith("boleto") || colunas[i].EndsWith("cartao");
				new ClsPlanoDeContasItem(codigo, pai, "Automática T5 " + i, i == 0, new List<ClsPlanoDeContasItem>(), true, aReceberOuPagar).Save();
				Inserir("UPDATE dados_empresa SET " + colunas[i] + " = COALESCE(" + colunas[i] + ", @c) RETURNING 0", ("c", codigo));
			}
			// The fines account is optional on the finance settings screen.
			Inserir("UPDATE dados_empresa SET pc_multa_recebida = NULL RETURNING 0");
			ClsFinanceiroAdm.GetInstancia().Atualizar();
			var dia = new DateTime(2035, 2, 1).AddDays(new Random().Next(300));
			LancarVenda(operador, dia, 80m, TiposLancamentoFonte.outros, 0, pDestino: ClsFinanceiroAdm.GetInstancia().GetDinheiro, pOrigem: ClsFinanceiroAdm.GetInstancia().GetVendaOrigem);

			ClsResumoCaixa resumo = ClsResumoCaixa.Get(operador, null, dia, dia.AddDays(1).AddSeconds(-1), OpcaoFinalizacaoCaixaFiltro.QualquerOpcao);
			Assert.Equal((1, 80m), (resumo.QuantidadeVendas, resumo.TotalVendaBruta));
			string pdf = Desenhar("LinkPaf.Relatorios.Financeiro.ResumoCaixa.RptResumoCaixa.rdlc",
				("dsCabecalho", new[] { new ClsModeloCabecalho("Resumo das Movimentações de Caixa") }), ("dtsResumoCaixa", new[] { resumo }),
				("dtsEntradas", resumo.Entradas), ("dtsSaidas", resumo.Saidas), ("dtsFormasPagamento", resumo.FormasPagamento),
				("dtsCartoesDetalhado", resumo.CartoesDetalhado), ("dtsDetalhes", resumo.Detalhes));
			Assert.Contains("Vendas a vista", pdf);
		}

		/// <summary>
		/// Customer list of one salesman: only his active customers by name, the person-type filter, and the layout with those rows.
		/// ClsRelCliente is internal to JalneRo, so its Get is reached by reflection.
		/// </summary>
		[Fact]
		public void RelatorioClientesListaOsDoVendedorEDesenha()
		{
			ClsUsuarioFull vendedor = NovoUsuario("Vendedor");
			long cidade = Convert.ToInt64(_banco.Consultar("SELECT min(id_cidade) FROM cidade"));
			foreach (var (nome, fisica, inativo) in new[] { ("Zeta T5", true, false), ("Alfa T5", false, false), ("Beta T5", true, true) })
				Inserir(@"INSERT INTO cliente (cliente_codigo, nome, pessoa_fisica, inativo, id_cidade, id_usuario_ultimo_vendedor, logradouro, limite_credito)
					VALUES (@c, @n, @f, @i, @cid, @v, 'Rua T5', 0) RETURNING id_cliente",
					("c", nome + _sufixo), ("n", nome), ("f", fisica), ("i", inativo), ("cid", cidade), ("v", vendedor.GetId()));

			MethodInfo get = JalneRoExe.GetType("JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral.ClsRelCliente").GetMethod("Get");
			Func<TipoPessoaCliente, bool, object> relatorio = (tipo, inativos) => get.Invoke(null, new object[] { tipo, null, null, null, inativos, vendedor, null });
			Func<object, IList<IRelClienteItem>> clientes = rel => ((IEnumerable)rel.GetType().GetProperty("Clientes").GetValue(rel)).Cast<IRelClienteItem>().ToList();

			object ativos = relatorio(TipoPessoaCliente.Ambos, false);
			Assert.Equal(new[] { "Alfa T5", "Zeta T5" }, clientes(ativos).Select(c => c.Nome));
			Assert.Equal(new[] { "Beta T5", "Zeta T5" }, clientes(relatorio(TipoPessoaCliente.Fisica, true)).Select(c => c.Nome));

			string pdf = Desenhar("LinkPaf.Relatorios.Cadastros.Cliente.ClienteGeral.RptRelCliente.rdlc",
				("dsCabecalho", new[] { new ClsModeloCabecalho("Relatório de Clientes") }),
				("LinkPaf_Relatorios_Cadastros_Cliente_IRelClienteItem", (IEnumerable)ativos.GetType().GetProperty("Clientes").GetValue(ativos)),
				("LinkPaf_Relatorios_Cadastros_Cliente_IRelCliente", new[] { ativos }));
			Assert.Contains("Alfa T5", pdf);
			Assert.Contains("Zeta T5", pdf);
		}

		/// <summary>
		/// Relatórios > Cadastros > Clientes (XtraCliente): a customer's phones show as their numbers, not as the array's type name.
		/// </summary>
		[Fact]
		public void RelatorioClientesDoMenuMostraOsTelefones()
		{
			Inserir("INSERT INTO cliente (cliente_codigo, nome, pessoa_fisica, inativo, fone, limite_credito, id_cidade) VALUES (@c, 'Fone T5', true, false, @f, 0, (SELECT min(id_cidade) FROM cidade)) RETURNING id_cliente",
				("c", "F" + _sufixo), ("f", new[] { "(31) 1111-2222", "(31) 3333-4444" }));
			var xtra = new XtraCliente();
			var fonte = (SqlDataSource)xtra.DataSource;
			var conexao = new NpgsqlConnectionStringBuilder(_banco.ConnectionString);
			fonte.ConnectionParameters = global::QuaroTo.BancoDados.ClsBDPostgreSQL.GetParametersWithConnection(conexao.Host, conexao.Port.ToString(), conexao.Database, conexao.Username, conexao.Password);
			fonte.Fill(nome => xtra.Parameters[nome].Value);
			System.Data.DataRow linha = fonte.Result[xtra.DataMember].Table.Select("codigo = 'F" + _sufixo + "'").Single();
			Assert.Equal("(31) 1111-2222, (31) 3333-4444", linha["fone"]);
		}

		/// <summary>
		/// A report printed as its window's Imprimir does (ReportViewerDisplay: the viewer's PrintDialog, confirmed): the page's text
		/// reaches the printer (ClsFilaPdf).
		/// </summary>
		[Fact]
		public void RelatorioImpressoPeloBotaoImprimirSaiComOTexto()
		{
			DateTime inicio = DateTime.Now.AddSeconds(-1);
			var viewer = new ReportViewer();
			viewer.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Cadastros.Cliente.ClienteGeral.RptRelCliente.rdlc";
			viewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "dsCabecalho", Value = new[] { new ClsModeloCabecalho("Clientes impressos T5") } });
			viewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "LinkPaf_Relatorios_Cadastros_Cliente_IRelClienteItem", Value = new List<IRelClienteItem>() });
			viewer.LocalReport.DataSources.Add(new ReportDataSource { Name = "LinkPaf_Relatorios_Cadastros_Cliente_IRelCliente", Value = new object[0] });
			viewer.RefreshReport();
			var confirmar = new System.Windows.Forms.Timer { Interval = 500 };
			confirmar.Tick += (s, e) =>
			{
				var dialogo = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().LastOrDefault(f => f.AcceptButton != null && !f.InvokeRequired);
				if (dialogo != null) { confirmar.Stop(); dialogo.AcceptButton.PerformClick(); }
			};
			confirmar.Start();
			Assert.Equal(System.Windows.Forms.DialogResult.OK, viewer.PrintDialog());
			confirmar.Dispose();

			Assert.Contains("Clientes impressos T5", ClsFilaPdf.TextoImpresso(inicio, "Clientes impressos T5"));
		}

		/// <summary>
		/// Two sales of one salesman (100 and 50) and an inactivated one: ticket médio by salesman is 75 over 2 sales in the RDLC
		/// report's data class and its layout, and in the XtraReport built by ClsRelatorioTabela.Montar, whose query runs on the database.
		/// </summary>
		[Fact]
		public void TicketMedioPorVendedorNoRdlcENoXtra()
		{
			ClsUsuarioFull vendedor = NovoUsuario("Ticket");
			var dia = new DateTime(2033, 5, 10, 0, 0, 0).AddDays(new Random().Next(200));
			foreach (var (valor, inativa) in new[] { (100m, false), (50m, false), (999m, true) })
			{
				long venda = Inserir(@"INSERT INTO negociacao (data, id_usuario, nome_usuario, valor_total_venda, venda) VALUES (@d, @u, @n, @v, true)
					RETURNING id_negociacao", ("d", dia.AddHours(10)), ("u", vendedor.GetId()), ("n", vendedor.Nome), ("v", valor));
				Inserir("INSERT INTO caixa (data_hora, id_negociacao, id_usuario, inativo, venda) VALUES (@d, @id, @u, @i, true) RETURNING id_caixa",
					("d", dia.AddHours(10)), ("id", venda), ("u", vendedor.GetId()), ("i", inativa));
				Inserir(@"INSERT INTO negociacao_item_vendido (id_negociacao, preco_bruto_unitario, qtd, desconto_percentual, valor_acrescimo_padrao, venda)
					VALUES (@id, @p, 2, 0, 0, true) RETURNING id_negociacao_item_vendido", ("id", venda), ("p", valor / 2));
			}

			ClsRelTicketMedio rel = ClsRelTicketMedio.Get(TipoAgrupamento.Vendedor, new ClsPeriodo(dia, dia.AddDays(1)), vendedor, false, OpcaoFinalizacaoCaixaFiltro.QualquerOpcao);
			ClsRelTicketMedioItem item = Assert.Single(rel.Itens);
			Assert.Equal((vendedor.Nome, 2L, 150m, 75m), (item.Vendedor, item.QtdVendas, item.ValorTotal, item.TicketMedio));
			string pdf = Desenhar("LinkPaf.Relatorios.Comercial.Venda.TicketMedio.RptRelTicketMedio.rdlc",
				("dsTicketMedio", new[] { rel }), ("dsTicketMedioItem", rel.ItensComMes), ("dsCabecalho", new[] { new ClsModeloCabecalho("Ticket Médio") }));
			Assert.Contains(vendedor.Nome, pdf);

			var xtra = new XtraTicketMedio();
			xtra.Parameters["paramDataInicial"].Value = dia;
			xtra.Parameters["paramDataFinal"].Value = dia;
			var fonte = (SqlDataSource)xtra.DataSource;
			var conexao = new NpgsqlConnectionStringBuilder(_banco.ConnectionString);
			fonte.ConnectionParameters = global::QuaroTo.BancoDados.ClsBDPostgreSQL.GetParametersWithConnection(conexao.Host, conexao.Port.ToString(), conexao.Database, conexao.Username, conexao.Password);
			fonte.Fill(nome => xtra.Parameters[nome].Value);
			System.Data.DataRow linha = fonte.Result[xtra.DataMember].Table.Select("vendedor = '" + vendedor.Nome + "'").Single();
			Assert.Equal((2L, 150m, 75m), (Convert.ToInt64(linha["qtd_vendas"]), Convert.ToDecimal(linha["valor_total"]), Convert.ToDecimal(linha["ticket_medio"])));
		}

		/// <summary>
		/// Sales evolution (Relatórios > Comercial > Vendas > Evolução de vendas): the screen opens (Mono raised 'list position' while
		/// its interval lists bound to the report object), and two sales of 100 and 200 in one hour show as that hour's 300 in its layout.
		/// </summary>
		[Fact]
		public void EvolucaoDeVendasAbreESomaAsVendasDaHora()
		{
			var dia = new DateTime(2032, 2, 1, 10, 0, 0).AddDays(new Random().Next(300));
			foreach (var (minuto, valor) in new[] { (5, 100m), (40, 200m) })
			{
				long venda = Inserir("INSERT INTO negociacao (data, valor_total_venda, venda) VALUES (@d, @v, true) RETURNING id_negociacao", ("d", dia.AddMinutes(minuto)), ("v", valor));
				Inserir("INSERT INTO caixa (data_hora, id_negociacao, venda) VALUES (@d, @id, true) RETURNING id_caixa", ("d", dia.AddMinutes(minuto)), ("id", venda));
				Inserir(@"INSERT INTO negociacao_item_vendido (id_negociacao, preco_bruto_unitario, qtd, desconto_percentual, valor_acrescimo_padrao, venda)
					VALUES (@id, @p, 1, 0, 0, true) RETURNING id_negociacao_item_vendido", ("id", venda), ("p", valor));
			}
			ClsConfig.Usuario = new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Administrador };
			using (new global::JalneRo.Relatorios.Comercial.Venda.Evolucao.FrmRelVendaEvolucao()) { }

			var rel = new global::JalneRo.Relatorios.Comercial.Venda.Evolucao.ClsRelVendaEvolucao();
			rel.Filtrar(new ClsPeriodo(dia.Date, dia.Date.AddDays(1).AddSeconds(-1)), new List<global::JalneRo.Cadastros.Produto.ClsProduto>(), OpcaoFinalizacaoCaixaFiltro.QualquerOpcao,
				global::JalneRo.Relatorios.Comercial.Venda.Evolucao.EnumTipoNegociacao.Ambos, null);
			string pdf = Desenhar("JalneRo.Relatorios.Comercial.Venda.Evolucao.RptRelVendaEvolucao.rdlc",
				("dsVendaEvolucaoItem", rel.Itens), ("dsVendaEvolucao", new[] { rel }), ("dsCabecalho", new[] { new ClsModeloCabecalho("Evolução") }));
			Assert.Contains("300,00", pdf);
			Assert.DoesNotContain("200,00", pdf);
		}

		/// <summary>
		/// Every .rdlc embedded in JalneRo.exe parses, each data set its items name is declared, and each data set it declares is
		/// supplied, under that name, by every source file that loads it (ReportEmbeddedResource = "..."), so no screen
		/// opens a layout that lacks its data.
		/// </summary>
		[Fact]
		public void TodoRdlcEmbutidoRecebeOsConjuntosQueDeclara()
		{
			string fontes = Path.Combine(Path.GetDirectoryName(new Uri(typeof(FinanceiroRelatoriosTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "JalneRo", "src");
			var codigo = Directory.GetFiles(fontes, "*.cs", SearchOption.AllDirectories)
				.Select(f => Regex.Replace(File.ReadAllText(f), "\"\\s*\\+\\s*\"", "")).Where(t => t.Contains("ReportEmbeddedResource")).ToList();
			var falhas = new List<string>();
			string[] recursos = JalneRoExe.GetManifestResourceNames().Where(r => r.EndsWith(".rdlc")).ToArray();
			Assert.NotEmpty(recursos);
			foreach (string recurso in recursos)
			{
				XDocument rdlc;
				using (Stream s = JalneRoExe.GetManifestResourceStream(recurso)) rdlc = XDocument.Load(s);
				var declarados = rdlc.Descendants().Where(e => e.Name.LocalName == "DataSet").Select(e => (string)e.Attribute("Name")).ToList();
				foreach (string usado in rdlc.Descendants().Where(e => e.Name.LocalName == "DataSetName").Select(e => e.Value).Distinct().Except(declarados))
					falhas.Add(recurso + ": usa o conjunto não declarado " + usado);
				foreach (string texto in codigo.Where(t => t.Contains("ReportEmbeddedResource = \"" + recurso + "\"")))
				{
					var fornecidos = Regex.Matches(texto, "\\.Name = \"([^\"]+)\"|ReportDataSource\\(\"([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value + m.Groups[2].Value);
					foreach (string faltante in declarados.Except(fornecidos))
						falhas.Add(recurso + ": o código não fornece " + faltante);
				}
			}
			Assert.Empty(falhas);
		}
	}
}
