/*
 * Starts the Windows Forms app: sets visual styles and text rendering, creates the QuaroTo
 * singleton, then runs the custom-report form.
 */
using System;
using System.Windows.Forms;

namespace QuaroTo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The return value is discarded; the call matters because the first GetInstancia
            // creates and registers the instance before any form uses it.
            ClsQuaroTo.GetInstancia();
            Application.Run(new RelatorioPersonalizado.FrmRelatorioPersonalizado());
        }
    }
}
