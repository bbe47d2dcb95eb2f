/*
 * Shows the progress of a transfer job in a window. The job starts when the form loads and reports
 * each message through a callback, which writes it with a timestamp into the rich text box. The
 * cancel button forwards to the job, and closing is refused while the job's thread is still
 * running.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using FenvoVex.Componentes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Estoque.Transferencia
{
    public partial class FrmTransferenciaStatusNotify : FrmModeloSimple
    {
        private ITransferencia _transferencia;

        public FrmTransferenciaStatusNotify(ITransferencia pTransferencia) : base(EnumModulo.indefinido)
        {
            InitializeComponent();

            this._transferencia = pTransferencia;
            this.EstadoInativo();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Started after base.OnLoad so the window handle exists before any callback tries to
            // Invoke on it.
            this._transferencia.TransmitirAsync(new EventStatusTransferenciaTransmissaoChanged(this.EventStatusTransferenciaTransmissaoChanged));
        }

        private void EventStatusTransferenciaTransmissaoChanged(string pMsg, bool pFinalizar, bool pErro)
        {
            // Callbacks arrive on the worker thread. Invoke re-enters this method on the UI thread
            // and blocks the worker until it returns.
            if (this.InvokeRequired)
                this.Invoke(new EventStatusTransferenciaTransmissaoChanged(this.EventStatusTransferenciaTransmissaoChanged), pMsg, pFinalizar, pErro);
            else
            {
                if (!this.rtbStatus.IsDisposed)
                {
                    if (pErro)
                    {
                        // An error line is written in red by copying the current RTF into a
                        // ClsRTF, adding the line and a blank line, then assigning the result
                        // back. Other messages are appended as plain text.
                        ClsRTF rtfTemp = new ClsRTF();
                        rtfTemp.AppendRtf(this.rtbStatus.Rtf);
                        rtfTemp.AppendLine(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + pMsg, Color.Red);
                        rtfTemp.AppendLine();
                        this.rtbStatus.Rtf = rtfTemp.Rtf;
                    }
                    else
                        this.rtbStatus.AppendText(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + pMsg + "\n");

                    if (pFinalizar)
                        btnCancelarTransferência.Enabled = false;                    
                }
            }
        }

        private void btnCancelarTransferência_Click(object sender, EventArgs e)
        {
            if (this._transferencia != null)
                this._transferencia.CancelarTransmissao();
        }

        private void FrmTransferenciaSaidaStatusNotify_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close while GetThread returns a live thread. A job that has not started
            // or has already ended lets the window close.
            if (this._transferencia != null)
                if (this._transferencia.GetThread() != null)
                    if(this._transferencia.GetThread().IsAlive)
                        e.Cancel = true;
        }
    }
}
