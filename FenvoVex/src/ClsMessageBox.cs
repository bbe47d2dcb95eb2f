/*
 * Shows a message box from any thread, moving the call onto the owner form's UI thread when
 * needed.
 */
using System.Windows.Forms;

namespace FenvoVex
{
    public static class ClsMessageBox
    {
        private delegate DialogResult MetodoShow(
            Form pFrmOwner,
            string pText,
            string pCaption,
            MessageBoxButtons pButtons,
            MessageBoxIcon pIcon,
            MessageBoxDefaultButton pDefaultButton);


        public static DialogResult Show(Form pFrmOwner, string pText, string pCaption, MessageBoxButtons pButtons, MessageBoxIcon pIcon, MessageBoxDefaultButton pDefaultButton)
        {
            if (pFrmOwner != null && pFrmOwner.InvokeRequired)
            {
                // Invoke blocks until the re-entered Show runs on the owner's thread, where
                // InvokeRequired is false, then unboxes its DialogResult. A null owner shows on
                // the calling thread.
                return (DialogResult)pFrmOwner.Invoke(new MetodoShow(Show), pFrmOwner, pText, pCaption, pButtons, pIcon, pDefaultButton);
            }
            else
            {
                return MessageBox.Show(pFrmOwner, pText, pCaption, pButtons, pIcon, pDefaultButton);
            }
        }
    }
}
