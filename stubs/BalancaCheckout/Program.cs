// Stand-in for the checkout scale (a device): makes a pseudo-terminal pair with socat, the port end linked where the
// station's balanca.Porta points, and answers each weight request (ENQ, 0x05) with the weight on its plate, read from
// the plate file (kilograms, "1.234"), in the brand's reply: Toledo and UPX STX + grams in five digits + ETX, Urano
// "PESO L: 1,234 kg". An empty plate answers nothing, as a scale does while unstable. The program needs
// stubs/SerialPty preloaded. Start: mono BalancaCheckout.exe <port path> <plate file> [Toledo|UPX|Urano]
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace BalancaCheckout
{
	public class ClsBalanca
	{
		private readonly string _porta, _arquivoPrato, _marca;
		private Process _socat;

		public ClsBalanca(string pPorta, string pArquivoPrato, string pMarca)
		{
			_porta = Path.GetFullPath(pPorta);
			_arquivoPrato = pArquivoPrato;
			_marca = pMarca;
		}

		public void Iniciar()
		{
			string vDispositivo = _porta + ".dispositivo";
			File.Delete(vDispositivo);
			_socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + _porta + " pty,raw,echo=0,link=" + vDispositivo) { UseShellExecute = false });
			for (int i = 0; i < 50 && !File.Exists(vDispositivo); i++) Thread.Sleep(100);
			var vEntrada = new FileStream(vDispositivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
			var vSaida = new FileStream(vDispositivo, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
			new Thread(() => Atender(vEntrada, vSaida)) { IsBackground = true }.Start();
		}

		public void Parar()
		{
			try { _socat.Kill(); } catch { }
		}

		public string Resposta()
		{
			string vTexto = File.Exists(_arquivoPrato) ? File.ReadAllText(_arquivoPrato).Trim() : "";
			if (!decimal.TryParse(vTexto.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal vKg) || vKg <= 0)
				return null;
			if (_marca == "Urano")
				return "PESO L: " + vKg.ToString("0.000", CultureInfo.InvariantCulture).Replace('.', ',') + " kg\r\n";
			return "\x02" + Math.Round(vKg * 1000).ToString("00000") + "\x03";
		}

		private void Atender(FileStream pEntrada, FileStream pSaida)
		{
			int vByte;
			while ((vByte = pEntrada.ReadByte()) >= 0)
			{
				if (vByte != 5) continue;
				string vResposta = Resposta();
				if (vResposta == null) continue;
				byte[] vDados = Encoding.ASCII.GetBytes(vResposta);
				pSaida.Write(vDados, 0, vDados.Length);
				pSaida.Flush();
			}
		}

		public static void Main(string[] args)
		{
			var vBalanca = new ClsBalanca(args[0], args[1], args.Length > 2 ? args[2] : "Toledo");
			vBalanca.Iniciar();
			Console.WriteLine("Balança (simulador) em " + args[0] + "; peso no prato lido de " + args[1]);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
