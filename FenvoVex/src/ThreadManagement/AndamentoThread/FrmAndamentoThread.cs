using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using FenvoVex.Properties;

namespace FenvoVex.ThreadManagement.AndamentoThread
{
    /// <summary>
    /// Form que representa uma tela de progresso do andamento do processamento da thread.
    /// </summary>
    public partial class FrmAndamentoThread : FrmDefault, IAndamentoThreadTela
    {
        private ClsAndamentoThread _andamentoThread;
        private bool _close;
        private bool _exibido;

        /// <summary>
        /// With pTransparente, the border is removed and the back color becomes the transparency
        /// key, so only the panel contents show.
        /// </summary>
        public FrmAndamentoThread(ClsAndamentoThread pAndamentoThread, bool pTransparente, bool podeCancelar = false)
        {
            InitializeComponent();
            pictureBoxDefault1.Image = Resources.ImagemProgressoAnimada;
            
            // Configurar visibilidade do link de cancelamento
            lnkCancelar.Visible = podeCancelar;
            
            if (pAndamentoThread != null)
            {
                _andamentoThread = pAndamentoThread;
            }
            if (pTransparente)
            {
                panelDefault1.BorderStyle = BorderStyle.None;
                this.TransparencyKey = this.BackColor;
            }
            CenterToScreen();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.BringToFront();
            _exibido = true;
            if (_close)
                BeginInvoke(new Action(() => DialogResult = DialogResult.OK));
        }

        public void SetText(String pTexto)
        {
            // Invoke is synchronous, so the worker waits until the label is updated.
            if (this.InvokeRequired)
            {
                this.Invoke(
            new EventText(SetText),
                pTexto); //Chamando a mesma rotina com a thread Principal...
                return;
            }
            lblAcaoAtual.Text = pTexto;
        }

        /// <summary>
        /// Este método é utilizado pela thread. Para finalizar a tela de progresso.
        /// </summary>
        public void Finalizar()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Finalizar));
                return;
            }


            // Before the handle exists, InvokeRequired is false even on the worker thread. A
            // method that ends before the dialog is shown spins here until ShowDialog creates the
            // handle, then checks again and marshals the close.
            do
            {
            } while (!this.IsHandleCreated);

            if (this.InvokeRequired)
            {
                this.Invoke(new Action(Finalizar));
                return;
            }
            // Set before closing so OnFormClosing lets this close through.
            _close = true;
            // Under Mono the invoke can run while ShowDialog is still mapping the window, and
            // until the dialog has shown, OnShown closes it. Setting DialogResult ends ShowDialog
            // where Close does not under Mono: Close is ignored while another modal form (the one
            // that opened this dialog) is still the active one.
            if (_exibido)
                DialogResult = DialogResult.OK;
        }


        public void StatusChanged(string pStatus)
        {
            SetText(pStatus);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Every close not started by Finalizar is cancelled, so the user cannot dismiss the
            // dialog while the method runs.
            e.Cancel = !_close;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Trata o clique no link de cancelamento da operação.
        /// </summary>
        private void lnkCancelar_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link is disabled so cancellation is requested only once. Abortar only
                // signals, and the dialog stays open until the method finishes.
                Cursor.Current = Cursors.WaitCursor;
                lnkCancelar.Text = "Cancelando ...";
                lnkCancelar.Enabled = false;
                
                // Notificar a thread que deve ser cancelada
                _andamentoThread.Abortar();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
