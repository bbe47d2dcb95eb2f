/*
 * Runs the point-of-sale's receipt printing and scale reading through the program's own classes
 * against devices started inside the test, then checks what those devices captured. The two
 * printer tests each print the same two-copy card receipt through ClsTEFImpressoraNaoFiscal, one
 * over an ESC/POS serial port and one through the spooler. The scale test writes weights into a
 * file that the scale device reads and reads them back through ClsStatica. Each test saves the
 * station settings it changes, reloads the printer where the type changes, and puts every value
 * back in finally, so later tests in the shared collection find the station as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using BalancaCheckout;
using ImpressoraEscPos;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.TEF.Impressora;
using Tests.Schema;
using Xunit;
using ZalteLix.ImpressoraNaoFiscal;

namespace Tests.JalneRo.Dispositivos
{
	/// <summary>
	/// The serial devices of the point of sale through the program's own classes, each over a pseudo-terminal to its
	/// stand-in (stubs/ImpressoraEscPos, stubs/BalancaCheckout; the test host preloads stubs/SerialPty, tests.runsettings).
	/// </summary>
	[Collection("BancoDados")]
	public class ImpressoraBalancaTests
	{
		public ImpressoraBalancaTests(ClsBancoDadosFixture banco) => ClsJalneRoBanco.Apontar(banco);

		[Fact]
		public void ComprovanteTEF_NaImpressoraEscPosSerial_SaiImpressoECortado()
		{
			// A fresh name on every run, so a repeated run never reads an earlier run's printout.
			string saida = Path.Combine(Path.GetTempPath(), "escpos_" + Guid.NewGuid().ToString("N"));
			// a "COMn" name is a file of that name in the program's folder
			var impressora = new ClsImpressoraEscPos(Path.Combine(Environment.CurrentDirectory, "COM23"), saida);
			// The device starts before any setting changes and is stopped in finally, so it is
			// stopped even when an assertion fails.
			impressora.Iniciar();
			var config = ClsConfig.GetConfigInk();
			// Tipo is nullable, so a station with no printer type set is restored as null.
			EnumTipoImpressora? tipo = config.Tipo;
			string porta = config.Porta;
			try
			{
				config.Tipo = EnumTipoImpressora.EscPosGenerica;
				config.Porta = "COM23";
				// The framework singleton keeps the printer built from the earlier settings until
				// this call, so without it the receipt would go to the old printer.
				ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().CarregaImpressoraNaoFiscal(config);

				new ClsTEFImpressoraNaoFiscal().ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante> {
					new ClsTEFImpressoraComprovante { PrimeiraVia = "VIA ESTABELECIMENTO\nVALOR: R$ 60,00 Cartão", SegundaVia = "VIA CLIENTE" } }, "CCD");

				string texto = "";
				// Output arrives after the print call returns, so the file is polled every 100 ms
				// up to 30 times, about 3 s, stopping as soon as the second copy appears.
				for (int i = 0; i < 30 && !texto.Contains("VIA CLIENTE"); i++) { Thread.Sleep(100); texto = File.Exists(impressora.ArquivoTexto) ? File.ReadAllText(impressora.ArquivoTexto) : ""; }
				// The trailing newline checks that the first copy's embedded line break and its
				// end of line reach the device unchanged.
				Assert.Contains("VIA ESTABELECIMENTO\nVALOR: R$ 60,00 Cartão\n", texto);
				Assert.Contains("\n-----", texto);
				Assert.Contains("VIA CLIENTE", texto);
			}
			finally
			{
				config.Tipo = tipo;
				config.Porta = porta;
				impressora.Parar();
			}
		}

		// Windows-printer mode: the spooler's printer is here the CUPS queue "PDF" (ClsFilaPdf).
		[Fact]
		public void ComprovanteTEF_NaImpressoraDoWindows_ChegaAoArquivoDaFila()
		{
			// One second earlier, so a job stamped within the same second as the start still
			// counts as printed by this test.
			DateTime inicio = DateTime.Now.AddSeconds(-1);
			var config = ClsConfig.GetConfigInk();
			EnumTipoImpressora? tipo = config.Tipo;
			string nome = config.NomeImpressora, nomeTexto = config.NomeImpressoraSomenteTexto;
			try
			{
				config.Tipo = EnumTipoImpressora.Windows;
				// Both names point to the same queue, so either print path lands in the file that
				// TextoImpresso reads.
				config.NomeImpressora = config.NomeImpressoraSomenteTexto = "PDF";
				ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().CarregaImpressoraNaoFiscal(config);

				new ClsTEFImpressoraNaoFiscal().ImprimirRelatorioGerencial(new List<ClsTEFImpressoraComprovante> {
					new ClsTEFImpressoraComprovante { PrimeiraVia = "VIA ESTABELECIMENTO\nVALOR: R$ 60,00 Cartão", SegundaVia = "VIA CLIENTE" } }, "CCD");

				string texto = ClsFilaPdf.TextoImpresso(inicio, "VIA CLIENTE");
				Assert.Contains("VIA ESTABELECIMENTO", texto);
				Assert.Contains("VALOR: R$ 60,00 Cartão", texto);
				Assert.Contains("VIA CLIENTE", texto);
			}
			finally
			{
				config.Tipo = tipo;
				config.NomeImpressora = nome;
				config.NomeImpressoraSomenteTexto = nomeTexto;
			}
		}

		[Fact]
		public void PesoDaBalancaCheckout_LidoPelaPortaSerial()
		{
			string pasta = Path.Combine(Path.GetTempPath(), "balanca_" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(pasta);
			string prato = Path.Combine(pasta, "prato.txt");
			var balanca = new ClsBalanca(Path.Combine(pasta, "balanca"), prato, "Toledo");
			balanca.Iniciar();
			var config = ClsConfig.GetConfigInk();
			// pt-BR stays the culture while the scale is read, so weights written with a dot must
			// still come back as 1.235 and 0.4 under a comma culture.
			var cultura = new CulturaPtBR();
			string porta = config.BalancaPorta;
			int tempo = config.BalancaTempoLimite;
			try
			{
				config.BalancaPorta = Path.Combine(pasta, "balanca");
				config.BalancaTempoLimite = 2;
				File.WriteAllText(prato, "1.235");
				Assert.Equal(1.235m, ClsStatica.LerPesoBalancaSerial());
				File.WriteAllText(prato, "0.4");
				Assert.Equal(0.4m, ClsStatica.LerPesoBalancaSerial());
				// An empty plate gives no weight, and the read must throw exactly Exception, not a
				// subtype.
				File.WriteAllText(prato, "");
				Assert.Throws<Exception>(() => ClsStatica.LerPesoBalancaSerial());
			}
			finally
			{
				config.BalancaPorta = porta;
				config.BalancaTempoLimite = tempo;
				cultura.Dispose();
				balanca.Parar();
				Directory.Delete(pasta, true);
			}
		}
	}
}
