using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Tests.Schema
{
	/// <summary>
	/// The printer here: the CUPS queue "PDF", the default printer (README, .ci/run), writes each job to ~/PDF. Text of the jobs
	/// written since a moment, read back with pdftotext, waiting up to 30 s for one that holds the expected text.
	/// </summary>
	public static class ClsFilaPdf
	{
		public static string TextoImpresso(DateTime pDesde, string pEsperado)
		{
			string pasta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			string texto = "";
			for (int i = 0; i < 60 && !texto.Contains(pEsperado); i++)
			{
				Thread.Sleep(500);
				if (Directory.Exists(pasta))
					texto = string.Concat(new DirectoryInfo(pasta).GetFiles("*.pdf").Where(f => f.LastWriteTime >= pDesde).Select(f =>
						Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + f.FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd()));
			}
			return texto;
		}
	}
}
