using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Padroes;
using JalneRo.TEF;
using JalneRo.TEF.Impressora;
using JalneRo.TEF.Scope;
using JalneRo.TEF.Scope.Delegates;
using JalneRo.TEF.SiTef;
using Tests.Schema;
using static Tests.JalneRo.Dispositivos.TefVsPagueTests;
using Xunit;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// A card sale through ClsSiTef and through ClsScope against their client libraries' stand-ins (stubs/SiTef,
	/// stubs/Scope, beside the tests): the operator's answers come from a screen of the test's own in place of
	/// FrmSiTef/FrmScope. Approved, its receipt printed, its tef_retorno row saved under its NSU and nothing left pending;
	/// declined over the card's limit with the program's message. As for V$Pague, the sale begins behind the licence
	/// check (demo licences have no TEF): ClsSiTef's worker method is called as its Vender calls it, and the Scope
	/// operator's choice of credit does not go through the menu's licence check.
	/// </summary>
	[Collection("BancoDados")]
	public class TefSiTefScopeTests
	{
		private const string CARTAO = "4111111111111111";

		/// <summary>The operator at the card screen: credit, the card and its expiry typed, the values offered kept.</summary>
		private class Operador : ISiTefTela, IScopeTela
		{
			public ClsSiTef SiTef;
			public ClsScope Scope;
			public readonly List<string> Mensagens = new List<string>();
			private readonly ManualResetEvent _finalizado = new ManualResetEvent(false);

			private string Digitar(string pCampo, string pValor) => pCampo.ToUpper().Contains("CARTAO") && !pCampo.ToUpper().Contains("VALIDADE") && !pCampo.ToUpper().Contains("VENCIMENTO") ? CARTAO
				: pCampo.ToUpper().Contains("VALIDADE") || pCampo.ToUpper().Contains("VENCIMENTO") ? "1230" : pValor;

			public void ShowMenu(string pDescricao, string[] pOpcoes, int pPosicao = 1) => SiTef.NotificarRetorno(new ClsSiTefMenuItem(pOpcoes.First(o => o.ToUpper().Contains("CREDITO"))).CodigoItem);
			public void ShowCampo(string pDescricao, int pTamanhoMinimo, int pTamanhoMaximo, EnumSiTefTipoValor pTipoValor, string pFormat, string pValor = null) => SiTef.NotificarRetorno(Digitar(pDescricao, pValor));
			public void ShowMensagem(string pMensagem, int pTempoEspera) => Mensagens.Add(pMensagem);
			public void ShowMensagemSimNao(string pMensagem) { if (SiTef != null) SiTef.NotificarRetorno(ClsSiTef.COD_NOTIFICAR_SIM); else Scope.NotificarRetorno(1); }
			public void ShowMensagemAndamento(string pMensagem) { }
			public void ShowMensagemConfirmarDesfazer(string pMensagem) => SiTef.NotificarRetorno(ClsSiTef.COD_NOTIFICAR_CONFIRMAR);
			public void ShowMensagemSimNaoReimprime(string pMensagem, bool pHabilitarOpcaoNao) => SiTef.NotificarRetorno((int)EnumTEFImpressoraConfirmarResult.Sim);
			public void ShowQRCode(string QrCode) { }
			public char GetSeparadorLoginSenha() => '|';

			public void ShowCampo(ClsConfiguracaoShowCampo pCampo)
			{
				if (pCampo.TipoValor == EnumScopeTipoValor.Lista)
					Scope.NotificarRetorno(pCampo.Opcoes.First(o => o.Codigo == 1));
				else
					Scope.NotificarRetorno(Digitar(pCampo.Descricao, pCampo.Valor));
			}
			public void ShowMensagem(string pMensagem) { Mensagens.Add(pMensagem); Scope.NotificarOK(); }

			public void SetText(string pTexto) { }
			public void StatusChanged(string pStatus) { }
			public void Finalizar() => _finalizado.Set();
			public DialogResult ShowDialog() { _finalizado.WaitOne(); _finalizado.Reset(); return DialogResult.OK; }
			public DialogResult ShowDialog(IWin32Window pOwner) => ShowDialog();
		}

		private readonly ClsBancoDadosFixture _banco;

		public TefSiTefScopeTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		/// <summary>Runs pAcao in the station's culture (pt-BR, as the program's amounts expect), with the offline database the test's.</summary>
		private void NaEstacao(Action pAcao)
		{
			var config = ClsConfig.GetConfigInk();
			string local = config.BDDatabaseLocal;
			config.BDDatabaseLocal = _banco.Database; // the offline database has the same tef_* tables
			// no user logged in: the card screens' module check is the till's login's (it starts the data cache, whose licence window waits);
			// set without the login's reconnection, which would meet the data cache's threads on the shared connection
			var usuario = typeof(ClsConfig).GetField("_usuario", BindingFlags.NonPublic | BindingFlags.Static);
			object logado = usuario.GetValue(null);
			usuario.SetValue(null, null);
			try
			{
				using (new CulturaPtBR())
					pAcao();
			}
			finally
			{
				usuario.SetValue(null, logado);
				config.BDDatabaseLocal = local;
			}
		}

		private long Retornos()
		{
			using (var conexao = new Npgsql.NpgsqlConnection(_banco.ConnectionString))
			{
				conexao.Open();
				var comando = new Npgsql.NpgsqlCommand("SELECT count(*) FROM tef_retorno", conexao);
				return Convert.ToInt64(comando.ExecuteScalar());
			}
		}

		[Fact]
		public void VendaCartaoSiTef_AprovadaImprimeEConfirma_AcimaDoLimiteRecusada()
		{
			var config = ClsConfig.GetConfigInk();
			config.TEFSiTefIp = "localhost";
			config.TEFSiTefIdLoja = "00000001";
			config.TEFSiTefIdTerminal = "SE000001";
			// the developer's CNPJ ClsSiTef hands to the library comes from the installation's appPaf.config
			File.Copy(Path.Combine(ClsConfig.LocalInstalacaoSistema, "appPaf.config"), Path.Combine(Path.GetDirectoryName(config.GetConfigFile().FilePath), "appPaf.config"), true);
			NaEstacao(() =>
			{
				var impressora = new Impressora();
				var tef = new ClsSiTef(impressora);
				var operador = new Operador { SiTef = tef };
				typeof(ClsSiTef).GetField("_tela", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tef, operador);
				Exception Vender(Parcela pParcela)
				{
					Exception erro = null;
					typeof(ClsSiTef).GetMethod("VenderThread", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tef, new object[] {
						(EventMetodoThreadStatusChanged)(s => { }), (EventMetodoThreadErroOcorrido)(e => erro = e), (EventMetodoThreadConcluido)(() => { }),
						new object[] { pParcela.Venda, new List<ITEFParcela> { pParcela } } });
					return erro;
				}

				var aprovada = new Parcela { Valor = 60m };
				long retornos = Retornos();
				Assert.Null(Vender(aprovada));
				string nsu = aprovada.RetornoTEF.TransacaoNsu;
				Assert.Equal("CREDITO", aprovada.RetornoTEF.TransacaoTipoCartao);
				Assert.Null(aprovada.TEFPendente);
				Assert.Equal(2, impressora.Textos.Count);
				Assert.Contains("VALOR: R$ 60,00", impressora.Textos[0]);
				Assert.Equal(retornos + 1, Retornos());
				Assert.Equal(0L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM tef_pendente")));
				Assert.Equal(nsu, _banco.Consultar("SELECT transacao_nsu FROM tef_retorno ORDER BY id_tef_retorno DESC LIMIT 1"));

				var recusada = new Parcela { Valor = 1500m };
				Exception erro = Vender(recusada);
				Assert.IsType<ExcSiTef>(erro);
				Assert.Equal("Negada pelo autorizador.", erro.Message);
				Assert.Contains("TRANSACAO NEGADA\nSALDO INSUFICIENTE", operador.Mensagens);
				Assert.Null(recusada.RetornoTEF);
				Assert.Equal(2, impressora.Textos.Count);
			});
		}

		[Fact]
		public void VendaCartaoScope_AprovadaImprimeEConfirma_AcimaDoLimiteRecusada()
		{
			var config = ClsConfig.GetConfigInk();
			config.TEFEmpresa = "1";
			config.TEFFilial = "1";
			config.TEFPdv = "1";
			config.TEFPortaPinPad = "COM1";
			NaEstacao(() =>
			{
				var impressora = new Impressora();
				var tef = new ClsScope(impressora);
				var operador = new Operador { Scope = tef };
				typeof(ClsScope).GetField("_tela", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tef, operador);

				var aprovada = new Parcela { Valor = 60m };
				long retornos = Retornos();
				tef.Vender(aprovada.Venda, new List<ITEFParcela> { aprovada });
				string nsu = aprovada.RetornoTEF.TransacaoNsu;
				Assert.Equal(global::GarriLor.NFe.FormaPagamento.EnumBandeiraCartao.Visa, aprovada.RetornoTEF.Bandeira);
				Assert.Equal(60m, aprovada.RetornoTEF.TransacaoValor);
				Assert.Null(aprovada.TEFPendente);
				Assert.Equal(2, impressora.Textos.Count);
				Assert.Contains("VALOR: R$ 60,00", impressora.Textos[0]);
				Assert.Equal(retornos + 1, Retornos());
				Assert.Equal(0L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM tef_pendente")));
				Assert.Equal(nsu, _banco.Consultar("SELECT transacao_nsu FROM tef_retorno ORDER BY id_tef_retorno DESC LIMIT 1"));

				var recusada = new Parcela { Valor = 1500m };
				var erro = Assert.ThrowsAny<Exception>(() => tef.Vender(recusada.Venda, new List<ITEFParcela> { recusada }));
				Assert.Equal("TRANSACAO NEGADA\nSALDO INSUFICIENTE.\nCódigo de erro: 51", erro.Message);
				Assert.Null(recusada.RetornoTEF);
				Assert.Equal(2, impressora.Textos.Count);
			});
		}

		/// <summary>The document-code screen asked with a typed code (flag 0) shows that code, while scanning was selected before.</summary>
		[Fact]
		public void CodigoDocumentoDigitadoChegaPreenchido()
		{
			NaEstacao(() =>
			{
				using (var tela = new FrmSiTef(new ClsSiTef(new Impressora())))
				{
					tela.AtualizarTela(EnumSiTefTipoValor.CodigoBarrasDigitado, "Codigo do documento", null, "0:12345678");
					Assert.Equal("12345678", tela.Controls.Find("mskCodigoDocumento", true).Single().Text);
				}
			});
		}
	}
}
