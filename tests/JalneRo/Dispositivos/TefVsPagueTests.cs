using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Padroes;
using JalneRo.TEF;
using JalneRo.TEF.Impressora;
using JalneRo.TEF.VSPague;
using Tests.Schema;
using VsPague;
using Xunit;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// A card sale through ClsVSPague against the V$Pague stand-in (stubs/VsPague): approved, its receipt printed and
	/// confirmed; declined over the card's limit. The licence check before it (demo licences have no TEF) is left out:
	/// the sale's own steps run as ClsVSPague.Vender runs them once the licence allows TEF.
	/// </summary>
	[Collection("BancoDados")]
	public class TefVsPagueTests
	{
		/// <summary>
		/// Records each text passed to ImprimirTexto and counts FinalizarCupom calls, so receipts
		/// and closed coupons can be counted without a printer.
		/// </summary>
		internal class Impressora : ClsTEFImpressora
		{
			public readonly List<string> Textos = new List<string>();
			public int CuponsFinalizados;
			public override void FinalizarCupom(ITEFVenda pVenda) => CuponsFinalizados++;
			protected override void ImprimirTexto(string pTexto, string pDescricao) => Textos.Add(pTexto);
		}

		internal class Venda : ITEFVenda
		{
			public string NomeOperadorCaixa => "T23";
			public string Codigo => "T23-1";
			public void FinalizarCupom() { }
		}

		/// <summary>
		/// RetornoTEF and TEFPendente are settable because the sale writes its outcome into them;
		/// the tests read them afterwards.
		/// </summary>
		internal class Parcela : ITEFParcela
		{
			public bool TEFIgnorado { get; set; }
			public decimal Valor { get; set; }
			public bool FormaPagamentoPix => false;
			public ClsTEFRetorno RetornoTEF { get; set; }
			public ClsTEFPendente TEFPendente { get; set; }
			public DateTime Data => DateTime.Today;
			public DateTime DataVencimento => DateTime.Today;
			public long COOCCD { get; set; }
			public long COOCupomFiscal => 0;
			public int Sequencial { get; set; }
			/// <summary>
			/// Each parcel gets its own Venda, and Vender passes that same object on as the sale.
			/// </summary>
			public ITEFVenda Venda { get; } = new TefVsPagueTests.Venda();
			public EnumTipoTef TipoTef { get; set; }
		}

		private readonly ClsBancoDadosFixture _banco;

		public TefVsPagueTests(ClsBancoDadosFixture banco)
		{
			_banco = banco;
			ClsJalneRoBanco.Apontar(banco);
		}

		/// <summary>
		/// VenderThread runs synchronously on the calling thread, and only the error callback is
		/// kept. The result is the reported exception, or null when the sale ended without one. An
		/// exception thrown rather than reported comes out of Invoke wrapped in
		/// TargetInvocationException.
		/// </summary>
		private static Exception Vender(ClsVSPague tef, Parcela parcela)
		{
			// the worker thread runs in the station's culture (pt-BR, as the program's amounts expect)
			Exception erro = null;
			// With no braces, the culture covers only the Invoke statement and is restored before
			// the return.
			using (new CulturaPtBR())
			typeof(ClsVSPague).GetMethod("VenderThread", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tef, new object[] {
				(EventMetodoThreadStatusChanged)(s => { }), (EventMetodoThreadErroOcorrido)(e => erro = e), (EventMetodoThreadConcluido)(() => { }),
				new object[] { parcela.Venda, new List<ITEFParcela> { parcela } } });
			return erro;
		}

		[Fact]
		public void VendaCartao_AprovadaImprimeEConfirma_AcimaDoLimiteRecusada()
		{
			string pinPad = Path.GetTempFileName();
			File.WriteAllText(pinPad, "4111 1111 1111 1111");
			// Port 0 leaves the choice of a free port to the system; the port actually bound is
			// read back from servidor.Porta.
			var servidor = new ClsServidorVsPague("127.0.0.1", 0, pinPad, 100m, null);
			servidor.Iniciar();
			var config = ClsConfig.GetConfigInk();
			// These settings live on the shared config object, so they are saved here and put back
			// in finally for the tests that follow.
			string host = config.TEFHost, local = config.BDDatabaseLocal;
			int porta = config.TEFPorta;
			try
			{
				config.TEFHost = "127.0.0.1";
				config.TEFPorta = servidor.Porta;
				config.BDDatabaseLocal = _banco.Database; // the offline database has the same tef_* tables
				var impressora = new Impressora();
				var tef = new ClsVSPague(impressora);

				var aprovada = new Parcela { Valor = 60m };
				Assert.Null(Vender(tef, aprovada));
				// Single also proves the approved sale produced exactly one transaction on the
				// server, confirmed after its receipts.
				ClsTransacao transacao = servidor.Transacoes.Single();
				Assert.Equal("Confirmada", transacao.Situacao);
				Assert.Equal(transacao.Nsu.ToString(), aprovada.RetornoTEF.TransacaoNsu);
				Assert.Null(aprovada.TEFPendente);
				Assert.Equal(2, impressora.Textos.Count);
				Assert.Contains("VALOR: R$ 60,00", impressora.Textos[1]);
				Assert.Equal(1L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM tef_retorno WHERE transacao_nsu = '" + transacao.Nsu + "'")));
				Assert.Equal(0L, Convert.ToInt64(_banco.Consultar("SELECT count(*) FROM tef_pendente")));

				var recusada = new Parcela { Valor = 50m };
				Exception erro = Vender(tef, recusada);
				Assert.IsType<ExcTEF>(erro);
				Assert.Contains("LIMITE", erro.Message);
				Assert.Null(recusada.RetornoTEF);
				// The refused sale of 50 left the server's list at one transaction, so nothing was
				// recorded for it.
				Assert.Single(servidor.Transacoes);
			}
			finally
			{
				config.TEFHost = host;
				config.TEFPorta = porta;
				config.BDDatabaseLocal = local;
				servidor.Parar();
				File.Delete(pinPad);
			}
		}

		/// <summary>Answers the licence's question with the given button and returns its text.</summary>
		private static string Responder(string pBotao, Action pAcao)
		{
			// Flattens the whole control tree depth-first, so buttons and labels inside panels are
			// found too.
			IEnumerable<System.Windows.Forms.Control> Controles(System.Windows.Forms.Control c) => c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(f => new[] { f }.Concat(Controles(f)));
			string pergunta = null;
			// polled from another thread and answered on the dialog's own, whichever thread shows it
			var responder = new System.Threading.Timer(_ =>
			{
				// another test's message on a thread of its own has no such button: it is left alone
				foreach (var dialogo in System.Windows.Forms.Application.OpenForms.OfType<global::FenvoVex.Mensagem.FrmMensagem>().Where(f => f.Visible && f.IsHandleCreated).ToList())
					dialogo.BeginInvoke((Action)(() =>
					{
						var botao = Controles(dialogo).OfType<System.Windows.Forms.Button>().FirstOrDefault(b => b.Text == pBotao);
						// The first dialog showing the button is answered. Once pergunta is set,
						// later ticks and other queued dialogs click nothing more.
						if (pergunta != null || botao == null) return;
						pergunta = string.Join(" ", Controles(dialogo).OfType<System.Windows.Forms.Label>().Select(l => l.Text));
						botao.PerformClick();
					}));
			}, null, 300, 300);
			// The timer is disposed whether pAcao returns or throws. pergunta stays null if no
			// dialog with that button appeared.
			try { pAcao(); } finally { responder.Dispose(); }
			return pergunta;
		}

		[Fact]
		public void VendaCartao_LicencaSemTEF_ProsseguirFechaOCupom_NaoCancela()
		{
			var servidor = new ClsServidorVsPague("127.0.0.1", 0, Path.GetTempFileName(), 100m, null);
			servidor.Iniciar();
			var config = ClsConfig.GetConfigInk();
			string host = config.TEFHost;
			int porta = config.TEFPorta;
			try
			{
				config.TEFHost = "127.0.0.1";
				config.TEFPorta = servidor.Porta;
				var impressora = new Impressora();
				var tef = new ClsVSPague(impressora);
				var parcelas = new List<ITEFParcela> { new Parcela { Valor = 10m } };

				// The "&" is the button's mnemonic marker. Answering Sim goes on without TEF and
				// closes the coupon once.
				string pergunta = Responder("&Sim", () => tef.Vender(new Venda(), parcelas));
				Assert.Contains("O TEF está desabilitado", pergunta);
				Assert.Equal(1, impressora.CuponsFinalizados);

				// Answering Não makes Vender throw the cancellation, and the coupon count stays at
				// one.
				Assert.Equal("Operação do TEF cancelada.", Assert.ThrowsAny<Exception>(() => Responder("&Não", () => tef.Vender(new Venda(), parcelas))).Message);
				Assert.Equal(1, impressora.CuponsFinalizados);
			}
			finally
			{
				config.TEFHost = host;
				config.TEFPorta = porta;
				servidor.Parar();
			}
		}
	}
}
