/*
 * End-to-end tests of the program's integrations, each run against a local stub server that the
 * test starts and that its using block stops. All tests share the database fixture of the
 * BancoDados collection. The constructor points the program's data access at that database, so
 * settings written with ClsConfigKeyValue or raw SQL are what the program then reads. A typical
 * test starts a stub, aims the program at it, calls the class a screen would call, and then checks
 * both what the stub recorded and the rows left in the database. Cached singletons such as
 * ClsDadosEmpresa are destructed after their rows are edited, so the next read sees the change.
 */
using System;
using Npgsql;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Analytics;
using AppEntregador;
using JalneRo.AppEntregador;
using JalneRo.AppEntregador.DataContracts;
using JalneRo.AppEntregador.Enum;
using BuscaProduto;
using ConsultaCep;
using ContaDigital;
using IMarket;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Sync;
using OrdemPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigOrdemPagamento;
using JalneRo.OrdemPagamento;
using JalneRo.OrdemPagamento.DataContracts;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca;
using JalneRo.ContaDigital.Enums;
using FenvoVex.Componentes.Controles.Endereco;
using Geocodificacao;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes.Geolocator;
using FenvoVex.Componentes.Controles.BuscaCep;
using IFood;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes.CadastroAutomaticoProduto;
using JalneRo.Padroes.ColetaDados;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.ImportacaoPedidos;
using Newtonsoft.Json.Linq;
using Tests.JalneRo;
using VinculacaoApps;
using JalneRo.Administrativo.Parametrizacoes.ConfigBuscaPreco;
using Tests.Schema;
using WhatsApp;
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Controllers;
using JalneRo.Administrativo.Parametrizacoes.ConfigWhatsApp.Models;
using GarnoRio;
using JalneRo.GarnoRio;
using JalneRo.GarnoRio.API;
using CatalogoOnline;
using Tray;
using Cloud;
using Plug4Market;
using JalneRo.Administrativo.Portal.Http;
using JalneRo.Administrativo.Portal.Resources;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Http;
using RestSharp;
using Tests.Stubs;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources;
using JalneRo.PagamentoIntegrado;
using JalneRo.PagamentoIntegrado.Dtos;
using JalneRo.PagamentoIntegrado.Enums;
using JalneRo.Cloud;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Repositories;
using JalneRo.Cloud.Services;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Tray;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using Xunit;

namespace Tests.Integracoes
{
	/// <summary>
	/// The integrations through their local replacements in stubs/, each started by the test on a port of its own, with the
	/// program's addresses pointed at it as the README's setup does.
	/// </summary>
	[Collection("BancoDados")]
	public class IntegracoesTests
	{
		/// <summary>
		/// This is the collection fixture. Consultar and Executar on it read and write the same
		/// database the program uses.
		/// </summary>
		private readonly ClsBancoDadosFixture _banco;

		public IntegracoesTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			// xUnit creates a new instance for each test, so the program is pointed at the fixture
			// again before every test.
			ClsJalneRoBanco.Apontar(banco);
		}

