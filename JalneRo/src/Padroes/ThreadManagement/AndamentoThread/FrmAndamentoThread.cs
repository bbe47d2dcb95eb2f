/*
 * Modal progress window that shows a status text while a worker runs. Status updates and the close
 * request can come from the worker thread. They are marshalled onto the UI thread with Invoke
 * before any control is touched.
 */
using System.Windows.Forms;

namespace JalneRo.Padroes.ThreadManagement.AndamentoThread
{
    public partial class FrmAndamentoThread : FrmDefault, IAndamentoThreadTela
    {
        ClsAndamentoThread _andamentoThread;

        /// <summary>
        /// Controle para ser usado junto com Thread.
        /// </summary>
        /// <param name="pAndamentoThread">Objeto com informações do andamento da Thread.</param>
        /// <param name="pTransparente">TRUE: remove a borda deste controle.</param>
        public FrmAndamentoThread(ClsAndamentoThread pAndamentoThread, bool pTransparente)
        {
            InitializeComponent();

            pictureBoxDefault1.Image = JalneRo.Properties.Resources.ImagemProgressoAnimada;

            if (pAndamentoThread != null)
            {
                _andamentoThread = pAndamentoThread;
            }
            // Removes the border and makes the background colour transparent, which leaves only
            // the label and the animation visible.
            if (pTransparente)
            {
                panelDefault1.BorderStyle = BorderStyle.None;
                this.TransparencyKey = this.BackColor;
            }
        }

        public void SetText(string pTexto)
        {
            // Status changes can arrive from the background worker, so the call is re-posted onto
            // the form's thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventText(SetText), new object[] { pTexto });
                return;
            }
            lblAcaoAtual.Text = pTexto;
        }

        public void Finalizar()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventVoid(Finalizar));
                return;
            }
            // Finalizar can run before ShowDialog has created the handle. This loop spins until
            // the handle exists, because Close and Invoke need it.
            do { }
            while (this.IsHandleCreated == false);
            // Checked again because InvokeRequired reports false while no handle exists, even when
            // the caller is on another thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventVoid(Finalizar));
                return;
            }
            this.Close();
        }

        public void StatusChanged(string pStatus)
        {
            SetText(pStatus);
        }
    }
}
