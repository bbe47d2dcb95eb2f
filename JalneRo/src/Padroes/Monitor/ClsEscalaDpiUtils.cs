using JalneRo.Exceptions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace JalneRo.Padroes.Monitor
{
    /// <summary>
    /// Um monitor conectado e a escala de exibição do Windows nele, em porcentagem.
    /// </summary>
    public class ClsMonitor
    {
        public string NomeMonitor { get; set; }
        public int EscalaMonitorIdentificada { get; set; }
        public bool IsMonitorPrincipal { get; set; }
    }

    /// <summary>
    /// Verifica a escala de exibição do Windows (o sistema foi desenhado para 100%). Sem a
    /// Shcore.dll (Windows anterior ao 8.1) GetDpiForMonitor lança EntryPointNotFoundException.
    /// </summary>
    public static class ClsEscalaDpiUtils
    {
        private const int MDT_EFFECTIVE_DPI = 0;

        [DllImport("Shcore.dll")]
        private static extern int GetDpiForMonitor(IntPtr hmonitor, int dpiType, out uint dpiX, out uint dpiY);

        [DllImport("User32.dll")]
        private static extern IntPtr MonitorFromPoint(System.Drawing.Point pt, uint dwFlags);

        public static List<ClsMonitor> ObterMonitoresConectados()
        {
            return Screen.AllScreens.Select(tela =>
            {
                IntPtr monitor = MonitorFromPoint(new System.Drawing.Point(tela.Bounds.Left + 1, tela.Bounds.Top + 1), 2 /*MONITOR_DEFAULTTONEAREST*/);
                if (GetDpiForMonitor(monitor, MDT_EFFECTIVE_DPI, out uint dpiX, out _) != 0)
                    throw new ExcErroObtencaoEscala();
                return new ClsMonitor { NomeMonitor = tela.DeviceName, EscalaMonitorIdentificada = (int)(dpiX * 100 / 96), IsMonitorPrincipal = tela.Primary };
            }).ToList();
        }

        public static void ValidaEscalaWindowsTodosMonitores()
        {
            List<ClsMonitor> monitores = ObterMonitoresConectados();
            if (monitores.Count == 0)
                throw new ExcMonitorNaoIdentificado();
            if (monitores.Any(it => it.EscalaMonitorIdentificada > 100))
                throw new ExcEscalaWindowsNaoCompativel();
        }

        /// <summary>
        /// Abre as configurações de tela do Windows, onde se altera a escala.
        /// </summary>
        public static void AcessaConfiguracoesEscala() => Process.Start("ms-settings:display");
    }
}
