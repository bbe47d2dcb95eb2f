using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using GarriLor.Tributacao.SitTrib.Icms;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.AjusteEstoque;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.Comercial.Negociacao.ValePresente;
using JalneRo.Exceptions;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Xunit;

namespace Tests.JalneRo
{
	public partial class ComercialTests
	{
		/// <summary>
		/// The till's discount (F6, FrmNegociacaoNegociarValor sets the sale's global discount): a user of the standard profile gives one
		/// within the products' maximum discount; one above it is refused when no supervisor authorises it (FrmDeny cancelled), and the sale
		/// is saved at the till with the discount given.
		/// </summary>
		[Fact]
		public void Caixa_DescontoNoLimiteDoUsuario_AcimaDeleRecusado()
		{
			CaixaAberto();
			var venda = Negociacao(TipoCaixa.AutoServico, Produto(100m, 10m), 1);
			var administrador = ClsConfig.Usuario;
			string login = "t2p" + Guid.NewGuid().ToString("N").Substring(0, 6);
			new ClsUsuarioFull { Perfil = EnumPerfilUsuario.Padrao, Nome = "T2 Padrao " + login, Login = login, Senha = "t2", ConfirmarSenha = "t2", LoginHabilitado = true }.Save();
			Logar(ClsUsuarioFull.Get(login, "t2", false));
			string negado = null;
			Action<ClsDeny> recusar = deny => { negado = deny.Mensagem; throw new ExcAcessoNegado(); };
			ClsDeny._onAtualizarComportamento += recusar;
			try
			{
				venda.DescontoReais = 5m;
				Assert.Null(negado);
				venda.DescontoReais = 20m;
			}
			finally
			{
				ClsDeny._onAtualizarComportamento -= recusar;
				Logar(administrador);
			}
			Assert.Equal("Usuário não tem permissão para aplicar este desconto", negado);
			Assert.Equal(5m, venda.DescontoReais);

			var caixa = new ClsCaixaFull(venda);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);
			Assert.Equal(95m, ClsCaixaFull.Get(null, null, venda.GetId()).Parcelas.Single().Valor);
		}

		/// <summary>
		/// "Cancelar" on the sale screen (FrmNegociacao, here a new pre-sale as the pending list opens it) leaves it idle with no sale, so
		/// its item grid no longer shows the cancelled sale's items.
		/// </summary>
		[Fact]
		public void Negociacao_Cancelada_TelaSemAVenda()
		{
			using (var frm = new FrmNegociacao(Negociacao(TipoCaixa.PreVenda, Produto(10m), 1), true))
			{
				Assert.True(frm.CancelarNegociacao());
				Assert.Equal(EstadoNegociacaoForm.Inativo, frm.EstadoAtual);
				Assert.Null(frm.NegociacaoAtual);
			}
		}

		/// <summary>Another user logged in, as the constructor logs its own (the finance's connection follows the user's).</summary>
		private static void Logar(ClsUsuarioFull pUsuario)
		{
			global::JalneRo.Financeiro.ClsFinanceiro.Destruct();
			ClsConfig.Usuario = pUsuario;
			global::JalneRo.Financeiro.ClsFinanceiro.GetInstancia();
		}

		/// <summary>
		/// A return at the till (F7, FrmDevolucao in a new sale, "Devolver de outra venda"): an item of a finished sale comes back into
		/// the new sale, whose total is lowered by its value, and a second return of that sale finds nothing left to return.
		/// </summary>
		[Fact]
		public void Caixa_DevolucaoDeOutraVenda_CreditaOValorNaNovaVenda()
		{
			CaixaAberto();
			var vendida = VenderEmDinheiro(30m, 1);
			var troca = Negociacao(TipoCaixa.AutoServico, Produto(50m), 1);

			// as FrmDevolucao's "Devolver de outra venda" takes the sale picked in its search, with the parcels it left open
			var devolvida = ClsNegociacaoFull.GetById(vendida.GetId());
			troca.DevolverItensDaNegociacao(devolvida);
			Assert.Empty(ClsCaixa.GetByNegociacao(devolvida.GetId()).GetLancamentoFinanceiro().Parcelas.FindAll(parcela => !parcela.Liquidada));
			Assert.Equal(30m, Assert.Single(troca.ItensDevolvidos).ValorTotal);
			var caixa = new ClsCaixaFull(troca);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);

