using System.Drawing;
using System.Windows.Forms;

namespace FenvoVex
{
    /// <summary>
    /// Põe um form em tela cheia (sem borda, cobrindo a tela onde está) e o devolve ao estado de
    /// antes.
    /// </summary>
    public class ClsFullScreen
    {
        private FormWindowState _windowState;
        private FormBorderStyle _borderStyle;
        private Rectangle _bounds;
        private bool _topMost;
        private Form _mdiParent;

        public bool IsMaximized { get; private set; }

        /// <summary>
        /// Se o form em tela cheia foi tirado de um MDI (e volta para ele no Restore).
        /// </summary>
        public bool HasMdiParent
        {
            get { return _mdiParent != null; }
        }

        public void Maximize(Form pForm)
        {
            if (IsMaximized)
                return;

            _windowState = pForm.WindowState;
            _borderStyle = pForm.FormBorderStyle;
            _bounds = pForm.Bounds;
            _topMost = pForm.TopMost;
            _mdiParent = pForm.MdiParent;

            // An MDI child cannot cover the screen, so it leaves the MDI while in full screen.
            if (_mdiParent != null)
                pForm.MdiParent = null;

            // Normal first, so the bounds below are not ignored by a maximized window.
            pForm.WindowState = FormWindowState.Normal;
            pForm.FormBorderStyle = FormBorderStyle.None;
            pForm.Bounds = Screen.FromControl(pForm).Bounds;
            IsMaximized = true;
        }

        public void Restore(Form pForm)
        {
            if (!IsMaximized)
                return;

            if (_mdiParent != null)
                pForm.MdiParent = _mdiParent;
            _mdiParent = null;

            pForm.FormBorderStyle = _borderStyle;
            pForm.TopMost = _topMost;
            pForm.Bounds = _bounds;
            pForm.WindowState = _windowState;
            IsMaximized = false;
        }
    }
}