		/// <summary>
		/// CodeBase is a file URI, so LocalPath turns it into a path. The path climbs three folders
		/// above the assembly's folder into stubs, and the given segments are appended in order.
		/// </summary>
		private static string Stubs(params string[] caminho) =>
			Path.Combine(new[] { Path.GetDirectoryName(new Uri(typeof(IntegracoesTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "stubs" }.Concat(caminho).ToArray());

		[Fact]
		public void IFood_PedidoFeitoNaLojaChegaAosPedidosDoDeliveryEOEventoEReconhecido()
		{
			using (var ifood = new ClsServidorIFood("http://127.0.0.24:24081/"))
			{
				ifood.Iniciar();
				// The shipped script points the program at the stub's default port. The Replace
				// aims it at the port this instance listens on.
				ClsBancoDadosFixture.Executar(_banco.Database, File.ReadAllText(Stubs("IFood", "enderecos.sql")).Replace("127.0.0.24:24080", "127.0.0.24:24081"));

				// Pairing as the settings screen does it: the code shown, the authorization code read on the verification page.
				var config = new ClsIFoodConfig(null);
				var userCode = config.GetUserCode();
				var pagina = new WebClient().DownloadString(userCode.VerificationUrlComplete);
				// The authorization code is scraped from the element with id "codigo", as a user
				// would copy it. GenerateNewToken trades it with the user code for a token that
				// the config keeps.
				config.GenerateNewToken(userCode, Regex.Match(pagina, "id=\"codigo\">(\\w+)<").Groups[1].Value);
				Assert.NotNull(config.GetToken());

				var pedido = ifood.NovoPedido(JObject.Parse(File.ReadAllText(Stubs("IFood", "pedido_exemplo.json"))));
				// The stub returns the new order's content. Its id ties together all the checks
				// that follow.
				var idPedido = (string)JObject.Parse(pedido.Conteudo)["id"];

				// A single polling pass must store the order, acknowledge every event and fetch
				// the order's details. The next three asserts check each of these.
				new ClsMonitorPolling(config).ExecutarPolling();

				// Only a row whose metadata holds the customer name from the sample JSON counts.
				Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM atendimento_delivery_ifood_order WHERE id_order = @id AND metadata LIKE '%Maria Souza%'", ("id", idPedido)));
				Assert.All(ifood.Eventos, evento => Assert.True((bool)evento["acknowledged"]));
				Assert.Contains(ifood.Recebidas, r => r.StartsWith("GET /order/v1.0/orders/" + idPedido));

				// Importing the order (the Pedidos window's Importar): an attendance with its delivery fee, linked and confirmed.
				using (var importacao = new ClsImportacaoPedidosController())
				{
					importacao.CarregarPedidos();
					// Confirmar on the order with this id creates the attendance and sends the
					// confirmation. Both are checked after the controller is disposed.
					importacao.Pedidos.Single(p => p.IdPedido == idPedido).Confirmar();
				}
				Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM atendimento_delivery WHERE id_ifood = @id", ("id", idPedido)));
				Assert.Contains(ifood.Recebidas, r => r.StartsWith("POST /order/v1.0/orders/" + idPedido + "/confirm"));
			}
		}

		/// <summary>Two polled iFood events of different orders created at the same instant are both kept for processing.</summary>
		[Fact]
		public void IFood_EventosDeMesmoHorarioGuardadosAmbos()
		{
			// Both events have the same creation time but different correlation ids.
			string horario = "2026-12-17 10:00:00", pedido1 = Guid.NewGuid().ToString(), pedido2 = Guid.NewGuid().ToString();
			var repositorio = new global::JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository.ClsIFoodAtendimentoDeliveryIfoodPollingRepository();
			repositorio.SavePolling(new global::JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData.ClsAtendimentoDeliveryIfoodPollingSimple(null, "PLACED", "PLC", pedido1, horario, Guid.NewGuid().ToString(), false, "{}"));
			repositorio.SavePolling(new global::JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData.ClsAtendimentoDeliveryIfoodPollingSimple(null, "PLACED", "PLC", pedido2, horario, Guid.NewGuid().ToString(), false, "{}"));
			// A count of 2 shows that an equal time alone does not make the second event a
			// duplicate.
			Assert.Equal(2L, _banco.Consultar("SELECT count(*) FROM atendimento_delivery_ifood_polling WHERE correlationid IN (@a, @b)", ("a", pedido1), ("b", pedido2)));
		}

		/// <summary>The iFood cancellation reason window's Selecionar with no reason chosen sends nothing and does not end with OK.</summary>
		[Fact]
		public void IFood_MotivoCancelamentoSemMotivoNaoConfirma()
		{
			using (var tela = new global::JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento.FrmIfoodMotivoCancelamento(false, false, Guid.NewGuid().ToString()))
			{
				// The form is shown so that its controls exist. Clearing the combo's selection
				// models a user who chose no reason.
				tela.Show();
				((System.Windows.Forms.ComboBox)tela.Controls.Find("comboBoxDefault1", true).Single()).SelectedIndex = -1;
				// The click handler is private, so it is invoked through reflection with a null
				// sender and empty event args.
				typeof(global::JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento.FrmIfoodMotivoCancelamento).GetMethod("tsbSelecionar_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tela, new object[] { null, EventArgs.Empty });
				Assert.NotEqual(System.Windows.Forms.DialogResult.OK, tela.DialogResult);
			}
		}

		/// <summary>The iFood settings saved after linking on a database with no financial institution for iFood (as the demo's), then
		/// the id iFood gave a product written back as the catalogue sync writes it (the product's id comes as text).</summary>
		[Fact]
		public void IFood_ConfiguracaoSemInstituicaoFinanceiraEIdDoProdutoNoCatalogo()
		{
			// ON CONFLICT DO NOTHING leaves an existing row with id 1 untouched.
			ClsBancoDadosFixture.Executar(_banco.Database, "INSERT INTO config_ifood (id_config_ifood, aviso_sonoro, aviso_sonoro_continuo) VALUES (1, 'false', 'false') ON CONFLICT DO NOTHING");
			var config = ClsConfigIfood.Get();
			Assert.Null(config.InstituicaoFinanceira);
			// Upsert must succeed while the institution is null.
			config.Upsert();

			long idProduto;
			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand("INSERT INTO produto (descricao) VALUES (@d) RETURNING id_produto", conexao);
				cmd.Parameters.AddWithValue("d", "Produto iFood T35");
				idProduto = (long)cmd.ExecuteScalar();
			}
			var idIfood = Guid.NewGuid().ToString();
			using (var repositorio = new global::JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository.ClsIFoodProdutoRepository())
				repositorio.UpdateIdIFood("produto", idIfood, idProduto.ToString(), "id_produto_ifood", "id_produto");

			using (var conexao = new NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var cmd = new NpgsqlCommand("SELECT id_produto_ifood FROM produto WHERE id_produto = @id", conexao);
				cmd.Parameters.AddWithValue("id", idProduto);
				Assert.Equal(idIfood, cmd.ExecuteScalar());
			}
		}

		[Fact]
		public void ConsultaCep_DevolveOEnderecoQueOServicoGuardaEOCepDesconhecidoNaoEEncontrado()
		{
			using (var servico = new ClsServidorConsultaCep())
			{
				servico.Iniciar();

				// The stub starts with this postal code on record. The tuple compares street,
				// city, state and IBGE code in one assert.
				var se = ClsBuscaCep.ConsultaCep("01001000");
				Assert.Equal(("Praça da Sé", "São Paulo", "SP", "3550308"), (se.Logradouro, se.Cidade, se.Uf, se.CodigoIBGE));

				// The entry is registered at run time with a hyphen, but the lookup below sends
				// eight digits.
				servico.Registrar(JObject.FromObject(new { cep = "88015-100", logradouro = "Rua Felipe Schmidt", bairro = "Centro", cidade = "Florianópolis", uf = "SC", codigoIbge = "4205407" }));
				Assert.Equal("Rua Felipe Schmidt", ClsBuscaCep.ConsultaCep("88015100").Logradouro);

				// An unknown code surfaces as a WebException carrying the service's message, not
				// as a null result.
				Assert.Equal("Nenhum registro foi encontrado.", Assert.Throws<WebException>(() => ClsBuscaCep.ConsultaCep("99999999")).Message);
			}
		}

		[Fact]
		public void SpedTabelas_BaixaATabelaDoEnderecoDaLinhaEImportaSeusRegistros()
		{
			var pasta = Path.GetFullPath(Stubs("SpedTabelas"));
			// The script's :'pasta' placeholder becomes the quoted local folder, so the table rows
			// point at files in that folder.
			ClsBancoDadosFixture.Executar(_banco.Database, File.ReadAllText(Path.Combine(pasta, "sped_tabela.sql")).Replace(":'pasta'", "'" + pasta + "'"));

			// The update downloads each table from its row's location and imports the records.
			ClsDadosEmpresa.GetInstancia().AtualizarTabelasSped();

			Assert.Equal("4", _banco.Consultar("SELECT versao_arquivo FROM sped_tabela WHERE tabela = 1"));
			Assert.Equal(7L, _banco.Consultar("SELECT count(*) FROM sped_tabela_registro JOIN sped_tabela USING (id_sped_tabela) WHERE tabela = 1"));
			// Of the imported records, the one with code '019' is the open one, because its
			// data_fim is NULL.
			Assert.Equal("Versão 1.19 - Ato COTEPE/ICMS", _banco.Consultar("SELECT descricao FROM sped_tabela_registro JOIN sped_tabela USING (id_sped_tabela) WHERE tabela = 1 AND codigo = '019' AND data_fim IS NULL"));
		}

		[Fact]
		public void CadastroAutomatico_BuscaOProdutoDoCodigoDeBarrasComOIcmsDaUfEORecusaOCodigoDesconhecido()
		{
			using (var servico = new ClsServidorBuscaProduto("http://127.0.0.24:24084/"))
			{
				servico.Iniciar();
				ClsConfigKeyValue.SetValue("url_base_busca_produto", "http://127.0.0.24:24084/", null);
				// The lookup service address and an empty token go into the settings the
				// repository reads.
				ClsConfigKeyValue.SetValue("token_busca_produto_api", "", null);
				// the lookup the registration screen runs in its progress thread (ClsCadastroAutomaticoProduto.CarregarProdutos)
				var getProduto = typeof(ClsCadastroAutomaticoProduto).Assembly.GetType("JalneRo.Padroes.CadastroAutomaticoProduto.ClsCadastroAutomaticoProdutoRepository").GetMethod("GetProduto");
				Func<string, string, ClsProdutoModel> buscar = (uf, codigo) =>
				{
					try { return (ClsProdutoModel)getProduto.Invoke(null, new object[] { uf, codigo }); }
					catch (System.Reflection.TargetInvocationException ex) { throw ex.InnerException; }
				};

				var leite = buscar("RJ", "7891000100103");
				// The state argument selects the rates. For RJ, this barcode comes back with ICMS
				// 20 and FCP 2.
				Assert.Equal(("LEITE CONDENSADO 395G", "04029900", 20m, 2m), (leite.descricao, leite.ncm, leite.icms_fcp_uf.p_aliq, leite.icms_fcp_uf.p_fcp));
				// confirmed on the product screen: the product takes the data, its new brand is registered
				var produto = new global::JalneRo.Cadastros.Produto.ClsProdutoFull();
				// The private method that copies a lookup result into a product is invoked
				// directly.
				typeof(global::JalneRo.Cadastros.Produto.ClsProdutoFull).GetMethod("AtualizaInformacoesByCadastroAutomatico", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(produto, new object[] { leite });
				// CEST and the PIS rate show that the copy fills more than the description.
				Assert.Equal(("LEITE CONDENSADO 395G", "1700900", 1.65m), (produto.Descricao, produto.CEST, produto.AliquotaPis));
				// The brand from the lookup must exist as a row whose id is the one linked to the
				// product.
				Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM marca WHERE descricao = 'MOCA' AND id_marca = " + produto.Marca.GetId()));
				// Another barcode looked up for SP comes back with CST '60'.
				Assert.Equal("60", buscar("SP", "7894900011517").icms_fcp_uf.cst);
				// An unknown barcode raises a plain Exception that quotes the code.
				Assert.Equal("Nenhum Produto encontrado para o código de barras '7890000000000'", Assert.Throws<Exception>(() => buscar("SP", "7890000000000")).Message);
			}
		}

		[Fact]
		public void Analytics_EventoDeVendaChegaAoSinkPorHttpsEChaveErradaERecusada()
		{
			using (var sink = new ClsServidorAnalytics())
			{
				sink.Iniciar();
				var evento = new ClsColetaDados(EnumAnalyticsEvent.Venda, "SERIAL24", "Desktop", "Linux", "6", "0", EnumAnalyticsProduct.Link, "1.0.0.1", new Dictionary<string, object> { { "valorTotal", 50m } });

				// With the default key, Send returns true and the sink holds exactly one event
				// that mentions the serial.
				Assert.True(ClsColetaDadosFactory.CreateService().Send(evento));
				Assert.Contains("SERIAL24", Assert.Single(sink.Eventos).ToString());
				// With a wrong key, Send returns false instead of throwing.
				Assert.False(ClsColetaDadosFactory.CreateService(chave: "outra").Send(evento));
			}
		}

		[Fact]
		public void VinculacaoApps_BuscaPrecoVinculaOCodigoDoAplicativoEGuardaAVinculacao()
		{
			using (var servico = new ClsServidorVinculacaoApps())
			{
				servico.Iniciar();
				// The stub issues a pairing code for the price-lookup app value, cast to long.
				var code = servico.NovoCodigo((long)global::JalneRo.VinculacaoApps.DataContract.AplicativoVinculacao.AppBuscaPreco);
				// the pairing carries the company's identity
				ClsBancoDadosFixture.Executar(_banco.Database, "UPDATE dados_empresa SET nome_fantasia = coalesce(nullif(nome_fantasia, ''), 'Loja T24'), cnpj = coalesce(nullif(cnpj, ''), '11222333000181')");
				// Destruct drops the cached company instance, so the pairing reads the updated
				// row.
				ClsDadosEmpresa.Destruct();
				var vinculacao = new ClsConfigBuscaPrecoVinculacao(0, null, "Terminal 1");

				vinculacao.Vincular(code, "Terminal 1");

				var guardada = servico.Vinculacoes[code];
				// The stored id_vinculacao, cast to text, must equal the id the stub issued for
				// the code.
				Assert.Equal((string)guardada["idVinculacaoAplicativo"], _banco.Consultar("SELECT id_vinculacao::text FROM config_busca_preco_vinculacao WHERE id_config_busca_preco_vinculacao = @id", ("id", vinculacao.Id)));
				Assert.Equal("Terminal 1", (string)guardada["Detalhes"]["nomeAplicativo"]);
				// a code is paired once
				Assert.Contains("não encontrado", Assert.ThrowsAny<Exception>(() => new ClsConfigBuscaPrecoVinculacao(0, null, "Terminal 2").Vincular(code, "Terminal 2")).Message);
			}
		}

		[Fact]
		public void AppEntregador_PedidoEnviadoVoltaComOStatusEAPosicaoQueOAplicativoInforma()
		{
			using (var servico = new ClsServidorAppEntregador())
			{
				servico.Iniciar();
				var cliente = new ClsAppEntregadorHttpClient();
				var idEntregador = Guid.NewGuid();
				// The positional arguments are not exercised individually here. idEntregador ties
				// the order to the courier whose position is read below.
				var pedido = new ClsAppEntregadorPedidoContract(null, DateTime.Now, DateTime.Now, EnumStatusPedidoConectaEntregador.Pendente, "123_0_7", "Rua das Flores", "120", "01001000", null,
					"Centro", "São Paulo", "SP", null, DateTime.Now, null, new List<ClsAppEntregadorItemContract>(), 5m, 0m, 0m, 50m, 55m, null,
					new List<ClsFormaPagamentoAppEntregadorContract>(), "Maria", "0800", "Loja", "11222333000181", "Sem cebola", idEntregador, "7", null, null, null);

				var enviado = cliente.EnviarPedidoAppEntregador(pedido);
				Assert.NotNull(enviado.Id);

				// the courier's app accepts the order and reports where it is
				using (var app = new WebClient())
				{
					app.Headers[HttpRequestHeader.ContentType] = "application/json";
					// The courier app's status update, with status 1, is read back below as
					// EmRota.
					app.UploadString(cliente.GetBaseUrl() + "Pedido/" + enviado.Id + "/status", "PUT", "{\"status\": 1}");
					app.Headers[HttpRequestHeader.ContentType] = "application/json";
					// UploadString with no method argument posts the position.
					app.UploadString(cliente.GetBaseUrl() + "Localizacao/entregador/" + idEntregador, "{\"lat\": -23.55, \"lon\": -46.63}");
				}

				// The lookup by id reflects the app's status change.
				Assert.Equal(EnumStatusPedidoConectaEntregador.EmRota, cliente.EncontrarPedidosComIdsAppEntregador(new List<Guid> { enviado.Id.Value }).Single().Status);
				var posicao = cliente.GetGeoLocalizacaoEntregador(idEntregador.ToString());
				Assert.Equal((-23.55, -46.63), (posicao.Latitude.Value, posicao.Longitude.Value));

				// Removing the order makes a lookup by its id return an empty list.
				cliente.RemoverPedidoAppEntregador(enviado.Id.Value);
				Assert.Empty(cliente.EncontrarPedidosComIdsAppEntregador(new List<Guid> { enviado.Id.Value }));
			}
		}

		[Fact]
		public void Geolocalizacao_LocalizaOEnderecoUmaVezGuardaAsCoordenadasERecusaAChaveErrada()
		{
			using (var servico = new ClsServidorGeocodificacao())
			{
				servico.Iniciar();
				// This key is the one the stub accepts. ValidateApiKey below uses a different one.
				var geo = new ClsGeoLocalizacaoHttpClient("chave-local");
				// A random suffix in the neighbourhood name keeps the address new to earlier runs,
				// so the first Get must query the service.
				var paulista = new ClsEndereco("Avenida Paulista", "1578", null, "Bela Vista " + Guid.NewGuid().ToString("N").Substring(0, 6), ClsCidade.Get(3550308), "01310200", null, null, null);

				var local = geo.Get(paulista);
				Assert.Equal((-23.5614, -46.6559), (local.Latitude.Value, local.Longitude.Value));
				var consultas = servico.Recebidas.Count;
				Assert.Equal(-46.6559, geo.Get(paulista).Longitude.Value);
				// The second Get sends no request to the stub, so it was answered from the stored
				// coordinates.
				Assert.Equal(consultas, servico.Recebidas.Count);
				// The stored row keeps the result's location type, and its neighbourhood is saved
				// in lowercase.
				Assert.Equal("ROOFTOP", _banco.Consultar("SELECT location_type FROM geolocalizacao_endereco WHERE bairro = @bairro", ("bairro", paulista.Bairro.ToLower())));

				// An address the service cannot find yields a null latitude instead of an
				// exception.
				Assert.Null(geo.Get(new ClsEndereco("Rua Inexistente", "9", null, "Centro", ClsCidade.Get(3550308), null, null, null, null)).Latitude);
				// Any other key makes ValidateApiKey throw with REQUEST_DENIED in the message.
				Assert.Contains("REQUEST_DENIED", Assert.ThrowsAny<Exception>(() => new ClsGeoLocalizacaoHttpClient("outra").ValidateApiKey()).Message);
			}
		}

		[Fact]
		public void ContaDigital_CodigoDoPainelAtivaOAplicativoEACobrancaPixCifradaSoECanceladaPendente()
		{
			using (var conta = new ClsServidorContaDigital())
			{
				conta.Iniciar();
				var api = new ClsContaDigitalApi();
				string pagina;
				using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
					pagina = web.DownloadString(api.ContaDigitalPainelUrl(true));
				Assert.Contains("Código de ativação inválido", Assert.ThrowsAny<Exception>(() => api.RegistrarAplicativo("111-111")).Message);
				// The code is scraped as three characters, a hyphen and three more.
				// RegistrarAplicativo trades it for a token.
				var token = api.RegistrarAplicativo(Regex.Match(pagina, @"<b>(\w{3}-\w{3})</b>").Groups[1].Value);

				// A new config is created when none is stored, so Upsert covers both insert and
				// update.
				var config = ClsConfigContaDigital.Get() ?? new ClsConfigContaDigital();
				config.Token = token;
				config.Upsert();
				// Each charge is a single item of the given value, payable by QR code, with a new
				// GUID as its external id.
				Func<decimal, ContaDigitalCriarCobrancaContract> cobranca = valor => new ContaDigitalCriarCobrancaContract(Guid.NewGuid().ToString(),
					new ContaDigitalCriarCobrancaClienteContract("Maria"), "Loja", "PDV", "Atendimento", "Atendimento", "Venda", valor, true,
					new List<ContaDigitalCriarCobrancaItemContract> { new ContaDigitalCriarCobrancaItemContract(valor, 1, "Parcela 1/1") },
					new List<ContaDigitalCriarCobrancaPagamentoContract> { new ContaDigitalCriarCobrancaPagamentoContract("pix") }, new List<ContaDigitalCriarCobrancaDivisaoContract>());
				// Both charges are created in one call, and the results come back in the same
				// order.
				var criadas = api.CriarCobranca(new List<ContaDigitalCriarCobrancaContract> { cobranca(12.5m), cobranca(30m) });

				// The first charge's QR text must contain the fragment checked here.
				Assert.Contains("540512.50", criadas[0].Pagamentos[0].PixQrcode);
				Assert.Equal(EnumStatusCobrancaContaDigital.Pendente, api.AtualizarCobranca(criadas[0].IdFatura).Status);
				// Calling the stub's pay endpoint stands for the customer paying.
				new WebClient().UploadString(ClsServidorContaDigital.PREFIXO_PADRAO + "faturas/" + criadas[0].IdFatura + "/pagar", "");
				var paga = api.AtualizarCobranca(criadas[0].IdFatura);
				Assert.Equal(EnumStatusCobrancaContaDigital.Pago, paga.Status);
				Assert.NotNull(paga.FaturadoEm);
				// Cancelling a paid charge is refused.
				Assert.Contains("já foi paga", Assert.ThrowsAny<Exception>(() => api.CancelarCobrancas(new List<long> { criadas[0].IdFatura })).Message);
				api.CancelarCobrancas(new List<long> { criadas[1].IdFatura });
				// A pending charge can be cancelled, and its status then reads Cancelado.
				Assert.Equal(EnumStatusCobrancaContaDigital.Cancelado, api.AtualizarCobranca(criadas[1].IdFatura).Status);
			}
		}

		[Fact]
		public void OrdemPagamento_POSVinculadoPeloCodigoRecebeAOrdemQuePagaESoAPendenteECancelada()
		{
			using (var servico = new ClsServidorOrdemPagamento())
			{
				servico.Iniciar();
				// The fantasy name is filled only when it is empty, and the cached company is
				// dropped right after.
				ClsBancoDadosFixture.Executar(_banco.Database, "UPDATE dados_empresa SET nome_fantasia = 'Loja Teste' WHERE coalesce(nome_fantasia, '') = ''");
				ClsDadosEmpresa.Destruct();
				// Each call asks the stub for a new pairing code for a POS named in the body.
				Func<string> codigoDoPOS = () => (string)JObject.Parse(new WebClient().UploadString(ClsServidorOrdemPagamento.PREFIXO_PADRAO + "pos/codigo", "{\"nome\": \"Balcão\"}"))["codigo"];
				var config = new ClsConfigOrdemPagamento();
				config.Autenticar();
				Assert.True(config.IdEmpresa > 0);
				// A code the stub never issued is rejected before the real pairing.
				Assert.Contains("não encontrado", Assert.ThrowsAny<Exception>(() => config.VincularPOS("1")).Message);
				var pos = config.VincularPOS(codigoDoPOS());

				var cliente = new ClsOrdemPagamentoHttpClient();
				// Each order has one item of the given value and a fixed service fee of 4, with a
				// total of value + 4.
				Func<decimal, ClsOrdemPagamentoContract> ordem = valor => cliente.EnviarOrdemPagamento(new ClsOrdemPagamentoContract(0, pos.IdPOS, null, DateTime.Now, null, "Maria", null, "Maria", null, null, null, null,
					new List<ClsOrdemPagamentoItemContract> { new ClsOrdemPagamentoItemContract(0, 1, false, "Pizza", 1, 0, null, new List<ClsOrdemPagamentoSubItemContract>(), valor, 0, 0) },
					new List<ClsOrdemPagamentoTaxaContract> { new ClsOrdemPagamentoTaxaContract(0, 0, "Serviço", 4m) }, new List<ClsOrdemPagamentoPagamentoContract>(), valor + 4m, 0, 0));
				// This order totals 40 + 4 = 44.
				var paga = ordem(40m);
				var pendente = ordem(25m);
				// The POS side pays this order by credit card, while the other order stays
				// pending.
				new WebClient().UploadString(ClsServidorOrdemPagamento.PREFIXO_PADRAO + "pos/ordemPagamento/" + paga.Id + "/pagar", "{\"formaPagamento\": \"Cartao\", \"isCredito\": true}");

				var lidas = cliente.BuscarOrdensPagamento(new List<long> { paga.Id, pendente.Id });
				// The paid order's single payment equals its total of 44, and the order has a
				// finishing time.
				Assert.Equal((44m, true), (lidas.Single(o => o.Id == paga.Id).Pagamentos.Single().Valor, lidas.Single(o => o.Id == paga.Id).DataHoraFinalizada.HasValue));
				Assert.Null(lidas.Single(o => o.Id == pendente.Id).DataHoraFinalizada);
				// A paid order cannot be cancelled.
				Assert.Contains("já foi paga", Assert.ThrowsAny<Exception>(() => cliente.CancelarOrdemPagamento(paga.Id)).Message);
				cliente.CancelarOrdemPagamento(pendente.Id);
				// A cancelled order no longer comes back from a search by its id.
				Assert.Empty(cliente.BuscarOrdensPagamento(new List<long> { pendente.Id }));
			}
		}

		[Fact]
		public void IMarket_GrupoDoProdutoVendidoNoIntegradorChegaEGuardaOIdDoServico()
		{
			using (var servico = new ClsServidorIMarket("http://127.0.0.24:24086/"))
			{
				servico.Iniciar();
				ClsConfigKeyValue.SetValue("url_base_imarket", "http://127.0.0.24:24086/", null);
				ClsConfigKeyValue.SetValue("token_imarket", "token-local", null);
				// This group gets a subgroup with a product sold through the integrator, while the
				// next group gets no such product.
				var grupo = _banco.Consultar("INSERT INTO prod_grupo (descricao) VALUES ('Mercearia iMarket') RETURNING id_prod_grupo");
				var subgrupo = _banco.Consultar("INSERT INTO prod_subgrupo (id_prod_grupo, descricao) VALUES (" + grupo + ", 'Grãos') RETURNING id_prod_subgrupo");
				_banco.Consultar("INSERT INTO prod_grupo (descricao) VALUES ('Fora do iMarket') RETURNING 0");
				_banco.Consultar("INSERT INTO produto (descricao, id_prod_subgrupo, vendido_no_integrador) VALUES ('Arroz iMarket', " + subgrupo + ", true) RETURNING 0");

				var config = new ClsIMarketConfig();
				// One sync pass runs, and the sync is disposed afterwards.
				using (var sync = new ClsGrupoSync(config)) sync.Sync();

				// Single shows that only the group with an integrator product became a department.
				var departamento = servico.Registros["Departamento"].Single();
				Assert.Equal("Mercearia iMarket", (string)departamento["nome"]);
				// The department id from the stub is written back on the group.
				Assert.Equal((long)departamento["id"], _banco.Consultar("SELECT id_grupo_imarket FROM prod_grupo WHERE id_prod_grupo = " + grupo));
			}
		}

		[Fact]
		public void WhatsApp_QrCodeLidoPeloAparelhoVinculaASessaoEDesvincularApagaAConta()
		{
			using (var whatsapp = new ClsServidorWhatsApp())
			{
				whatsapp.Iniciar();
				// The catalogue settings screen: WhatsApp enabled, the QR code shown, then read by the phone.
				var controller = new ClsWhatsappConfigController { HabilitadoNoCatalogo = true };
				// Refreshing the QR code creates an account at the stub. Its id becomes the
				// config's ExternalId.
				controller.AtualizarQrCode().GetAwaiter().GetResult();
				Assert.NotNull(controller.QRcode);
				var conta = whatsapp.Contas.Single();
				Assert.Equal(conta.Id, ClsConfigWhatsapp.GetInstancia().ExternalId);
				controller.VerificaStatusVinculacao().GetAwaiter().GetResult();
				// Before the phone reads the code, the link reports inactive.
				Assert.True(controller.StatusVinculacaoInativo);

				// This stub endpoint models the phone reading the QR code with the account's code.
				new WebClient().UploadString(ClsServidorWhatsApp.PREFIXO_PADRAO + "aparelho/ler", "{\"codigo\": \"" + conta.Codigo + "\", \"numero\": \"5511999990000\"}");
				controller.VerificaStatusVinculacao().GetAwaiter().GetResult();
				Assert.True(controller.StatusVinculacaoAtivo);

				controller.Desvincular().GetAwaiter().GetResult();
				// Unlinking deletes the account at the stub.
				Assert.Empty(whatsapp.Contas);
			}
		}

		[Fact]
		public void GarnoRio_CodigoDoAplicativoRegistraODispositivoEOPedidoDeleChegaALoja()
		{
			using (var garnoRio = new ClsServidorGarnoRio())
			{
				garnoRio.Iniciar();
				var api = new ClsGarnoRioApi();
				// The app reads the store's QR code and asks for a pairing code, which the user types on the Link Móvel screen.
				var gerada = JObject.Parse(new WebClient().UploadString(ClsServidorGarnoRio.PREFIXO_PADRAO + "vinculacao/gerar",
					new JObject { ["cpfCnpj"] = api.CNPJ, ["idCliente"] = long.Parse(api.IdCliente), ["serialDispositivo"] = "TAB-01", ["nomeDispositivo"] = "Tablet", ["nomeAplicativo"] = "Link Móvel" }.ToString()));
				var codigo = (string)gerada["codigoVinculacao"];
				// There are six one-character fields. All "Z" is an unknown code.
				var controller = new ClsRegistrarGarnoRioController { Codigo_1 = "Z", Codigo_2 = "Z", Codigo_3 = "Z", Codigo_4 = "Z", Codigo_5 = "Z", Codigo_6 = "Z" };
				Assert.Contains("Código não encontrado", Assert.Throws<Exception>(() => controller.Registrar()).Message);
				// The real code is split into characters with the last one lowercased, so
				// registration must accept either case.
				controller = new ClsRegistrarGarnoRioController { Codigo_1 = codigo.Substring(0, 1), Codigo_2 = codigo.Substring(1, 1), Codigo_3 = codigo.Substring(2, 1),
					Codigo_4 = codigo.Substring(3, 1), Codigo_5 = codigo.Substring(4, 1), Codigo_6 = codigo.Substring(5, 1).ToLower() };
				controller.Registrar();
				// The device name is stored in pc_users under the device's serial.
				Assert.Equal("Tablet", _banco.Consultar("SELECT nome_estacao FROM pc_users WHERE serial = 'TAB-01'"));

				new WebClient().UploadString(ClsServidorGarnoRio.PREFIXO_PADRAO + "negociacao", "{\"serialDispositivo\": \"TAB-01\", \"detalhes\": {}}");
				// The argument is the last order id already seen. Starting from 0 returns order 1,
				// and starting from 1 returns nothing.
				Assert.Equal(1L, api.GetNovosPedidos(0).Single().Id);
				Assert.Empty(api.GetNovosPedidos(1));
			}
		}

		[Fact]
		public void CatalogoOnline_SubdominioDaLojaERegistradoEOPedidoFeitoNeleChegaComSeuStatus()
		{
			using (var catalogo = new ClsServidorCatalogoOnline())
			{
				catalogo.Iniciar();
				var cnpj = ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao;
				// The catalogue settings' save: a free subdomain is registered, then it belongs to this store only.
				var servico = new ClsCatalogoService();
				Assert.True(servico.VerificarSubdominioDisponivel("lojateste"));
				// Registering the subdomain makes it unavailable and ties it to this store's CNPJ
				// and licence.
				servico.RegistrarSubdominio(new ClsDominio("lojateste", "https://catalogo-api.example/api/v1/", cnpj, "7"));
				Assert.False(servico.VerificarSubdominioDisponivel("lojateste"));
				Assert.Equal("7", servico.ObterPorSubdominio("lojateste").Licenca);
				// Registering the same subdomain again, even with another licence, throws.
				Assert.ThrowsAny<Exception>(() => servico.RegistrarSubdominio(new ClsDominio("lojateste", "https://catalogo-api.example/api/v1/", cnpj, "8")));

				new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString(ClsServidorCatalogoOnline.PREFIXO_PADRAO + "loja/pedidos/lojateste", "{\"Codigo\": \"A1B2\", \"Observacao\": \"Sem gelo\"}");
				var cliente = new ClsCatalogoHttpClient();
				var dominio = servico.ObterPorSubdominio("lojateste");
				// Only orders after the given id are returned, so asking again from the new
				// order's id gives nothing.
				var novo = cliente.GetNovosPedidos(dominio, 0).Single();
				Assert.Contains("Sem gelo", novo.Pedido);
				Assert.Empty(cliente.GetNovosPedidos(dominio, novo.Id));
				// the catalogue's polling: the new order is kept for the orders window, and read once only
				var config = global::JalneRo.Administrativo.Atendimento.ConfigCatalogo.ClsConfigCatalogo.GetInstancia();
				var endereco = config.EnderecoSiteCatalogo;
				// ObterNovosPedidos is tested with the settings address set to a host that starts
				// with the registered subdomain. The previous address comes back in finally.
				config.EnderecoSiteCatalogo = "https://lojateste.vitrine-web.example";
				try
				{
					Assert.Single(servico.ObterNovosPedidos());
					// A second call returns nothing, so each order is read only once.
					Assert.Empty(servico.ObterNovosPedidos());
				}
				finally { config.EnderecoSiteCatalogo = endereco; }
				Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM pedido_resumo_catalogo WHERE codigo_pedido = 'A1B2'"));
				// The status update reaches the stub, so its order is no longer "Novo".
				cliente.AtualizarStatusPedido(novo.Id, global::JalneRo.Comercial.Delivery.EnumStatusAtendimentoDelivery.SaiuParaEntrega);
				Assert.NotEqual("Novo", (string)catalogo.Pedidos.Single()["Status"]);
			}
		}

		[Fact]
		public void Tray_ProdutoVaiParaALojaComAFotoPeloFtpEOPedidoFeitoNelaEImportado()
		{
			// A new temp folder serves as the FTP root, so files from earlier runs cannot satisfy
			// the photo check.
			var pasta = Path.Combine(Path.GetTempPath(), "tray-ftp-" + Guid.NewGuid().ToString("N"));
			// Iniciar returns the server itself, so the using block both starts and disposes it.
			using (var tray = new ClsServidorTray(pasta).Iniciar())
			{
				// The README's setup (the API paths) and what the Tray settings screen saves.
				_banco.Consultar(File.ReadAllText(Stubs("Tray", "enderecos.sql")));
				var config = ClsDados.GetInstancia().TrayConfig;
				config.AppCode = ClsServidorTray.CODIGO_APLICATIVO;
				// The API host is the stub's prefix plus web_api. Image URLs point at the stub's
				// file area.
				config.ApiHost = tray.Prefixo + "web_api";
				config.FtpEndereco = "127.0.0.24";
				config.FtpUsuario = ClsServidorTray.USUARIO_FTP;
				config.FtpSenha = ClsServidorTray.SENHA_FTP;
				config.FtpDiretorioImagens = "imagens";
				config.UrlPublicaImagens = tray.Prefixo + "arquivos/imagens";
				config.Save();

				var grupo = _banco.Consultar("INSERT INTO prod_grupo (descricao) VALUES ('Mercearia Tray') RETURNING id_prod_grupo");
				var subgrupo = _banco.Consultar("INSERT INTO prod_subgrupo (id_prod_grupo, descricao, prod_subgrupo_codigo, opcao_padrao_vendido_atendimento) VALUES (" + grupo + ", 'Grãos Tray', 1, false) RETURNING id_prod_subgrupo");
				var marca = _banco.Consultar("INSERT INTO marca (descricao) VALUES ('Marca Tray') RETURNING id_marca");
				// a product saved as the product screen saves it (into the program's product cache), shown in the Tray
				var grupoInterno = global::JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupoFull.GetOrCreateGrupoUsoInterno();
				var novo = new global::JalneRo.Cadastros.Produto.ClsProdutoFull
				{
					Codigo = "TRAY1", CEAN = "SEM GTIN", CEANTrib = "SEM GTIN", Descricao = "Arroz Tray 5 kg", DescricaoResumida = "Arroz Tray", CodNcm = "10063021",
					Unidade = global::JalneRo.Cadastros.Produto.Unidade.ClsUnidade.GetOrCreateUnidadePadrao(), PrecoVenda = 24.90m,
					Fornecedor = global::JalneRo.Cadastros.Fornecedor.ClsFornecedor.GetOrCreateFornecedorUsoInterno(),
					Grupo = grupoInterno, Subgrupo = grupoInterno.SubGrupos.First(), OrigemMercadoria = global::GarriLor.Tributacao.ClsIcmsOrigem.GetDefault()
				};
				novo.Save();
				ClsDados.GetInstancia().AdicionarProduto(novo);
				var produto = novo.GetId();
				// After the save, plain SQL moves the product into this subgroup and brand and
				// marks it for display in the store.
				_banco.Consultar("UPDATE produto SET id_prod_subgrupo = " + subgrupo + ", id_marca = " + marca + ", exibir_no_tray = true WHERE id_produto = " + produto);
				string jpeg;
				using (var imagem = new System.Drawing.Bitmap(8, 8))
				using (var memoria = new MemoryStream())
				{
					imagem.Save(memoria, System.Drawing.Imaging.ImageFormat.Jpeg);
					// An 8x8 JPEG is hex-encoded, and decode(..., 'hex') turns it back into bytes
					// inside the INSERT.
					jpeg = BitConverter.ToString(memoria.ToArray()).Replace("-", "");
				}
				_banco.Consultar("INSERT INTO produto_foto (id_produto, formato, foto) VALUES (" + produto + ", 'jpg', decode('" + jpeg + "', 'hex')) RETURNING 0");

				using (var worker = new ClsTraySyncronizationWorker())
					worker.Start(_ => { });

				var enviado = tray.Recursos["products"].Values.Single();
				Assert.Equal("Arroz Tray 5 kg", (string)enviado["name"]);
				Assert.Equal("Marca Tray", (string)tray.Recursos["products/brands"].Values.Single()["brand"]);
				// The product is sent with the category id stored on its subgroup.
				Assert.Equal(_banco.Consultar("SELECT id_categoria_tray FROM prod_subgrupo WHERE id_prod_subgrupo = " + subgrupo), (long)enviado["category_id"]);
				// The id the store gave the product is written back on the product row.
				Assert.Equal((long)enviado["id"], _banco.Consultar("SELECT id_produto_tray FROM produto WHERE id_produto = " + produto));
				// the photo went by FTP and the product points at its public address
				var foto = (string)enviado["picture_source_1"];
				Assert.StartsWith(config.UrlPublicaImagens + "/", foto);
				// The uploaded file is named after the last segment of the photo URL and lies in
				// the FTP root's imagens folder.
				Assert.True(File.Exists(Path.Combine(pasta, "imagens", foto.Substring(foto.LastIndexOf('/') + 1))));

				// A customer's order for that product, read by its number as the delivery screen's F3 does.
				var pedido = JObject.Parse(File.ReadAllText(Stubs("Tray", "pedido_exemplo.json")));
				// The sample order is pointed at the store id of the product just sent.
				pedido["ProductsSold"][0]["ProductsSold"]["product_id"] = (long)enviado["id"];
				// The stub returns the new order's number.
				var numero = (long)JObject.Parse(new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString(tray.Prefixo + "loja/pedidos", pedido.ToString()))["id"];
				var atendimento = new global::JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers.ClsOrderController().BuscarAtendimento(numero);
				Assert.Equal("Marina Duarte", atendimento.Cliente.Nome);
				var item = atendimento.Itens.Single(i => i.Produto.Descricao == "Arroz Tray 5 kg");
				// The product line imports with quantity 2.
				Assert.Equal(2m, item.Qtd);
				Assert.Equal(numero, atendimento.Delivery.IdPedidoTray);
				// an order of a product the store does not have is not imported
				pedido["ProductsSold"][0]["ProductsSold"]["product_id"] = 999999;
				numero = (long)JObject.Parse(new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString(tray.Prefixo + "loja/pedidos", pedido.ToString()))["id"];
				Assert.Contains("Nenhum produto encontrado", Assert.Throws<Exception>(() =>
					new global::JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers.ClsOrderController().BuscarAtendimento(numero)).Message);
			}
		}

		[Fact]
		public void Cloud_BackupVaiAoArmazenamentoEAAtivacaoConcluiComOsComandosEAsFotosSincronizados()
		{
			using (var nuvem = new ClsServidorCloud().Iniciar())
			{
				// The program's own connection is used for the settings and for every cloud call
				// below.
				var conexao = ClsBDPostgreSQL.GetInstancia().Conexao;
				var config = ClsCloudConfig.GetInstancia();
				// The host is stored without its trailing slash, while the commands URL keeps its
				// full path.
				ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.API_HOST, ClsServidorCloud.PREFIXO_PADRAO.TrimEnd('/'), conexao);
				ClsConfigKeyValueSync.SetValue(ClsCloudConfigKey.URL_COMMANDS, ClsServidorCloud.PREFIXO_PADRAO + "commands", conexao);
				var cloud = new ClsCloud(config, new ClsSyncQueryRepository(), new ClsSyncFotoRepository());

				// The activation after its backup (ClsCloud.AtivarCloud past the licence check): the file goes to the
				// storage, the server takes it and, asked by the polling, reports it restored.
				var backup = Path.Combine(Path.GetTempPath(), "ativacao_" + Guid.NewGuid().ToString("N") + ".backup");
				// The file's text is not checked. It only needs to exist and be uploaded.
				File.WriteAllText(backup, "COPY produto (id_produto) FROM stdin;");
				cloud.RealizaUploadArquivoS3(backup, Path.GetFileName(backup), null, conexao);
				Assert.True(nuvem.Armazenamento.Existe(ClsServidorCloud.BUCKET_BACKUP, Path.GetFileName(backup)));
				Assert.Equal(EnumStatusCloud.Aguardando_Processamento, config.GetStatusCargaCloud(conexao));
				// One check of the initial load ends with Concluido, clears the activation id and
				// deletes the local backup.
				cloud.VerificaCargaInicial(conexao);
				Assert.Equal(EnumStatusCloud.Concluido, config.GetStatusCargaCloud(conexao));
				Assert.Null(config.GetIdAtivacaoCloud(conexao));
				Assert.False(File.Exists(backup));
				// a file the storage does not hold is refused by the server
				Assert.ThrowsAny<Exception>(() => cloud.NotificarAPIArquivoDisponibilizadoS3("outro.backup", conexao));
				// The refused notification also leaves the error status in the config.
				Assert.Equal(EnumStatusCloud.ErroAoNotificarAPICloud, config.GetStatusCargaCloud(conexao));

				// The polling's command sync: the queued SQL goes encrypted and leaves the queue.
				_banco.Consultar("INSERT INTO sync.sync_query (query) VALUES ('UPDATE produto SET preco_venda = 9.90 WHERE id_produto = 1;') RETURNING 0");
				var comandos = new ClsSyncQueryService(new ClsSyncQueryRepository(), new ClsHttpClientService(config, new RestSharp.RestClient()));
				// Each queued statement is sent encrypted with config.Chave and removed from the
				// queue, as the next three asserts show.
				comandos.SincronizarDados(conexao);
				var enviado = (string)nuvem.Comandos.Single()["CommandSql"];
				Assert.DoesNotContain("UPDATE", enviado);
				Assert.Equal("UPDATE produto SET preco_venda = 9.90 WHERE id_produto = 1;", new global::LinkConfig.Crypt { Key = config.Chave }.Decrypt(enviado));
				Assert.Equal(0L, _banco.Consultar("SELECT count(*) FROM sync.sync_query"));

				// The photo sync: a product photo goes to the storage, and the restore reads it back from there.
				string jpeg;
				using (var imagem = new System.Drawing.Bitmap(6, 6))
				using (var memoria = new MemoryStream())
				{
					imagem.Save(memoria, System.Drawing.Imaging.ImageFormat.Jpeg);
					jpeg = BitConverter.ToString(memoria.ToArray()).Replace("-", "");
				}
				// This photo row has no product. It is queued by hand as an INSERT on the next
				// line.
				var foto = _banco.Consultar("INSERT INTO produto_foto (formato, foto) VALUES ('jpg', decode('" + jpeg + "', 'hex')) RETURNING id_produto_foto");
				_banco.Consultar("INSERT INTO sync.sync_foto (id_foto, operacao) VALUES (" + foto + ", 'INSERT') RETURNING 0");
				new ClsSyncFotoService(new ClsSyncFotoRepository()).SincronizarFotos(conexao);
				// The object key combines the photo bucket, a produto_foto folder, the licence
				// client id and the photo id with a .jpg extension.
				var chave = ClsServidorCloud.BUCKET_FOTOS + "/produto_foto/" + config.IdClienteLicenca + "/produto_foto_" + foto + ".jpg";
				Assert.True(nuvem.Armazenamento.Objetos.ContainsKey(chave));
				// BaixarArquivoBytes takes the key without the bucket, so the bucket name and its
				// slash are cut off. The bytes are compared as hex.
				Assert.Equal(jpeg, BitConverter.ToString(new global::JalneRo.Padroes.S3.ClsAmazonS3().BaixarArquivoBytes(ClsServidorCloud.BUCKET_FOTOS,
					chave.Substring(ClsServidorCloud.BUCKET_FOTOS.Length + 1))).Replace("-", ""));
				Assert.Equal(0L, _banco.Consultar("SELECT count(*) FROM sync.sync_foto"));
			}
		}

		[Fact]
		public void PagamentoIntegrado_POSVinculadoPeloCodigoRecebeOPagamentoPeloHubEOPaga()
		{
			using (new Tests.Stubs.ServidorLocal("PagamentoIntegrado", new Uri("https://127.0.24.4:443")))
			{
				const string hub = "https://pagamentointegradoapi.example/";
				// A helper that posts UTF-8 JSON to a path on the hub and returns the response
				// body.
				Func<string, string, string> post = (caminho, json) =>
				{
					var cliente = new WebClient { Encoding = System.Text.Encoding.UTF8 };
					cliente.Headers[HttpRequestHeader.ContentType] = "application/json";
					return cliente.UploadString(hub + caminho, json);
				};
				// The POS app asks for a code, which the Pagamento Integrado screen pairs.
				var codigo = (string)JObject.Parse(post("pos/codigo", "{\"serial\": \"POS-77\", \"nome\": \"POS Caixa\"}"))["codigoVinculacao"];
				// (as ClsConfigPagamentoIntegrado.VincularPOS does; its settings live in the station's local database)
				var serial = Guid.NewGuid().ToString();
				using (var pagamentoHub = new ClsPagamentoHub(serial))
				{
					// The pairing request wraps the given code together with the company's CNPJ
					// and this station's serial.
					Func<string, ClsVinculacaoHubDto> vinculacao = c => new ClsVinculacaoHubDto(new ClsClienteHubDto(7, pagamentoHub.UserId, "Caixa teste",
						ClsDadosEmpresa.GetInstancia().CPFCNPJSemFormatacao, "Loja teste", serial, new ClsPDVHubDto("Link", "1")), c);
					Assert.Contains("inválido", Assert.ThrowsAny<Exception>(() => pagamentoHub.VincularPOSAsync(vinculacao("000000")).GetAwaiter().GetResult()).Message);
					// Pairing with the real code returns the POS that asked for it.
					Assert.Equal("POS-77", pagamentoHub.VincularPOSAsync(vinculacao(codigo)).GetAwaiter().GetResult().Serial);

					// The till's payment goes to the POS through the hub and comes back paid.
					var status = new List<string>();
					// The payment task starts here and completes only once the POS pays. Every
					// status message is collected.
					var pagamento = pagamentoHub.SolicitarPagamentoAsync(new ClsPagamentoHubDto("POS-77", serial, pagamentoHub.GetConnectionId().Result, 35.50m,
						(int)EnumFormaPagamentoHub.CartaoDebito, "NEG-1", 1, new ClsPDVHubDto("Link", "1"), EnumTipoParcelamentoHub.AVista), s => status.Add(s.Mensagem), a => { });
					JArray pendentes = null;
					// The POS's pending list is polled up to 50 times, 200 ms apart (at most about
					// 10 s). The Sleep sits in the loop's increment, so it runs after each
					// attempt.
					for (int i = 0; i < 50 && (pendentes == null || pendentes.Count == 0); i++, System.Threading.Thread.Sleep(200))
						pendentes = JArray.Parse(new WebClient().DownloadString(hub + "pos/POS-77/pagamentos"));
					Assert.Equal(35.50m, (decimal)pendentes.Single()["valor"]);
					// The POS pays the single pending payment, which lets the task above complete.
					post("pos/pagamentos/" + (string)pendentes.Single()["id"] + "/pagar", "{\"bandeira\": 2}");
					var transacao = pagamento.GetAwaiter().GetResult();
					Assert.Equal("NEG-1", transacao.CodigoExterno);
					Assert.Equal(35.50m, transacao.Valor);
					// Status messages name the POS that took the payment.
					Assert.Contains(status, s => s.Contains("POS Caixa"));
					Assert.NotNull(pagamentoHub.SolicitarExclusaoPagamentoAsync(transacao, s => { }, a => { }).GetAwaiter().GetResult().DataHoraCancelada);
					// a payment to a POS that is not paired is refused
					Assert.Contains("não vinculado", Assert.ThrowsAny<Exception>(() => pagamentoHub.SolicitarPagamentoAsync(new ClsPagamentoHubDto("POS-99", serial,
						pagamentoHub.GetConnectionId().Result, 10m, (int)EnumFormaPagamentoHub.CartaoCredito, "NEG-2", 1, new ClsPDVHubDto("Link", "1"), EnumTipoParcelamentoHub.AVista),
						s => { }, a => { }).GetAwaiter().GetResult()).Message);
				}
			}
		}

		/// <summary>
		/// The local portal listens on this port, and the portal client is aimed at it during the
		/// token exchange.
		/// </summary>
		private const int PORTA_PORTAL = 24462;

		[Fact]
		public void LojasOnline_PedidoEImportadoUmaVezEConfirmadoEOProdutoEnviadoEAtualizado()
		{
			using (var plug4Market = new ClsServidorPlug4Market())
			using (new ServidorLocal("Portal", PORTA_PORTAL))
			{
				plug4Market.Iniciar();
				// the store's token comes from the portal, for the company's CNPJ (ClsPlug4MarketHttpClient.Autenticar)
				ClsBancoDadosFixture.Executar(_banco.Database, "UPDATE dados_empresa SET cnpj = coalesce(nullif(cnpj, ''), '11222333000181')");
				ClsDadosEmpresa.Destruct();
				// The portal client points at the local portal here. The finally block puts
				// API_URL back, so later tests do not keep using this port.
				ClsPortalHttpClient.GetInstancia().SetClient(new RestClient($"https://localhost:{PORTA_PORTAL}") { Timeout = 6000 });
				try
				{
					// Clearing both tokens forces the next call to authenticate through the
					// portal.
					ClsConfigKeyValue.SetValue("access_token_plug4market", "", null);
					ClsConfigKeyValue.SetValue("refresh_token_plug4market", "", null);
					// The first resource call authenticates and stores the stub's default token.
					Assert.Contains(ClsPlug4MarketSalesChannelResource.GetAll().Data, c => c.Name == "Mercado Livre");
					Assert.Equal(ClsServidorPlug4Market.TOKEN_PADRAO, ClsConfigKeyValue.GetValue<string>("access_token_plug4market"));
					// a refresh token is swapped once
					var refresh = ClsConfigKeyValue.GetValue<string>("refresh_token_plug4market");
					ClsPlug4MarketHttpClient.GetInstancia().Autenticar();
					Assert.NotEqual(refresh, ClsConfigKeyValue.GetValue<string>("refresh_token_plug4market"));
					// A refresh token that has already been swapped is refused as invalid.
					Assert.Contains("inválido", Assert.Throws<Exception>(() => ClsPortalLojasOnlineResource.RefreshToken(refresh)).Message);
				}
				finally
				{
					ClsPortalHttpClient.GetInstancia().SetClient(new RestClient(ClsPortalHttpClient.API_URL) { Timeout = 6000 });
				}

				// A product of the online stores goes to them by its SKU, and a second sync updates it.
				var marca = _banco.Consultar("INSERT INTO marca (descricao) VALUES ('Marca Online') RETURNING id_marca");
				var produto = _banco.Consultar("INSERT INTO produto (descricao, id_marca, preco_venda, qtd_estoque) VALUES ('Feijão Online', " + marca + ", 8.49, 30) RETURNING id_produto");
				var canal = _banco.Consultar("INSERT INTO lojas_online_canal_venda (id_lojas_online_canal_venda, nome) VALUES (2, 'Loja virtual') RETURNING id_lojas_online_canal_venda");
				var vinculo = _banco.Consultar("INSERT INTO lojas_online_produto (id_produto) VALUES (" + produto + ") RETURNING id_lojas_online_produto");
				_banco.Consultar("INSERT INTO lojas_online_canal_venda (id_lojas_online_canal_venda, nome) VALUES (7, 'Mercado Livre') RETURNING 0");
				// The product is linked to channels 2 and 7.
				_banco.Consultar("INSERT INTO lojas_online_produto_canal_venda (id_lojas_online_canal_venda, id_lojas_online_produto) VALUES (" + canal + ", " + vinculo + "), (7, " + vinculo + ") RETURNING 0");
				ClsPlug4MarketProductResource.SincronizarProdutos();
				var enviado = plug4Market.Produtos[produto.ToString()];
				Assert.Equal("Feijão Online", (string)enviado["name"]);
				Assert.Equal(8.49m, (decimal)enviado["price"]);
				// Only channel 2 is listed on the product. Channel 7 goes as an announcement
				// instead.
				Assert.Equal(2, (int)enviado["salesChannels"].Single()["id"]);
				// the Mercado Livre channel goes as its announcement, whose id the product keeps
				Assert.Equal((string)plug4Market.Anuncios.Single()["announcementId"], _banco.Consultar("SELECT announcement_id FROM lojas_online_produto WHERE id_produto = " + produto));
				_banco.Consultar("UPDATE produto SET preco_venda = 9.29 WHERE id_produto = " + produto + " RETURNING 0");
				ClsPlug4MarketProductResource.SincronizarProdutos();
				// The second sync updates the price from 8.49 to 9.29 instead of creating a new
				// product.
				Assert.Equal(9.29m, (decimal)plug4Market.Produtos[produto.ToString()]["price"]);

				// The order is on channel 2, with 2 × 24.90 = 49.80.
				var pedido = new JObject
				{
					["saleChannel"] = 2, ["totalAmount"] = 49.80m, ["note"] = "Entregar à tarde",
					["orderItems"] = new JArray(new JObject { ["sku"] = "ARROZ5", ["name"] = "Arroz 5 kg", ["quantity"] = 2, ["price"] = 24.90m })
				};
				var idExterno = (string)JObject.Parse(new WebClient { Encoding = System.Text.Encoding.UTF8 }.UploadString(ClsServidorPlug4Market.PREFIXO_PADRAO + "loja/pedidos", pedido.ToString()))["id"];
				// the polling reports each imported order to analytics on a thread of its own, which reads through the
				// program's shared connection: the test lets it end before the next test takes that connection
				ClsBDPostgreSQL.UsingNewConnectionEmRede(conexao => new ClsPlug4MarketPolling().ExecutarPolling(conexao));
				System.Threading.Thread.Sleep(3000);
				Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM lojas_online_pedido WHERE id_externo = '" + idExterno + "'"));
				Assert.Contains("Entregar à tarde", (string)_banco.Consultar("SELECT metadata FROM lojas_online_pedido WHERE id_externo = '" + idExterno + "'"));
				// Confirming the import sends the order's external id back to the stub.
				Assert.Equal(idExterno, (string)plug4Market.Pedidos.Single()["storeOrderId"]);
				// confirmed, so the next polling imports nothing again; a wrong token is refused
				ClsBDPostgreSQL.UsingNewConnectionEmRede(conexao => new ClsPlug4MarketPolling().ExecutarPolling(conexao));
				// The second pass leaves one row in the whole table, so the confirmed order is not
				// imported again.
				Assert.Equal(1L, _banco.Consultar("SELECT count(*) FROM lojas_online_pedido"));
				// A request with no credentials gets 401 from the stub.
				Assert.Equal(401, (int)((HttpWebResponse)Assert.Throws<WebException>(() => new WebClient().DownloadString(ClsServidorPlug4Market.PREFIXO_PADRAO + "orders")).Response).StatusCode);
			}
		}

		[Fact]
		public void AppEntregador_EntregadorVinculadoAoAplicativoGuardaAVinculacaoEEntraNoPolling()
		{
			// the pairing id the courier app's pairing gives (ClsEntregador.VincularAppDoEntregador), kept with the courier
			var vinculacao = Guid.NewGuid();
			var entregador = new global::JalneRo.Cadastros.Entregador.ClsEntregador { Nome = "João Motoboy", ConectaEntregadorHabilitado = true, ConectaEntregadorIdVinculacao = vinculacao };
			// The courier's app link flag and pairing id are saved with the courier.
			entregador.Save();
			Assert.Equal(vinculacao, global::JalneRo.Cadastros.Entregador.ClsEntregador.GetById(entregador.Id).ConectaEntregadorIdVinculacao);
			// A courier saved with the app link enabled is among the couriers the polling reads.
			Assert.Contains(global::JalneRo.Cadastros.Entregador.ClsEntregador.EntregadoresParaPolling(), e => e.Id == entregador.Id);
		}
	}
}