			var lido = ClsCaixaFull.Get(null, null, troca.GetId());
			Assert.Equal(30m, lido.GetNegociacao().ValorTotalDevolucao);
			Assert.Equal(20m, lido.Parcelas.Single().Valor);
			var outra = Negociacao(TipoCaixa.AutoServico, Produto(10m), 1);
			Assert.Throws<Exception>(() => outra.DevolverItensDaNegociacao(ClsNegociacaoFull.GetById(vendida.GetId())));
		}

		/// <summary>A returned item (F7, "Devolver de outra venda") goes back to stock: its product's stock rises by what its sale took.</summary>
		[Fact]
		public void Caixa_DevolucaoDeOutraVenda_VoltaAoEstoque()
		{
			CaixaAberto();
			var vendida = VenderEmDinheiro(30m, 2);
			long produto = vendida.ItensVendidos.Single().GetProdutoOuServico().GetId();
			Func<decimal> estoque = () => Estoque(produto);
			Assert.Equal(-2m, estoque());
			var troca = Negociacao(TipoCaixa.AutoServico, Produto(100m), 1);
			troca.DevolverItensDaNegociacao(ClsNegociacaoFull.GetById(vendida.GetId()));
			var caixa = new ClsCaixaFull(troca);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);
			Assert.Equal(0m, estoque());
		}

		/// <summary>
		/// A finished sale cancelled (Buscar > the sale > Opções > Excluir, ClsCaixaFull.Desativar): its sold item gives back its stock
		/// and its returned item takes its own out again.
		/// </summary>
		[Fact]
		public void Caixa_VendaExcluida_DevolveOEstoque()
		{
			CaixaAberto();
			var vendida = VenderEmDinheiro(30m, 2);
			var troca = Negociacao(TipoCaixa.AutoServico, Produto(100m), 1);
			troca.DevolverItensDaNegociacao(ClsNegociacaoFull.GetById(vendida.GetId()));
			var caixa = new ClsCaixaFull(troca);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);

			// a station that prints no cancellation receipt (Configurações de negociação > Comprovantes)
			var comprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Cancelamento);
			bool habilitado = comprovante.HabilitarComprovante;
			comprovante.HabilitarComprovante = false;
			// the NF-e framework the program starts with, which the deletion asks for the sale's note
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			try { ClsCaixaFull.Get(null, null, troca.GetId()).Desativar(); }
			finally { comprovante.HabilitarComprovante = habilitado; }
			Assert.Equal(-2m, Estoque(vendida.ItensVendidos.Single().GetProdutoOuServico().GetId()));
			Assert.Equal(0m, Estoque(troca.ItensVendidos.Single().GetProdutoOuServico().GetId()));
		}

		/// <summary>
		/// A till sale takes its units out of the default sales sector too, so that an adjustment of another sector (Ajuste de Estoque com
		/// Motivo, which makes the total the sum of the sectors) leaves the total at what was counted there with the sold units taken off.
		/// </summary>
		[Fact]
		public void Caixa_VendaEAjusteDeOutroSetor_EstoqueSemAsUnidadesVendidas()
		{
			CaixaAberto();
			var venda = VenderEmDinheiro(30m, 2);
			long produto = venda.ItensVendidos.Single().GetProdutoOuServico().GetId();
			var ajuste = new ClsAjusteEstoque(EstoqueTests.Setor(_banco, "Depósito T2"),
				new ClsAjusteEstoqueMotivo(null, "Avaria T2"), new List<ClsAjusteEstoqueItem>());
			ajuste.Motivo.Save();
			var item = new ClsAjusteEstoqueItem(ajuste, ClsProdutoFull.Get(null, null, new List<long> { produto }, null).Single());
			item.QtdEstoqueSetor = 3m;
			item.Ajustar();
			Assert.Equal(1m, Estoque(produto));
		}

		/// <summary>
		/// A finished sale of a customer on a loyalty plan cancelled (Buscar > the sale > Opções > Excluir, ClsCaixaFull.Desativar): the
		/// sale is inactive, its stock is back and the points it earned are taken off the customer.
		/// </summary>
		[Fact]
		public void Caixa_VendaComClienteExcluida_RemoveOsPontos()
		{
			CaixaAberto();
			var plano = new ClsPlanoFidelidade(0, "T2 Plano " + Guid.NewGuid().ToString("N").Substring(0, 6), 10m, 0m, 10, 5m, false, false);
			plano.Save();
			var cliente = new ClsClienteFull { Nome = "T2 Pontos " + Guid.NewGuid().ToString("N").Substring(0, 6), PessoaFisica = true, Cpf = "52998224725", Cidade = ClsCidade.Get(4314902) };
			cliente.SetPlanoFidelidade(plano);
			cliente.Save();
			var venda = Negociacao(TipoCaixa.AutoServico, Produto(30m), 1);
			venda.Cliente = cliente;
			var caixa = new ClsCaixaFull(venda);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);
			Func<int> pontos = () => Convert.ToInt32(_banco.Consultar("SELECT pontos_fidelidade FROM cliente WHERE id_cliente = @id", ("id", cliente.GetId())));
			Assert.Equal(3, pontos());

			// as Caixa_VendaExcluida_DevolveOEstoque: no cancellation receipt, the NF-e framework started
			var comprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Cancelamento);
			bool habilitado = comprovante.HabilitarComprovante;
			comprovante.HabilitarComprovante = false;
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			try { ClsCaixaFull.Get(null, null, venda.GetId()).Desativar(); }
			finally { comprovante.HabilitarComprovante = habilitado; }
			Assert.True((bool)_banco.Consultar("SELECT inativo FROM caixa WHERE id_caixa = @id", ("id", caixa.GetId())));
			Assert.Equal(0m, Estoque(venda.ItensVendidos.Single().GetProdutoOuServico().GetId()));
			Assert.Equal(0, pontos());
		}

		/// <summary>
		/// A gift voucher sold at the till (F8, FrmValePresente) and used in a later sale (its "Usar vale presente": FrmAcerto takes the
		/// voucher's parcel by its code): the voucher is paid out in the later sale, whose cash is lowered by its value, and its parcel is
		/// settled, so its code finds nothing afterwards.
		/// </summary>
		[Fact]
		public void Caixa_ValePresenteVendidoEUsadoEmOutraVenda()
		{
			CaixaAberto();
			var produto = Produto(50m);
			// the voucher's automatic accounts of the kinds Contas automáticas asks (ClsFinanceiroAdm): its sale a revenue, its issue an expense, the voucher a floating liability
			string[] colunas = { "pc_item_venda_vale_presente", "pc_item_emissao_vale_presente", "pc_item_vale_presente" };
			if (ClsFinanceiroAdm.GetInstancia().GetValePresente() == null)
				for (int i = 0; i < colunas.Length; i++)
				{
					new ClsPlanoDeContasItem("8.2.9" + i, "8.2", "Vale presente T2 " + i, i < 2, new List<ClsPlanoDeContasItem>(), i == 0, i == 2).Save();
					_banco.Consultar("UPDATE dados_empresa SET " + colunas[i] + " = @c", ("c", "8.2.9" + i));
				}
			ClsFinanceiroAdm.GetInstancia().Atualizar();

			var presente = new ClsNegociacaoFull(TipoCaixa.AutoServico);
			presente.SetUsuario((ClsUsuario)ClsConfig.Usuario);
			presente.ValesPresente = new List<ClsValePresenteItem> { new ClsValePresenteItem(presente, 0, "T2", 40m, null) };
			var caixa = new ClsCaixaFull(presente);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);
			long parcela = presente.ValesPresente.Single().ParcelaLancamento.GetId();

			decimal dinheiro = new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal().ValorDinheiro;
			var compra = Negociacao(TipoCaixa.AutoServico, produto, 1);
			compra.AddNewAcerto(ClsContasPagarOuReceber.Get(parcela));
			caixa = new ClsCaixaFull(compra);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);

			Assert.Equal(10m, ClsCaixaFull.Get(null, null, compra.GetId()).Parcelas.Single().Valor);
			Assert.Null(ClsContasPagarOuReceber.Get(parcela));
			// nor is the payment that settled it left open on the voucher's account
			Assert.Equal(0L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM pc_lancamento_parcela WHERE pc_codigo_destino = @c AND NOT liquidada", ("c", "8.2.92"))));
			// the till's totals read the later sale with its settlement: the cash it took
			Assert.Equal(dinheiro + 10m, new global::JalneRo.Comercial.Caixa.CaixaTotal.ClsCaixaTotal().ValorDinheiro);
		}

		/// <summary>
		/// The till's "Transmitir CF-e/SAT" (ClsNegociacaoDisplayCaixa): a sale of more than 500 items is refused before the device is called.
		/// </summary>
		[Fact]
		public void Caixa_CFeSatComMaisDe500Itens_Recusado()
		{
			var produto = Produto(1m);
			var venda = Negociacao(TipoCaixa.AutoServico, produto, 1);
			for (int i = 0; i < 500; i++)
				venda.AddNewItemVendido(new ClsNegociacaoItemVendido(venda, produto) { Qtd = 1 }, false);
			var exc = Assert.Throws<Exception>(() => new ClsCaixaFull(venda).TransmitirCFeSat());
			Assert.Contains("ultrapassa o limite", exc.Message);
		}

		/// <summary>
		/// The customer's points redeemed at the till (Cliente > Resgatar pontos, FrmNegociacaoResgatarPontos): a customer saved on a plan with
		/// points, as the customer screen saves them, redeems whole units of the plan and keeps the rest; the redemption's payable, settled in
		/// the sale as the till screen adds it, lowers the sale and is paid.
		/// </summary>
		[Fact]
		public void Caixa_PontosDoClienteResgatadosNaVenda()
		{
			CaixaAberto();
			var plano = new ClsPlanoFidelidade(0, "T2 Plano " + Guid.NewGuid().ToString("N").Substring(0, 6), 10m, 0m, 10, 5m, false, false);
			plano.Save();
			var cliente = new ClsClienteFull { Nome = "T2 Pontos " + Guid.NewGuid().ToString("N").Substring(0, 6), PessoaFisica = true, Cpf = "52998224725", Cidade = ClsCidade.Get(4314902), PontosFidelidade = 25 };
			cliente.SetPlanoFidelidade(plano);
			cliente.Save();

			var venda = Negociacao(TipoCaixa.AutoServico, Produto(30m), 1);
			venda.Cliente = cliente;
			// the sale's screen: Cliente > Resgatar pontos, the screen's Ok and Sim to its question
			using (var frm = new FrmNegociacao(venda, true))
			{
				var item = (System.Windows.Forms.ToolStripItem)typeof(FrmNegociacao).GetField("tsmResgatarPontos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
				Assert.Null(ConfirmarTelas(item.PerformClick));
			}
			Assert.Equal(5, Convert.ToInt32(_banco.Consultar("SELECT pontos_fidelidade FROM cliente WHERE id_cliente = @id", ("id", cliente.GetId()))));
			long pagar = venda.Acertos.Single().GetContaPagarReceber().GetId();
			Assert.Equal(10m, ClsContasPagarOuReceber.Get(pagar).Valor);
			var caixa = new ClsCaixaFull(venda);
			caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
			caixa.SaveOrUpdate(false, false, null, null, null);
			Assert.Equal(20m, caixa.Parcelas.Single().Valor);
			Assert.True((bool)_banco.Consultar("SELECT liquidada FROM pc_lancamento_parcela WHERE id_pc_lancamento_parcela = @id", ("id", pagar)));
		}

		/// <summary>A redemption's Clone gives a copy of it (it cast itself to the points record and threw).</summary>
		[Fact]
		public void ResgatePontos_CloneDaUmaCopia()
		{
			var resgate = new ClsClienteResgatePontos { PontosResgatados = 20, ValorResgatado = 10m };

			var copia = Assert.IsType<ClsClienteResgatePontos>(resgate.Clone());

			Assert.NotSame(resgate, copia);
			Assert.Equal((20, 10m), (copia.PontosResgatados, copia.ValorResgatado));
		}

		/// <summary>
		/// An item taken out of a sale at the till of a PAF-ECF station (the display's RemoveItemVendido, which the item grid's Delete
		/// calls): the user's profile cancels it on the station's Daruma too, so the coupon closes with the sale's total and keeps the
		/// item as cancelled.
		/// </summary>
		[Fact]
		public void Caixa_ItemRemovidoNaEstacaoPaf_CanceladoNoECF()
		{
			CaixaAberto();
			var produtos = new[] { Produto(8.49m), Produto(15.90m) };
			// of tax substitution (F1), which the station's printer takes with no rate programmed
			foreach (var produto in produtos)
				produto.SitTribICMS = ClsSitTribIcms.GetByCstCsosn(ClsDadosEmpresa.GetInstancia().RegimeTributario.IsRegimeNormal ? "60" : "500");
			// the company in its state, whose PAF-ECF requirements the till reads; the station's settings file is Link Paf.exe.config
			_banco.Consultar("UPDATE dados_empresa SET id_cidade = COALESCE(id_cidade, (SELECT min(id_cidade) FROM cidade)) RETURNING 0");
			ClsDadosEmpresa.Destruct();
			// the NF-e framework the program starts with, which the till's menus ask for the sale's note
			global::JalneRo.Comercial.NFe.ClsNFeFrameworkInk.GetInstancia();
			var modoHom = typeof(ClsConfig).GetField("_modoHom", BindingFlags.NonPublic | BindingFlags.Static);
			object antes = modoHom.GetValue(null);
			modoHom.SetValue(null, false);
			try
			{
				Dispositivos.ImpressoraFiscalTests.Daruma(ecf =>
				{
					using (var frm = new FrmNegociacao(TipoNegociacaoDisplay.Caixa))
					{
						frm.Display.IniciarNegociacao();
						frm.EstadoNovo();
						foreach (var produto in produtos)
							frm.Display.AddNewItemVendido(new ClsNegociacaoItemVendido(frm.NegociacaoAtual, produto) { Qtd = 1 });
						// the printer's queue moves on as the screen's message loop lets it
						while (global::JalneRo.ImpressoraFiscal.ClsImpressoraFiscalThread.threads.Count > 0)
							System.Windows.Forms.Application.DoEvents();
						var removido = frm.NegociacaoAtual.ItensVendidos[1];
						frm.Display.RemoveItemVendido(removido);

						var caixa = new ClsCaixaFull(frm.NegociacaoAtual);
						caixa.Parcelas.Single().FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
						global::JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().FinalizarCupom(caixa);
						Assert.Equal(8.49m, caixa.Parcelas.Single().Valor);
						Assert.True((bool)_banco.Consultar("SELECT cancelado FROM ecf_movimentacao_cupom_fiscal_item WHERE id_ecf_movimentacao_cupom_fiscal_item = @id", ("id", removido.ItemCupomFiscal.GetId())));
					}
				});
			}
			finally
			{
				modoHom.SetValue(null, antes);
			}
		}

		/// <summary>
		/// Runs pAcao while a screen it opens is confirmed (its Ok), and a question it asks answered Sim; returns the program's
		/// message, if one is shown.
		/// </summary>
		private static string ConfirmarTelas(Action pAcao)
		{
			IEnumerable<System.Windows.Forms.Control> Controles(System.Windows.Forms.Control c) => c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(f => new[] { f }.Concat(Controles(f)));
			string mensagem = null;
			var confirmados = new HashSet<System.Windows.Forms.Form>();
			var responder = new System.Threading.Timer(_ =>
			{
				foreach (var tela in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Visible && f.IsHandleCreated).ToList())
					tela.BeginInvoke((Action)(() =>
					{
						if (!tela.Visible || !confirmados.Add(tela)) return;
						if (tela is global::FenvoVex.Mensagem.FrmMensagem)
						{
							mensagem = string.Join(" ", Controles(tela).OfType<System.Windows.Forms.Label>().Select(l => l.Text));
							tela.Close();
						}
						else if (tela is global::FenvoVex.FrmModeloSimple)
							Controles(tela).OfType<System.Windows.Forms.Button>().First(b => b.Name == "btnInAlt").PerformClick();
						else // a message box's Yes (Mono's names it and sets no DialogResult on it)
							Controles(tela).OfType<System.Windows.Forms.Button>().FirstOrDefault(b => b.DialogResult == System.Windows.Forms.DialogResult.Yes || b.Text == "Yes")?.PerformClick();
					}));
			}, null, 300, 300);
			try { pAcao(); } finally { responder.Dispose(); }
			return mensagem;
		}

		/// <summary>The sale summary opened as an MDI child: its settings link opens the settings dialog (an MDI child cannot be shown modally).</summary>
		[Fact]
		public void ResumoVenda_ComoFilhaMdi_AbreConfiguracoes()
		{
			var venda = Negociacao(TipoCaixa.AutoServico, Produto(10m), 1);
			bool aberta = false;
			using (var pai = new System.Windows.Forms.Form { IsMdiContainer = true })
			using (var tela = new global::JalneRo.Comercial.Negociacao.Impresso.FrmImpressoNegociacaoResumo(venda, true) { MdiParent = pai })
			using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
			{
				pai.Show();
				tela.Show();
				fechar.Tick += (s, e) => { foreach (var dialogo in System.Windows.Forms.Application.OpenForms.OfType<global::JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda.FrmConfigRelVenda>().ToList()) { aberta = true; dialogo.Close(); } };
				fechar.Start();
				tela.GetType().GetMethod("lklConfiguracoes_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, new object[] { null, null });
			}
			Assert.True(aberta);
		}
	}
}
