// Stand-in for a serial ESC/POS receipt printer (a device): makes a pseudo-terminal pair with socat, the port end
// linked where the station's impressoraNaoFiscal.Porta points (a "COMn" name is a file of that name in the program's
// folder), and captures what the program sends: the raw bytes to <saida>.escpos and the printed text (code page 850,
// commands left out, a paper cut as a line of dashes) to <saida>.txt. The program needs stubs/SerialPty preloaded.
// Start: mono ImpressoraEscPos.exe <port path> <output path without extension>
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace ImpressoraEscPos
{
	public class ClsImpressoraEscPos
	{
		private readonly string _porta, _saida;
		private Process _socat;

		public ClsImpressoraEscPos(string pPorta, string pSaida)
		{
			_porta = Path.GetFullPath(pPorta);
			_saida = pSaida;
		}

		public string ArquivoTexto => _saida + ".txt";

		public void Iniciar()
		{
			string vDispositivo = _porta + ".dispositivo";
			File.Delete(vDispositivo);
			_socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + _porta + " pty,raw,echo=0,link=" + vDispositivo) { UseShellExecute = false });
			for (int i = 0; i < 50 && !File.Exists(vDispositivo); i++) Thread.Sleep(100);
			var vEntrada = new FileStream(vDispositivo, FileMode.Open, FileAccess.Read);
			new Thread(() => Capturar(vEntrada)) { IsBackground = true }.Start();
		}

		public void Parar()
		{
			try { _socat.Kill(); } catch { }
		}

		private void Capturar(Stream pEntrada)
		{
			byte[] vBuffer = new byte[4096];
			int vLidos;
			var vTexto = new StringBuilder();
			bool vEsc = false, vGs = false;
			while ((vLidos = pEntrada.Read(vBuffer, 0, vBuffer.Length)) > 0)
			{
				using (var vBruto = new FileStream(_saida + ".escpos", FileMode.Append))
					vBruto.Write(vBuffer, 0, vLidos);
				vTexto.Clear();
				for (int i = 0; i < vLidos; i++)
				{
					byte b = vBuffer[i];
					if (b == 0x1B) { vEsc = true; continue; }
					if (b == 0x1D) { vGs = true; continue; }
					if (vEsc)
					{
						// ESC @ has no argument; ESC E, ESC !, ESC a, ESC d one; ESC p three
						vEsc = false;
						i += b == '@' ? 0 : b == 'p' ? 3 : 1;
						continue;
					}
					if (vGs)
					{
						vGs = false;
						if (b == 'V') { vTexto.Append("\n----------------------------------------\n"); i += 1; }
						else if (b == '(' && i + 3 < vLidos) i += 3 + vBuffer[i + 2] + vBuffer[i + 3] * 256;
						else i += 1;
						continue;
					}
					if (b >= 0x20 || b == '\n') vTexto.Append(Encoding.GetEncoding(850).GetString(vBuffer, i, 1));
				}
				File.AppendAllText(ArquivoTexto, vTexto.ToString());
			}
		}

		public static void Main(string[] args)
		{
			var vImpressora = new ClsImpressoraEscPos(args[0], args[1]);
			vImpressora.Iniciar();
			Console.WriteLine("Impressora ESC/POS (simulador) em " + args[0] + "; texto impresso em " + vImpressora.ArquivoTexto);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
