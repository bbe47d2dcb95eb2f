using System;
using System.Windows.Forms;

namespace LinkRotinasCliente
{
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form's constructor throws OperationCanceledException when the user gives up the
            // authentication: the program then just ends.
            try { Application.Run(new FrmLinkRotinasCliente()); } catch (OperationCanceledException) { }
        }
    }
}
