using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using ConsultaCep;
using FenvoVex.Componentes.Controles.BuscaCep;
using IFood;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using Newtonsoft.Json.Linq;
using Tests.JalneRo;
using Tests.Schema;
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
		private readonly ClsBancoDadosFixture _banco;

		public IntegracoesTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		private static string Stubs(params string[] caminho) =>
			Path.Combine(new[] { Path.GetDirectoryName(new Uri(typeof(IntegracoesTests).Assembly.CodeBase).LocalPath), "..", "..", "..", "stubs" }.Concat(caminho).ToArray());

		[Fact]
		public void IFood_PedidoFeitoNaLojaChegaAosPedidosDoDeliveryEOEventoEReconhecido()
		{
			using (var ifood = new ClsServidorIFood("http://127.0.0.24:24081/"))
			{
				ifood.Iniciar();
				ClsBancoDadosFixture.Executar(_banco.Database, File.ReadAllText(Stubs("IFood", "enderecos.sql")).Replace("127.0.0.24:24080", "127.0.0.24:24081"));

				// Pairing as the settings screen does it: the code shown, the authorization code read on the verification page.
				var config = new ClsIFoodConfig(null);
				var userCode = config.GetUserCode();
				var pagina = new WebClient().DownloadString(userCode.VerificationUrlComplete);
				config.GenerateNewToken(userCode, Regex.Match(pagina, "id=\"codigo\">(\\w+)<").Groups[1].Value);
				Assert.NotNull(config.GetToken());

				var pedido = ifood.NovoPedido(JObject.Parse(File.ReadAllText(Stubs("IFood", "pedido_exemplo.json"))));
				var idPedido = (string)JObject.Parse(pedido.Conteudo)["id"];

				new ClsMonitorPolling(config).ExecutarPolling();

				Assert.Equal(1L, _banco.Consultar($"SELECT count(*) FROM atendimento_delivery_ifood_order WHERE id_order = '{idPedido}' AND metadata LIKE '%Maria Souza%'"));
				Assert.All(ifood.Eventos, evento => Assert.True((bool)evento["acknowledged"]));
				Assert.Contains(ifood.Recebidas, r => r.StartsWith("GET /order/v1.0/orders/" + idPedido));
			}
		}

		[Fact]
		public void ConsultaCep_DevolveOEnderecoQueOServicoGuardaEOCepDesconhecidoNaoEEncontrado()
		{
			using (var servico = new ClsServidorConsultaCep())
			{
				servico.Iniciar();

				var se = ClsBuscaCep.ConsultaCep("01001000");
				Assert.Equal(("Praça da Sé", "São Paulo", "SP", "3550308"), (se.Logradouro, se.Cidade, se.Uf, se.CodigoIBGE));

				servico.Registrar(JObject.FromObject(new { cep = "88015-100", logradouro = "Rua Felipe Schmidt", bairro = "Centro", cidade = "Florianópolis", uf = "SC", codigoIbge = "4205407" }));
				Assert.Equal("Rua Felipe Schmidt", ClsBuscaCep.ConsultaCep("88015100").Logradouro);

				Assert.Equal("Nenhum registro foi encontrado.", Assert.Throws<WebException>(() => ClsBuscaCep.ConsultaCep("99999999")).Message);
			}
		}
			[Fact]
		public void SpedTabelas_BaixaATabelaDoEnderecoDaLinhaEImportaSeusRegistros()
		{
			var pasta = Path.GetFullPath(Stubs("SpedTabelas"));
			ClsBancoDadosFixture.Executar(_banco.Database, File.ReadAllText(Path.Combine(pasta, "sped_tabela.sql")).Replace(":'pasta'", "'" + pasta + "'"));

			ClsDadosEmpresa.GetInstancia().AtualizarTabelasSped();

			Assert.Equal("4", _banco.Consultar("SELECT versao_arquivo FROM sped_tabela WHERE tabela = 1"));
			Assert.Equal(7L, _banco.Consultar("SELECT count(*) FROM sped_tabela_registro JOIN sped_tabela USING (id_sped_tabela) WHERE tabela = 1"));
			Assert.Equal("Versão 1.19 - Ato COTEPE/ICMS", _banco.Consultar("SELECT descricao FROM sped_tabela_registro JOIN sped_tabela USING (id_sped_tabela) WHERE tabela = 1 AND codigo = '019' AND data_fim IS NULL"));
		}
	}
}
