using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Relatorios.Comercial.Atendimento.PorAtendente;
using JalneRo.Relatorios.Comercial.Atendimento.Taxas;
using Npgsql;
using Xunit;

namespace Tests.JalneRo
{
	public partial class ComercialTests
	{
		/// <summary>
		/// A table served with a 10% service fee, paid in cash and finished as the service screen finishes it
		/// (FrmAtendimento.RealizarPagamento): the fee is charged, the till's sale carries it, and the fee and commission reports read them.
		/// </summary>
		[Fact]
		public void Atendimento_ComTaxaDeServico_FinalizadoNoCaixa_NosRelatoriosDeTaxaEComissao()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // as at the program's start, before a new service reads the fees
			string nomeTaxa = "T20 taxa " + Guid.NewGuid().ToString("N").Substring(0, 6);
			int numero = 70000 + new Random().Next(20000);
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand("INSERT INTO config_taxa_servico (nome, valor, percentual_ou_valor, obrigatorio_ou_opcional) VALUES (@nome, 10, true, true); "
					+ "INSERT INTO mesa (numero) VALUES (@n)", conexao);
				cmd.Parameters.AddWithValue("nome", nomeTaxa);
				cmd.Parameters.AddWithValue("n", numero);
				cmd.ExecuteNonQuery();
			}
			var inicio = DateTime.Now.AddSeconds(-1);
			var atendimento = new ClsAtendimentoFull(false) { Mesa = ClsMesa.Get(numero), DataHoraAbertura = DateTime.Now };
			atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(20m), 2, null, null, new List<ClsAtendimentoItemOpcao>(), null, ClsConfig.Usuario));
			atendimento.Pagamento.SincronizarProdutos();
			Assert.Equal(4m, atendimento.Pagamento.Taxas.Single(t => t.NomeTaxa == nomeTaxa).ValorTotalTaxaNoPagamento);
			Assert.Equal(atendimento.Pagamento.ValorTotalAPagar, atendimento.ValorTotalPagamento); // the service screen's total, fee included
			atendimento.Pagamento.AddParcela(new ClsPagamentoParcela(atendimento.Pagamento) { FormaPagamento = EnumFormasPagamento.Dinheiro, Valor = atendimento.Pagamento.ValorTotalAPagar });
			atendimento.Save();

			var negociacao = new ClsNegociacaoFull(TipoCaixa.Atendimento);
			var caixa = new ClsCaixaFull(negociacao);
			negociacao.SetUsuario(ClsConfig.Usuario);
			caixa.AddAtendimento(atendimento, true);
			caixa.SaveOrUpdate(false, false, null, null, null);

			var periodo = new global::FenvoVex.ClsPeriodo(inicio, DateTime.Now.AddMinutes(1));
			Assert.Contains(ClsTaxaAtendimento.GetTaxasAtendimentos(periodo), t => t.NomeTaxa == nomeTaxa.ToUpper() && t.ValorTotal == 4m);
			Assert.Equal(40m, ClsRelAtendimentoPorAtendenteItem.Get(periodo, ClsConfig.Usuario, true, true).Single().ValorTotal);
		}

		/// <summary>
		/// A partial cash payment of an open table, with bars and restaurants on and tables in use (as the demo): the till summary's
		/// operation totals (Relatórios > Movimentações de caixa > Resumo de caixa) carry it as a table's partial payment.
		/// </summary>
		[Fact]
		public void Atendimento_PagamentoParcialDaMesa_NosTotaisDoResumoDeCaixa()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia();
			var config = global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia();
			var ambientes = config.AmbientesCustomizaveisHabilitados;
			bool comandaOuMesa = config.ComandaOuMesa;
			int numero = 70000 + new Random().Next(20000);
			_banco.Consultar("INSERT INTO mesa (numero) VALUES (@n) RETURNING 0", ("n", numero));
			var inicio = DateTime.Now.AddSeconds(-1);
			try
			{
				config.AmbientesCustomizaveisHabilitados = new List<global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis> { global::JalneRo.Administrativo.Parametrizacoes.ConfigGeral.EnumAmbientesCustomizaveis.BaresERestaurantes };
				config.ComandaOuMesa = false;
				var atendimento = new ClsAtendimentoFull(false) { Mesa = ClsMesa.Get(numero), DataHoraAbertura = DateTime.Now };
				atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(20m), 2, null, null, new List<ClsAtendimentoItemOpcao>(), null, ClsConfig.Usuario));
				atendimento.Pagamento.AddParcela(new ClsPagamentoParcela(atendimento.Pagamento) { FormaPagamento = EnumFormasPagamento.Dinheiro, Valor = 15m });
				atendimento.Save();

				var resumo = new global::JalneRo.Relatorios.Comercial.Caixa.Resumo.ClsRelCaixaResumo(new global::JalneRo.Relatorios.Comercial.Caixa.Resumo.ClsRelCaixaResumoFiltros(null, null,
					new global::FenvoVex.ClsPeriodo(inicio, DateTime.Now.AddMinutes(1)), OpcaoFinalizacaoCaixaFiltro.QualquerOpcao), true);
				Assert.Equal(15m, resumo.OperacoesTotais.Single(t => t.Descricao == "Pagamento parcial de mesa").Valor);
				// the summary of another operator leaves it out
				var outro = new global::JalneRo.Administrativo.Usuario.ClsUsuario(ClsConfig.Usuario.GetId() + 1000, "t65", "t65", global::JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario.Administrador, false, true, "T65", 0m);
				resumo = new global::JalneRo.Relatorios.Comercial.Caixa.Resumo.ClsRelCaixaResumo(new global::JalneRo.Relatorios.Comercial.Caixa.Resumo.ClsRelCaixaResumoFiltros(outro, null,
					new global::FenvoVex.ClsPeriodo(inicio, DateTime.Now.AddMinutes(1)), OpcaoFinalizacaoCaixaFiltro.QualquerOpcao), true);
				Assert.Equal(0m, resumo.OperacoesTotais.Single(t => t.Descricao == "Pagamento parcial de mesa").Valor);
			}
			finally
			{
				config.AmbientesCustomizaveisHabilitados = ambientes;
				config.ComandaOuMesa = comandaOuMesa;
			}
		}

		/// <summary>
		/// A delivery order with an active delivery fee of 7,50 (Administrativo > Taxas > Taxa Delivery), its fee chosen as the service
		/// screen's fee box chooses it, paid in cash and finished at the till: the delivery keeps its fee and the till's sale charges it.
		/// </summary>
		[Fact]
		public void Delivery_ComTaxaDeDelivery_CobradaNoCaixa()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // as at the program's start, before a new service reads the fees
			var taxa = new ClsTaxaDelivery { Nome = "T35 entrega " + Guid.NewGuid().ToString("N").Substring(0, 6), Valor = 7.50m, PercentualOuValor = false, IsDelivery = true };
			taxa.Save();
			// its product into the program's product cache, as Produto() does
			if (global::JalneRo.Padroes.ClsDados.GetInstancia().Produtos.Rows.Find(taxa.Produto.GetId()) == null)
				global::JalneRo.Padroes.ClsDados.GetInstancia().AdicionarProduto(taxa.Produto);
			var atendimento = new ClsAtendimentoFull(true) { DataHoraAbertura = DateTime.Now };
			atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(10m), 2, null, null, new List<ClsAtendimentoItemOpcao>(), null, ClsConfig.Usuario));
			atendimento.Delivery.TaxaDelivery = ClsTaxaDelivery.Get(false).Single(t => t.GetId() == taxa.GetId());
			Assert.Equal(27.50m, atendimento.Pagamento.ValorTotalAPagar);
			atendimento.Pagamento.AddParcela(new ClsPagamentoParcela(atendimento.Pagamento) { FormaPagamento = EnumFormasPagamento.Dinheiro, Valor = atendimento.Pagamento.ValorTotalAPagar });
			atendimento.Save();

			var negociacao = new ClsNegociacaoFull(TipoCaixa.Atendimento);
			var caixa = new ClsCaixaFull(negociacao);
			negociacao.SetUsuario(ClsConfig.Usuario);
			caixa.AddAtendimento(ClsAtendimentoFull.GetFull(idAtendimento: atendimento.GetId()).Single(), true);
			caixa.SaveOrUpdate(false, false, null, null, null);

			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand("SELECT (SELECT id_config_taxa_servico FROM atendimento_delivery WHERE id_atendimento_delivery = @a), "
					+ "(SELECT SUM(qtd * preco_bruto_unitario) FROM negociacao_item_vendido WHERE id_negociacao = @n AND id_produto = @p)", conexao);
				cmd.Parameters.AddWithValue("a", atendimento.Delivery.GetId());
				cmd.Parameters.AddWithValue("n", negociacao.GetId());
				cmd.Parameters.AddWithValue("p", taxa.Produto.GetId());
				using (var dr = cmd.ExecuteReader())
				{
					dr.Read();
					Assert.Equal(taxa.GetId(), dr.GetInt64(0));
					Assert.Equal(7.50m, dr.GetDecimal(1));
				}
			}
		}

		/// <summary>
		/// A service of 20,00 with NFC-e on and a tax ID required above 10,00, paid by Pix with the till's QR code and finished with
		/// no tax ID (FrmAtendimento.RealizarPagamento): the refusal comes before the Pix is charged, so no QR code is shown.
		/// </summary>
		[Fact]
		public void Atendimento_AcimaDoLimiteSemCpf_RecusadoAntesDeCobrarOPix()
		{
			global::JalneRo.Padroes.ClsDados.GetInstancia(); // as at the program's start, before a new service reads the fees
			var negociacao = ClsConfigNegociacao.GetInstancia();
			var pix = ClsConfigPix.GetInstancia();
			bool nfce = ClsConfig.HabilitarNFCe, solicitaCpf = negociacao.SolicitaCpf, definirLimite = negociacao.DefinirLimiteCpf, pixCaixa = pix.HabilitadoCaixa;
			decimal? limite = negociacao.ValorLimiteCpf;
			string chave = pix.Chave, titular = pix.Titular, cidade = pix.Cidade;
			bool qrCodeMostrado = false;
			var fechar = new System.Windows.Forms.Timer { Interval = 200 };
			fechar.Tick += (s, e) => { foreach (var dialogo in System.Windows.Forms.Application.OpenForms.OfType<global::JalneRo.Padroes.Componentes.Pix.FrmQRCodePix>().ToList()) { qrCodeMostrado = true; dialogo.Close(); } };
			try
			{
				ClsConfig.GetConfigInk().HabilitarNFCe = true;
				negociacao.SolicitaCpf = negociacao.DefinirLimiteCpf = true;
				negociacao.ValorLimiteCpf = 10m;
				pix.HabilitadoCaixa = true; pix.Chave = "12345678909"; pix.Titular = "T76 Loja"; pix.Cidade = "CURITIBA";
				var atendimento = new ClsAtendimentoFull(false) { DataHoraAbertura = DateTime.Now, Cliente = new ClsClienteNaoCadastrado("", "T76 Cliente", "", "") };
				atendimento.AdicionarItem(new ClsAtendimentoItem(atendimento, Produto(20m), 1, null, null, new List<ClsAtendimentoItemOpcao>(), null, ClsConfig.Usuario));
				atendimento.Pagamento.AddParcela(new ClsPagamentoParcela(atendimento.Pagamento) { FormaPagamento = EnumFormasPagamento.Pix, Valor = 20m });
				var tela = (FrmAtendimento)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FrmAtendimento));
				GC.SuppressFinalize(tela);
				fechar.Start();
				var erro = Assert.Throws<System.Reflection.TargetInvocationException>(() => typeof(FrmAtendimento).GetMethod("RealizarPagamento", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(tela, new object[] { null, atendimento, atendimento.Pagamento, EnumOpcaoConfirmacaoPagamento.Finalizar }));
				Assert.StartsWith("O CPF/CNPJ é obrigatório", erro.InnerException.Message);
				Assert.False(qrCodeMostrado);
			}
			finally
			{
				fechar.Dispose();
				ClsConfig.GetConfigInk().HabilitarNFCe = nfce;
				negociacao.SolicitaCpf = solicitaCpf; negociacao.DefinirLimiteCpf = definirLimite; negociacao.ValorLimiteCpf = limite;
				pix.HabilitadoCaixa = pixCaixa; pix.Chave = chave; pix.Titular = titular; pix.Cidade = cidade;
			}
		}

		/// <summary>A new option added through the group's task (lstOpcoesProduto_GroupTaskClicked) to a pick-one group (minimum and maximum 1)
		/// comes in selected, the group's other options cleared.</summary>
		[Fact]
		public void AtendimentoItem_NovaOpcaoEmGrupoDeUmaEscolhaFicaSelecionada()
		{
			var produto = Produto(10m);
			string grupo = "T62 " + Guid.NewGuid().ToString("N").Substring(0, 6);
			_banco.Consultar("INSERT INTO opcao_produto(id_prod_subgrupo, limite_minimo, limite_maximo, nome, tipo_complemento) VALUES (@s, 1, 1, @n, 1) RETURNING 0", ("s", produto.IdSubGrupo), ("n", grupo));
			var atendimento = new ClsAtendimentoFull(false) { DataHoraAbertura = DateTime.Now };
			var item = new FrmAtendimento.ClsItemDisplay(new ClsAtendimentoItem(atendimento, produto, 1, null, null,
				new List<ClsAtendimentoItemOpcao> { new ClsAtendimentoItemOpcao(grupo, 1, 1, "Pequeno", 0m, true) }, null, ClsConfig.Usuario));
			var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			using (var tela = new FrmAtendimentoItem(item, atendimento, i => { }, "T62"))
			using (var fechar = new System.Windows.Forms.Timer { Interval = 200 })
			{
				fechar.Tick += (s, e) =>
				{
					foreach (var dialogo in System.Windows.Forms.Application.OpenForms.OfType<global::JalneRo.Cadastros.Produto.OpcaoProduto.FrmOpcaoProdutoItemNovo>().ToList())
					{
						fechar.Stop();
						((global::JalneRo.Cadastros.Produto.OpcaoProduto.ClsOpcaoProdutoItem)((System.Windows.Forms.BindingSource)dialogo.GetType().GetField("bdsOpcaoProdutoItem", flags).GetValue(dialogo)).Current).Descricao = "Grande";
						dialogo.btnInAlt_Click(null, EventArgs.Empty);
						dialogo.Close();
					}
				};
				fechar.Start();
				typeof(FrmAtendimentoItem).GetMethod("lstOpcoesProduto_GroupTaskClicked", flags).Invoke(tela, new object[] { null, new BrightIdeasSoftware.GroupTaskClickedEventArgs(new BrightIdeasSoftware.OLVGroup(grupo)) });
				var opcoes = ((FrmAtendimento.ClsItemDisplay)((System.Windows.Forms.BindingSource)typeof(FrmAtendimentoItem).GetField("bdsItem", flags).GetValue(tela)).Current).Opcoes;
				Assert.Equal(new[] { "Grande" }, opcoes.Where(o => o.Selecionado).Select(o => o.Descricao));
			}
		}
	}
}
