using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Utils
{
    /// <summary>
    /// Suspende e retoma o desenho de um form enquanto muitos controles mudam de uma vez
    /// (FrmDefault.SuspendAndResumeDrawing). No Windows usa WM_SETREDRAW; nos demais sistemas
    /// suspende o layout.
    /// </summary>
    public class DrawingFormUtils
    {
        private const int WM_SETREDRAW = 0x000B;

        private readonly Control _control;
        private int _suspensoes;

        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

        public DrawingFormUtils(Control pControl)
        {
            _control = pControl;
        }

        private static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public void SuspendDrawing()
        {
            // Only the outermost call suspends, so nested calls pair up.
            if (_suspensoes++ > 0)
                return;

            if (IsWindows && _control.IsHandleCreated)
                SendMessage(_control.Handle, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
            else
                _control.SuspendLayout();
        }

        public void ResumeDrawing(bool pRefresh)
        {
            if (_suspensoes == 0 || --_suspensoes > 0)
                return;

            if (IsWindows && _control.IsHandleCreated)
                SendMessage(_control.Handle, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
            else
                _control.ResumeLayout();

            if (pRefresh)
                _control.Refresh();
        }
    }
}
