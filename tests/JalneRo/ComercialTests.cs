using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using DaldeVio.Financeiro.PlanoDeContas;
using GarvoTro.Migrations.Services;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.OutrasOperacoes;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Npgsql;
using Tests.Schema;
using Xunit;

namespace Tests.JalneRo
{
	/// <summary>
	/// The point-of-sale jobs through the classes the sale screens call: pre-sale and sale saved and read back, the discount rules,
	/// the till, payments at the till, service orders and table service; on the scratch database, rows of its own (codes "T2-...").
	/// </summary>
	[Collection("BancoDados")]
	public partial class ComercialTests
	{
		private readonly ClsBancoDadosFixture _banco;

		public ComercialTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
			// as the program does at start-up (MDI.Program Main) and in its database update (ClsBDPostgreSQL.AtualizaBDNFSe): the NFS-e tables a sale reads
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Initialize();
			global::JalneRo.Comercial.NFSe.ClsNFSeFrameworkInk.Get<INFSeMigrationService>().AtualizarBD();
			// this station registered as a till, as the negotiation settings form does
			if (!ClsConfigNegociacao.GetInstancia().CaixaUnico && ClsConfigNegociacao.GetInstancia().Caixas.All(c => c.NomeEstacao != new ClsConfigNegociacaoCaixa().NomeEstacao))
				new ClsConfigNegociacaoCaixa().Save();
			if (ClsConfig.Usuario == null || ClsConfig.Usuario.Login != "t2_caixa")
			{
				if (Convert.ToInt64(banco.Consultar("SELECT count(*) FROM usuario WHERE login_usuario = 't2_caixa'")) == 0)
					new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Administrador, Nome = "T2 Caixa", Login = "t2_caixa", Senha = "t2", ConfirmarSenha = "t2", LoginHabilitado = true }.Save();
				ClsFinanceiro.Destruct();
				ClsConfig.Usuario = ClsUsuarioFull.Get("t2_caixa", "t2", false);
				ClsFinanceiro.GetInstancia();
			}
			ContasAutomaticas();
		}

		/// <summary>
		/// The automatic accounts the till posts to ("Contas Automáticas" of the finance settings): those still unset get accounts of
		/// this class (sale origin in the income statement; receivables, payables, slips and cards floating).
		/// </summary>
		private void ContasAutomaticas()
		{
			string[] colunas = { "pc_item_venda_origem", "pc_item_dinheiro", "pc_item_cheque_receber", "pc_item_cheque_pagar", "pc_item_boleto", "pc_item_boleto_pagar",
				"pc_item_nota_promissoria_receber", "pc_item_nota_promissoria_pagar", "pc_item_cartao", "pc_item_cheque", "pc_item_desconto_recebido",
				"pc_item_desconto_concedido", "pc_item_devolucao", "pc_item_sangria", "pc_item_suprimento", "pc_juro_recebido", "pc_item_acrescimo_recebido",
				"pc_multa_recebida", "pc_item_acrescimo_concedido", "pc_item_pix", "pc_item_outros", "pc_item_liquidacao_boleto", "pc_item_resgate_pontos" };
			if (Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM pc_itens WHERE pc_codigo = '8.2'")) > 0)
				return;
			// under a result-side root: the balance sheet takes the only two balance-side roots as assets and liabilities
			new ClsPlanoDeContasItem("8.2", null, "Automáticas T2", true, new List<ClsPlanoDeContasItem>(), true).Save();
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				for (int i = 0; i < colunas.Length; i++)
				{
					string codigo = "8.2." + i;
					bool flutuante = colunas[i].Contains("receber") || colunas[i].Contains("pagar") || colunas[i].EndsWith("boleto") || colunas[i].EndsWith("cartao");
					// the discount given and the returns are results on the debit side, as a sale's discount or return posts them
					bool debito = colunas[i] == "pc_item_desconto_concedido" || colunas[i] == "pc_item_devolucao";
					// payables are liabilities (debit side), as a till's payment of one reads them
					new ClsPlanoDeContasItem(codigo, "8.2", "Automática T2 " + i, i == 0 || debito, new List<ClsPlanoDeContasItem>(), !debito && !colunas[i].Contains("pagar"), flutuante).Save();
					var cmd = new NpgsqlCommand("UPDATE dados_empresa SET " + colunas[i] + " = COALESCE(" + colunas[i] + ", @c)", conexao);
					cmd.Parameters.AddWithValue("c", codigo);
					cmd.ExecuteNonQuery();
				}
			}
			ClsFinanceiroAdm.GetInstancia().Atualizar();
		}

		/// <summary>A product of its own, built and saved as the program builds its own financial products (ClsProduto.CriarProdutoFinanceiro).</summary>
		private ClsProduto Produto(decimal pPreco, decimal pPercDesconto = 0m, global::JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao pPontoImpressao = null)
		{
			string codigo = "T2" + Guid.NewGuid().ToString("N").Substring(0, 8);
			var empresa = ClsDadosEmpresa.GetInstancia();
			var produto = new ClsProdutoFull()
			{
				Codigo = codigo,
				CEAN = "SEM GTIN",
				CEANTrib = "SEM GTIN",
				Descricao = "Produto " + codigo,
				DescricaoResumida = codigo,
				CodNcm = "00000000",
				Unidade = ClsUnidade.GetOrCreateUnidadePadrao(),
				PrecoVenda = pPreco,
				PercDesconto = pPercDesconto,
				Fornecedor = ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
				Grupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno(),
				Subgrupo = ClsGrupoFull.GetOrCreateGrupoUsoInterno().SubGrupos.FirstOrDefault(),
				OrigemMercadoria = ClsIcmsOrigem.GetDefault(),
				InformarIcms = true,
				SitTribICMS = empresa.RegimeTributario.IsRegimeNormal ? ClsSitTribIcms.GetByCstCsosn("90") : ClsSitTribIcms.GetByCstCsosn("900"),
				InformarPis = true,
				SitTribPis = ClsSitTribPis.Get("08", empresa.IncidenciaTributaria),
				InformarCofins = true,
				SitTribCofins = ClsSitTribCofins.Get("08", empresa.IncidenciaTributaria),
				PontoImpressao = pPontoImpressao,
			};
			produto.Save();
			// into the program's product cache, as a product saved on a return is (ClsNegociacaoItemDevolvido)
			if (ClsDados.GetInstancia().Produtos.Rows.Find(produto.GetId()) == null)
				ClsDados.GetInstancia().AdicionarProduto(produto);
			return ClsProduto.GetById(produto.GetId());
		}

		private ClsNegociacaoFull Negociacao(TipoCaixa pTipo, ClsProduto pProduto, decimal pQtd)
		{
			var negociacao = new ClsNegociacaoFull(pTipo);
			negociacao.SetUsuario((ClsUsuario)ClsConfig.Usuario);
			var item = new ClsNegociacaoItemVendido(negociacao, pProduto);
			item.Qtd = pQtd;
			negociacao.AddNewItemVendido(item, false);
			return negociacao;
		}

		[Fact]
		public void PreVenda_SalvaELidaDeVolta_ComItensETotal()
		{
			var preVenda = Negociacao(TipoCaixa.PreVenda, Produto(12.50m), 2);
			preVenda.Save(true);

			var lida = ClsNegociacaoFull.GetById(preVenda.GetId());
			Assert.True(lida.CodPreVenda > 0);
			Assert.Equal(25m, lida.ValorTotalNegociacao);
			Assert.Equal(2m, lida.ItensVendidos.Single().Qtd);
			Assert.Contains(ClsNegociacaoFull.GetPreVendasPendentes(DateTime.Now.AddDays(1)), n => n.GetId() == preVenda.GetId());
		}

		[Fact]
		public void DescontoEAcrescimo_DoItem_ValemNoTotalDaNegociacao()
		{
			var negociacao = Negociacao(TipoCaixa.PreVenda, Produto(20m), 3);
			var item = negociacao.ItensVendidos.Single();

			item.DescontoPercentual = 10;
			Assert.Equal(54m, item.PrecoLiquidoTotal);
			Assert.Equal(54m, negociacao.ValorTotalNegociacao);

			item.PrecoLiquidoUnitario = 25m;
			Assert.Equal(0m, item.DescontoPercentual);
			Assert.Equal(75m, negociacao.ValorTotalNegociacao);

			Assert.Throws<Exception>(() => item.DescontoPercentual = -5);
		}

		[Fact]
		public void PreVenda_Excluida_NaoEstaMaisPendente()
		{
			var preVenda = Negociacao(TipoCaixa.PreVenda, Produto(8m), 1);
			preVenda.Save(true);

			ClsNegociacaoFull.GetById(preVenda.GetId()).Delete();

			Assert.Equal(0L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM negociacao WHERE id_negociacao = " + preVenda.GetId())));
			Assert.DoesNotContain(ClsNegociacaoFull.GetPreVendasPendentes(DateTime.Now.AddDays(1)), n => n.GetId() == preVenda.GetId());
		}

		/// <summary>A pre-sale made from a service order's product (FrmOS's Orçar, ClsNegociacaoFull.AddOS), deleted: the order's total is zeroed.</summary>
		[Fact]
		public void PreVendaDaOS_Excluida_ZeraOTotalDaOS()
		{
			var produto = Produto(10m);
			long idOs = Convert.ToInt64(_banco.Consultar("INSERT INTO os (valor_total) VALUES (10) RETURNING id_os"));
			long idOsProduto = Convert.ToInt64(_banco.Consultar("WITH e AS (INSERT INTO os_equipamento_item (id_os) VALUES (@os) RETURNING id_os_equipamento_item) " +
				"INSERT INTO os_produto (id_os_equipamento_item, id_produto, qtd, valor_total) SELECT id_os_equipamento_item, @p, 1, 10 FROM e RETURNING id_os_produto", ("os", idOs), ("p", produto.GetId())));
			var preVenda = new ClsNegociacaoFull(TipoCaixa.PreVenda);
			preVenda.SetUsuario((ClsUsuario)ClsConfig.Usuario);
			preVenda.AddNewItemVendido(new ClsNegociacaoItemVendido(preVenda, produto, 1, 0, 0, 10m, 0, idOsProduto, 0, produto.CodNcm, null, false, false, produto.Descricao), false);
			preVenda.Save(true);

			ClsNegociacaoFull.GetById(preVenda.GetId()).Delete();

			Assert.Equal(0m, Convert.ToDecimal(_banco.Consultar("SELECT valor_total FROM os WHERE id_os = @id", ("id", idOs))));
		}

		/// <summary>
		/// Two pre-sales merged (Opções > Mesclar negociações, the merged sale saved): the stock is moved by the merged sale alone, the
		/// merged ones' items going with them.
		/// </summary>
		[Fact]
		public void PreVendas_Mescladas_EstoqueSoDaVendaMesclada()
		{
			var produto = Produto(10m);
			var preVendas = new List<ClsNegociacaoFull> { Negociacao(TipoCaixa.PreVenda, produto, 1), Negociacao(TipoCaixa.PreVenda, produto, 1) };
			preVendas.ForEach(p => p.Save(true));

			ClsNegociacaoFull.MesclarNegociacoes(preVendas.Select(p => ClsNegociacaoFull.GetById(p.GetId())).ToList()).Save(true);
			Assert.Equal(-2m, Estoque(produto.GetId()));
		}

		/// <summary>The product's stock as the schema keeps it.</summary>
		private decimal Estoque(long pIdProduto) => Convert.ToDecimal(_banco.Consultar("SELECT qtd_estoque FROM produto WHERE id_produto = @id", ("id", pIdProduto)));

		private bool PendenteNoCaixa(long pId)
		{
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				return ClsNegociacao.Get(conexao, pTipoNegociacao: TipoNegociacaoFiltro.Venda, pSituacaoVenda: SituacaoVendaFiltro.NaoFinalizada).Any(n => n.GetId() == pId);
			}
		}

		/// <summary>
		/// A pre-sale gets its sale code when saved and is listed at the till (FrmCaixaNegociacoes) until the till closes it with its
		/// payment, as the till's display saves it (the negotiation updated from its copy as read, then the till's movement).
		/// </summary>
		[Fact]
		public void PreVenda_FechadaNoCaixa_SaiDasPendentes()
		{
			CaixaAberto();
			var preVenda = Negociacao(TipoCaixa.PreVenda, Produto(9m), 1);
			preVenda.Save(true);
			var lida = ClsNegociacaoFull.GetById(preVenda.GetId());
			Assert.True(lida.CodVenda > 0);
			Assert.True(PendenteNoCaixa(preVenda.GetId()));

			var caixa = new ClsCaixaFull(lida);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, ClsNegociacaoFull.GetById(preVenda.GetId()));

			Assert.False(PendenteNoCaixa(preVenda.GetId()));
			Assert.Equal(9m, ClsCaixaFull.Get(null, null, preVenda.GetId()).Parcelas.Single().Valor);
		}

		/// <summary>The till of this station opened (FrmAberturaCaixa's job) unless it is open already.</summary>
		internal static ClsCaixaFechamento CaixaAberto()
		{
			var estacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
			var ultimo = ClsCaixaFechamento.GetLast(estacao);
			if (ultimo == null || !ultimo.Aberto)
				new ClsCaixaFechamento(DateTime.Now, ClsConfig.Usuario, estacao).AbrirCaixa(0m);
			return ClsCaixaFechamento.GetLast(estacao);
		}

		/// <summary>A sale of pQtd units of a product at pPreco finished at the till, paid in cash, as the till screen saves it.</summary>
		private ClsNegociacaoFull VenderEmDinheiro(decimal pPreco, decimal pQtd)
		{
			var venda = Negociacao(TipoCaixa.AutoServico, Produto(pPreco), pQtd);
			var caixa = new ClsCaixaFull(venda);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);
			return venda;
		}

		[Fact]
		public void Venda_NoCaixaAberto_EmDinheiro_SalvaELidaDeVolta()
		{
			CaixaAberto();
			var venda = VenderEmDinheiro(15m, 2);

			var lido = ClsCaixaFull.Get(null, null, venda.GetId());
			Assert.True(lido.GetNegociacao().CodVenda > 0);
			Assert.Equal(30m, lido.GetNegociacao().ValorTotalNegociacao);
			Assert.Equal(EnumFormaPagCaixaAPrazo.Dinheiro, lido.Parcelas.Single().FormaPagamento);
			Assert.Equal(30m, lido.Parcelas.Single().Valor);
		}

		/// <summary>
		/// The main window's "Vendas do dia" (FrmDashboard): a sale finished at the till counts with its total; a saved pre-sale and a
		/// return finished at the till (its change paid in cash) do not.
		/// </summary>
		[Fact]
		public void Dashboard_VendasDoDia_SoAsVendasFinalizadas()
		{
			CaixaAberto();
			Func<(decimal, decimal)> vendasDoDia = () =>
			{
				using (var tela = new global::JalneRo.Relatorios.Dashboard.FrmDashboard())
				{
					tela.CarregarDashboard();
					var viewer = (DevExpress.DashboardWin.DashboardViewer)typeof(global::JalneRo.Relatorios.Dashboard.FrmDashboard).GetField("DashboardViewer1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tela);
					var linhas = ((DevExpress.DataAccess.Sql.SqlDataSource)viewer.Dashboard.DataSources.Single()).Result.Tables[0].Table.Rows.Cast<System.Data.DataRow>().ToList();
					return (linhas.Sum(l => Convert.ToDecimal(l["Vendas"])), linhas.Sum(l => Convert.ToDecimal(l["Total"])));
				}
			};
			var antes = vendasDoDia();
			var vendida = VenderEmDinheiro(30m, 1);
			Negociacao(TipoCaixa.PreVenda, Produto(12m), 1).Save(true);
			var devolucao = new ClsNegociacaoFull(TipoCaixa.AutoServico);
			devolucao.SetUsuario((ClsUsuario)ClsConfig.Usuario);
			devolucao.DevolverItensDaNegociacao(ClsNegociacaoFull.GetById(vendida.GetId()));
			new ClsCaixaFull(devolucao) { OpcaoTrocoSaida = global::JalneRo.Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.Dinheiro }.SaveOrUpdate(false, false, null, null, null);

			Assert.Equal((antes.Item1 + 1, antes.Item2 + 30m), vendasDoDia());
		}

		/// <summary>A customer's sale on credit at the till: its parcel is among the customer's open receivables that Recebimentos e pagamentos lists.</summary>
		[Fact]
		public void VendaNoCrediario_ParcelaListadaNoAcertoDoCliente()
		{
			CaixaAberto();
			var cliente = new global::JalneRo.Cadastros.Cliente.ClsClienteFull { Nome = "T2 Crediario " + Guid.NewGuid().ToString("N").Substring(0, 6), PessoaFisica = true, Cpf = "52998224725", Cidade = global::JalneRo.Cadastros.Cidade.ClsCidade.Get(4314902) };
			cliente.Save();
			var venda = Negociacao(TipoCaixa.AutoServico, Produto(20m), 1);
			venda.Cliente = cliente;
			var caixa = new ClsCaixaFull(venda);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Nota_Promissoria;
			caixa.Parcelas.Single().DataVencimento = DateTime.Today.AddDays(30);
			caixa.SaveOrUpdate(false, false, null, null, null);

			var contas = global::JalneRo.Comercial.Negociacao.Acerto.ClsAcertoCtaPagarReceber.GetContasAPagarReceberAtivasByCliente(global::JalneRo.Cadastros.Cliente.ClsClienteFull.GetById(cliente.GetId()));
			Assert.Equal(20m, Assert.Single(contas).Valor);
		}

		/// <summary>Entrega futura: a customer's future-delivery sale paid at the till, part of it delivered from the till's Entrega futura
		/// (its check screen saves the delivery), leaves the rest pending for that customer.</summary>
		[Fact]
		public void VendaEntregaFutura_EntregaParcial_DeixaOSaldoPendente()
		{
			CaixaAberto();
			var cliente = new global::JalneRo.Cadastros.Cliente.ClsClienteFull { Nome = "T2 Entrega " + Guid.NewGuid().ToString("N").Substring(0, 6), PessoaFisica = true, Cpf = "52998224725", Cidade = global::JalneRo.Cadastros.Cidade.ClsCidade.Get(4314902) };
			cliente.Save();
			var venda = Negociacao(TipoCaixa.AutoServico, Produto(10m), 3);
			venda.Cliente = cliente;
			venda.VendaEntregaFutura = true;
			var caixa = new ClsCaixaFull(venda);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);

			var pendente = Assert.Single(global::JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm.ClsAdmEntregaEfetivaItem.Get(cliente));
			Assert.Equal(3m, pendente.Saldo);
			var entrega = new global::JalneRo.Comercial.Negociacao.EntregaEfetiva.ClsEntregaEfetiva { Cliente = pendente.Cliente, Data = DateTime.Now, ValorTotal = 20m };
			entrega.ItensEntrega = new List<global::JalneRo.Comercial.Negociacao.EntregaEfetivaItem.ClsEntregaEfetivaItem> {
				new global::JalneRo.Comercial.Negociacao.EntregaEfetivaItem.ClsEntregaEfetivaItem(entrega, pendente.Produto.GetId(), 2m, pendente.IdNegociacaoItemVendido, 10m, pendente.idNFeOrigem) };
			entrega.Save();

			Assert.Equal(1m, Assert.Single(global::JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm.ClsAdmEntregaEfetivaItem.Get(cliente)).Saldo);
		}

		/// <summary>A conditional order sent to a customer and partly returned: its settlement screen lists what the customer still holds
		/// (the items' reader met the order lookup on the shared connection, and the order view had no 'finalizado').</summary>
		[Fact]
		public void PedidoCondicional_RetornoParcial_FicaNoClienteOSaldo()
		{
			var cliente = new global::JalneRo.Cadastros.Cliente.ClsClienteFull { Nome = "T2 Condicional " + Guid.NewGuid().ToString("N").Substring(0, 6), PessoaFisica = true, Cpf = "52998224725", Cidade = global::JalneRo.Cadastros.Cidade.ClsCidade.Get(4314902) };
			cliente.Save();
			ClsDados.GetInstancia().ExecutaUpdateByMovimentacaoCliente(); // as the customers' polling does
			var pedido = new global::JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicionalFull { Cliente = cliente, Usuario = (ClsUsuario)ClsConfig.Usuario, Vendedor = (ClsUsuario)ClsConfig.Usuario, DataHora = DateTime.Now };
			var produto = Produto(30m);
			pedido.Itens.Add(new global::JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicionalItem(0, pedido, produto, new global::FenvoVex.ClsDecimal(5, 0), new global::FenvoVex.ClsDecimal(0, 0), new global::FenvoVex.ClsDecimal(0, 0)));
			pedido.Save();

			var acerto = new global::JalneRo.Comercial.PedidoCondicional.Adm.ClsAdmPedidosCondicionais { Cliente = cliente };
			acerto.BuscarItensPendentes();
			Assert.Equal(5m, Assert.Single(acerto.ItensPendentes).QtdNoCliente);
			acerto.ItensPendentes.Single().QtdRetornar = 3;
			acerto.GerarRetorno().Save();

			acerto = new global::JalneRo.Comercial.PedidoCondicional.Adm.ClsAdmPedidosCondicionais { Cliente = cliente };
			acerto.BuscarItensPendentes();
			Assert.Equal(2m, Assert.Single(acerto.ItensPendentes).QtdNoCliente);
			Assert.False(global::JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicional.Get(null, null, cliente).Single().Finalizado);
		}

		/// <summary>A service order saved with the seeded settings: the user who saves it is the one logged in (the seed named no way to identify him, and the save stopped).</summary>
		[Fact]
		public void ConfigOS_Semeada_AutenticaOUsuarioLogado()
		{
			var config = global::JalneRo.Administrativo.Parametrizacoes.ConfigOS.ClsConfigOS.GetInstancia();
			Assert.Same(ClsConfig.Usuario, ClsUsuario.AutenticarUsuario(config.FormaAutenticacaoUsuarioOS));
			Assert.Same(ClsConfig.Usuario, ClsUsuario.AutenticarUsuario(config.FormaAutenticacaoUsuarioServico));
		}

		[Fact]
		public void Sangria_SalvaELidaPeloGet_QueFechaSeuLeitor()
		{
			var estacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
			var sangria = new ClsOutrasOperacoes(EnumTipoOperacaoOutrasOperacoes.Sangria, 0, DateTime.Now, -12m, new List<ClsOutrasOperacoesFormaPagamento>(), (ClsUsuario)ClsConfig.Usuario,
				estacao, new ClsPlanoDeContasItem("8.2.13", "8.2", "Automática T2 13", false, new List<ClsPlanoDeContasItem>(), true), 0, "T2 sangria", false, null);
			sangria.FormasPagamento.Add(new ClsOutrasOperacoesFormaPagamento(0, sangria, EnumTipoFormaPagamentoOutrasOperacoes.Dinheiro, -12m, false));
			sangria.Save();

			var lidas = ClsOutrasOperacoes.Get(EnumTipoOperacaoOutrasOperacoes.Sangria, null, estacao, null);
			Assert.Contains(lidas, o => o.GetId() == sangria.GetId() && o.Valor == -12m && o.FormasPagamento.Count == 1);
			// the shared connection takes the next command: the reader of Get was closed
			Assert.Equal(lidas.Count, ClsOutrasOperacoes.Get(EnumTipoOperacaoOutrasOperacoes.Sangria, null, estacao, null).Count);
		}

		[Fact]
		public void Caixa_JaAberto_NaoAbreDeNovo()
		{
			var aberto = CaixaAberto();
			var estacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();

			Assert.Throws<Exception>(() => new ClsCaixaFechamento(DateTime.Now, ClsConfig.Usuario, estacao).AbrirCaixa(0m));
			Assert.Equal(aberto.GetId(), ClsCaixaFechamento.GetLast(estacao).GetId());
		}

		[Fact]
		public void Caixa_Fechado_GravaOsTotaisDoPeriodoEOsValoresContados()
		{
			CaixaAberto();
			var estacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
			var antes = new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal().ValorDinheiro;
			VenderEmDinheiro(7.5m, 2);
			// as the till's "Fechar caixa" does: the live totals of the open period, the counted values, the closing
			var caixaTotal = new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal();
			var fechamento = caixaTotal.GetCaixaFechamento();
			fechamento.SetTotais(caixaTotal);
			fechamento.DinheiroInformado = fechamento.Dinheiro + 1m;
			fechamento.Fechar();

			var lido = ClsCaixaFechamento.GetLast(estacao);
			Assert.True(lido.Fechado);
			Assert.Equal(antes + 15m, lido.Dinheiro);
			Assert.Equal(caixaTotal.ValorDinheiro + 1m, lido.DinheiroInformado);
			Assert.Null(CaixaAberto().DataFechamento);
		}

		/// <summary>The till totals' previous period ("<" of Caixa - Totais, whose options print the closing): from the open period it is the
		/// last closed one (the lookup took the open period itself and answered that there was no closing).</summary>
		[Fact]
		public void CaixaTotais_PeriodoAnterior_EOUltimoFechamento()
		{
			CaixaAberto();
			var estacao = ClsConfigNegociacao.GetInstancia().GetCaixaAtual();
			var totais = new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal();
			var fechamento = totais.GetCaixaFechamento();
			fechamento.SetTotais(totais);
			fechamento.Fechar();
			CaixaAberto();

			var atual = new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal();
			var anterior = new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal(atual.DataInicio, estacao, true);
			Assert.Equal(fechamento.GetId(), anterior.GetCaixaFechamento().GetId());
		}

		/// <summary>A delivery to the customer's address saved as the service screen saves it and sent out with its courier, as the
		/// delivery list does: read back with its address, courier and status; it cannot be finished before it is paid at the till.</summary>
		[Fact]
		public void Delivery_SaiuComEntregador_LidoDeVoltaENaoFinalizaSemPagamento()
		{
			var entregador = new global::JalneRo.Cadastros.Entregador.ClsEntregador { Nome = "T2 Entregador" };
			entregador.Save();
			var atendimento = new ClsAtendimentoFull(true) { DataHoraAbertura = DateTime.Now };
			atendimento.Delivery = new global::JalneRo.Comercial.Delivery.ClsAtendimentoDeliveryFull(atendimento)
			{
				TipoEntrega = global::JalneRo.Comercial.Delivery.EnumTipoEntrega.EntregarNoEndereco,
				EnderecoDelivery = new global::JalneRo.Comercial.Delivery.ClsAtendimentoDeliveryEndereco(null, "Principal",
					new global::FenvoVex.Componentes.Controles.Endereco.ClsEndereco("Rua T2", "10", "", "Centro", global::JalneRo.Cadastros.Cidade.ClsCidade.Get(4314902), "90010000", "", "", "")),
			};
			atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(12m), 2, null, null, new List<ClsAtendimentoItemOpcao>(), null, null));
			atendimento.Save();

			var lido = ClsAtendimentoFull.GetFull(idAtendimento: atendimento.GetId()).Single();
			lido.Delivery.Entregador = entregador;
			lido.Status = global::JalneRo.Comercial.Delivery.EnumStatusAtendimentoDelivery.SaiuParaEntrega;
			lido.Delivery.Update(lido.Delivery);
			lido.Status = global::JalneRo.Comercial.Delivery.EnumStatusAtendimentoDelivery.Finalizado;
			Assert.Contains("ainda não foi pago", Assert.Throws<Exception>(() => lido.Delivery.Update(lido.Delivery)).Message);

			lido = ClsAtendimentoFull.GetFull(idAtendimento: atendimento.GetId()).Single();
			Assert.Equal("Rua T2", lido.Delivery.EnderecoDeliveryLogradouro);
			Assert.Equal(entregador.GetId(), lido.Delivery.Entregador.GetId());
			Assert.Equal(global::JalneRo.Comercial.Delivery.EnumStatusAtendimentoDelivery.SaiuParaEntrega, lido.Status);
			Assert.Equal(24m, lido.ValorTotalItens);
		}

		/// <summary>The print server of this station (ClsServidorImpressaoPedidoPolling) prints an order's kitchen slip to
		/// the ESC/POS printer its product's print point names, with the items of the cache's products, and marks it printed.</summary>
		[Fact]
		public void Atendimento_PedidoDaCozinha_ImpressoNoPontoDeImpressaoDoProduto()
		{
			string saida = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cozinha_" + Guid.NewGuid().ToString("N"));
			var impressora = new ImpressoraEscPos.ClsImpressoraEscPos(System.IO.Path.Combine(Environment.CurrentDirectory, "COM24"), saida);
			impressora.Iniciar();
			try
			{
				var ponto = new global::JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao(0, "Cozinha T2", global::ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.EscPosGenerica,
					null, "COM24", 115200, 48, 64, 40, ClsStatica.GetLocalIpAddresses().First(), global::ZalteLix.Config.EnumTamanhoFonte.Pequeno, true, false, null);
				ponto.Save();
				var atendimento = new ClsAtendimentoFull(true) { DataHoraAbertura = DateTime.Now };
				atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(7m, pPontoImpressao: ponto), 2, null, null, new List<ClsAtendimentoItemOpcao>(), null, null));
				atendimento.Save();

				using (var conexao = ClsBDPostgreSQL.GetNewConnectionEmRede(pPooling: false).OpenAndReturn())
					ClsAtendimentoFull.GetFull(habilitarSubSelects: false, connection: conexao, idsAtendimentos: new List<long> { atendimento.GetId() })
						.Single().ImprimirAtendimento(conexao, ClsStatica.GetLocalIpAddresses());

				string texto = System.IO.File.Exists(impressora.ArquivoTexto) ? System.IO.File.ReadAllText(impressora.ArquivoTexto) : "";
				for (int i = 0; i < 30 && !texto.Contains("-----\n"); i++) { System.Threading.Thread.Sleep(100); texto = System.IO.File.Exists(impressora.ArquivoTexto) ? System.IO.File.ReadAllText(impressora.ArquivoTexto) : ""; }
				Assert.Contains("Cozinha T2", texto);
				Assert.Contains(atendimento.Itens.Single().Produto.Descricao, texto);
				Assert.True(ClsAtendimentoFull.GetFull(idAtendimento: atendimento.GetId()).Single().Itens.Single().Impresso == true);
			}
			finally
			{
				impressora.Parar();
			}
		}

		[Fact]
		public void Atendimento_MesaAbertaComItem_SalvoEFechadoParaConta()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // as at the program's start, before a new service reads the fees
			int numero = 70000 + new Random().Next(20000);
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				// the table register has no save of its own in the classes (tables come from the settings screen)
				var cmd = new NpgsqlCommand("INSERT INTO mesa (numero) VALUES (@n)", conexao);
				cmd.Parameters.AddWithValue("n", numero);
				cmd.ExecuteNonQuery();
			}
			var atendimento = new ClsAtendimentoFull(false) { Mesa = ClsMesa.Get(numero), DataHoraAbertura = DateTime.Now };
			atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(7m), 3, null, null, new List<ClsAtendimentoItemOpcao>(), null, null));
			atendimento.Save();
			// the table opened again and saved, as the service screen does: its items are updated
			atendimento.Update(ClsAtendimentoFull.Get(atendimento));
			atendimento.FecharConta();

			var lido = ClsAtendimentoFull.Get(atendimento);
			Assert.Equal(numero, lido.Mesa.Numero);
			Assert.True(lido.EmFechamento);
			Assert.Equal(21m, lido.ValorTotalItens);
		}
	}
}
