/*
 * Sends the manifest in the background as soon as the form loads and streams colored status lines
 * into the read-only text box. The worker thread never touches controls. It passes every update
 * through ReportProgress, either as a Boolean that enables or disables the cancel button or as a
 * string holding a color name, a space and the message. The progress handler decodes these on the
 * UI thread. Failures inside the worker set e.Cancel, so the completion handler reports them
 * through its cancelled branch. Closing is refused while the worker is busy.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Npgsql;
using FenvoVex;
using GarriLor;
using GarriLor.Properties;

namespace GarriLor.MDFe
{
    public partial class FrmMDFeTransmitir : FrmModeloSimple 
    {
        /// <summary>
        /// Manifest to send. It is set once in the constructor, then read and changed by the worker
        /// thread through Transmitir and ConsultarMDFe.
        /// </summary>
        private ClsMDFeFull _mdfe;

        /// <summary>
        /// The checks run before InitializeComponent, so an invalid manifest throws before any
        /// control is created.
        /// </summary>
        public FrmMDFeTransmitir(ClsMDFeFull pMDFe)
            : base(Eoperacao.Alterar)
        {
            if (pMDFe == null)
                throw new Exception("MDF-e não informada.");

            // Only manifests still being typed or issued in contingency may be sent.
            if (pMDFe.Situacao != EnumSituacaoMDFe.EmDigitacao && pMDFe.Situacao != EnumSituacaoMDFe.EmContingencia)
                throw new Exception("MDF-e não pode ser transmitida.");

            InitializeComponent();

            _mdfe = pMDFe;

            EstadoInativo();

            pcbProgresso.Image = Resources.ImagemProgressoAnimadaTransparente;
        }

        protected override void OnLoad(EventArgs e)
        {            
            // Starting the worker here means the transmission begins without user action; the
            // 3-second pause in TransmitirMDFe is the only window to cancel before sending.
            bgwTransmitir.RunWorkerAsync();
            base.OnLoad(e);
        }

        //---------------------------------------------------------------
        
        private void AddResultText(String pResult, Color pCor)
        {            
            // Stores where the new text starts so only the appended range gets the color.
            int inicio = rtfResult.Text.Length;

            rtfResult.AppendText(pResult);

            rtfResult.Select(inicio, pResult.Length);
            rtfResult.SelectionColor = pCor;

            // Collapses the selection to the end so the next append does not inherit this color.
            rtfResult.Select(rtfResult.Text.Length, 0);

            rtfResult.Focus();
        }
        
        private void RelatarProgresso(BackgroundWorker pWorker, String pRelatorio, Color pCor)
        {
            // Packs the color name before the message, e.g. Color.Red gives "Red \n\nmessage". The
            // progress handler splits on the first space, so the color name must contain no space.
            pWorker.ReportProgress(0, pCor.Name + " " + pRelatorio);
        }

        private void CancelarEnabled(BackgroundWorker pWorker, Boolean pEnabled)
        {
            // Sends a Boolean as user state, which the progress handler tells apart from text by
            // its type.
            pWorker.ReportProgress(0, pEnabled);
        }

        //----------------------------------------------------------------
        
        private void TransmitirMDFe(BackgroundWorker pWorker, DoWorkEventArgs e)
        {
            _mdfe?.LogMDFe.EscreverLog("TransmitirMDFe");

            // Opens a dedicated connection for this run; the finally block closes it whatever path
            // the method takes.
            NpgsqlConnection conn = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);

            try
            {
                conn.Open();

                if (pWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                {
                    RelatarProgresso(pWorker, "Preparando Transmissão...", Color.Black);

                    //aguarda 3 segundos antes de iniciar a transmissão para permitir que o 
                    //usuario possa cancelar a transmissão
                    Thread.Sleep(3000);

                    if (pWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Cancel is disabled from here on, because once Transmitir starts the code checks
                // for no further cancellation.
                CancelarEnabled(pWorker, false);

                RelatarProgresso(pWorker, "\nTransmissão Iniciada em " + DateTime.Now.ToString() + ".", Color.Black);

                try
                {
                    _mdfe.Transmitir(conn);

                    // Transmitir may switch the manifest to contingency; only that outcome gets an
                    // extra green line here.
                    if(_mdfe.Situacao == EnumSituacaoMDFe.EmContingencia)
                        RelatarProgresso(pWorker, "\n\nMDF-e emitida em contingência.", Color.Green);
                }
                catch (Exception ex)
                {
                    //Logar a ocorrência
                    _mdfe?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                    _mdfe?.LogMDFe.SalvarLog();

                    RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                    // Setting Cancel on failure makes the completion handler show "Transmissão
                    // Cancelada" rather than the error branch.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                //Logar a ocorrência
                _mdfe?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                _mdfe?.LogMDFe.SalvarLog();

                RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                e.Cancel = true;
            }
            finally
            {
                if (conn != null)
                    if (conn.State != ConnectionState.Closed)
                        conn.Close();
            }
        }

        private void ConsultarMDFe(NpgsqlConnection pConnection, BackgroundWorker pWorker, DoWorkEventArgs e)
        {
            // Polls the authorization result on an already open connection; the caller owns that
            // connection and closes it.
            _mdfe.LogMDFe.EscreverLog("ConsultarMDFe");

            // This check also runs at the start of each retry, so pressing cancel during the
            // 5-second wait stops the polling.
            if (pWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            CancelarEnabled(pWorker, false);

            RelatarProgresso(pWorker, "\nConsulta Iniciada em " + DateTime.Now.ToString() + ".", Color.Black);

            try
            {
                _mdfe.ConsultarTransmissao(pConnection);                
                RelatarProgresso(pWorker, "\nAutorizado o uso da MDF-e.", Color.Green);

                //concluido com sucesso
                RelatarProgresso(pWorker, "\nConsulta Concluída em " + DateTime.Now.ToString() + ".\n", Color.Black);
            }
            catch (ExcMDFeEmProcessamento ex)
            {
                //Logar a ocorrência
                _mdfe?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                _mdfe?.LogMDFe.SalvarLog();

                RelatarProgresso(pWorker, "\n" + ex.Message + ".", Color.Red);

                // Re-enables cancel during the wait so the user can stop the repeated polling.
                CancelarEnabled(pWorker, true);

                RelatarProgresso(pWorker, "\n\nPreparando nova consulta...", Color.Black);

                Thread.Sleep(5000);

                // Each retry is a nested call, so a long processing delay adds one stack frame per
                // 5-second round.
                ConsultarMDFe(pConnection, pWorker, e);
            }
            catch (Exception ex)
            {
                //Logar a ocorrência
                _mdfe?.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                _mdfe?.LogMDFe.SalvarLog();

                RelatarProgresso(pWorker, "\n" + ex.Message + ".", Color.Red);
                e.Cancel = true;
            }

            // Runs after every outcome, including returns from nested retries, leaving the button
            // enabled.
            CancelarEnabled(pWorker, true);
        }


        //---------------------------------------------------------------

        private void bgwTransmitir_DoWork(object sender, DoWorkEventArgs e)
        {
            TransmitirMDFe((BackgroundWorker)sender, e);            
        }

        private void bgwTransmitir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Booleans come from CancelarEnabled; anything else is treated as a "ColorName
            // message" string.
            if (e.UserState.GetType() == typeof(Boolean))
            {
                btnCancelar.Enabled = (Boolean)e.UserState;
            }
            else
            {
                String strCor = "";
                String strMsg = "";                
                Color cor;

                // Finds the first space: for "Green \nOK", i is 5, strCor is "Green" and strMsg is
                // "\nOK". With no space, strMsg stays empty and nothing is appended.
                for (var i = 0; i < e.UserState.ToString().Length; i++)
                {
                    if (e.UserState.ToString()[i].Equals(' '))
                    {
                        strCor = e.UserState.ToString().Substring(0, i);
                        strMsg = e.UserState.ToString().Remove(0, i + 1);
                        break;
                    }
                }

                cor = Color.FromName(strCor);

                AddResultText(strMsg, cor);
            }

            this.Cursor = Cursors.Default;
        }

        private void bgwTransmitir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            pcbProgresso.Visible = false;
            btnCancelar.Enabled = false;

            // Error is checked first, so an exception that escapes DoWork wins over a cancellation
            // flag.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AddResultText("\n\nErro: " + e.Error.Message, Color.Red);
            }
            else if (e.Cancelled)
            {
                MessageBox.Show("Transmissão Cancelada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AddResultText("\n\nTransmissão Cancelada", Color.Red);
            }
            else
            {
                MessageBox.Show("Transmissão Concluída.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                AddResultText("\n\nTransmissão Concluída.", Color.Green);
            }

            this.Cursor = Cursors.Default;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            AddResultText("\nCancelando...", Color.Black);
            // CancelAsync only raises CancellationPending; the worker stops at its next check, and
            // once transmission has started there are none left.
            bgwTransmitir.CancelAsync();
            btnCancelar.Enabled = false;

            this.Cursor = Cursors.Default;
        }

        //---------------------------------------------------------------

        protected override void OnClosing(CancelEventArgs e)
        {
            // Blocks every close path, including the window's close box, while the worker is
            // running.
            if (bgwTransmitir.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show("Existe uma transmissão em andamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            base.OnClosing(e);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Closes only when idle; OnClosing would otherwise refuse the close anyway.
            if (!bgwTransmitir.IsBusy)
            {
                this.Close();
                base.btnInAlt_Click(sender, e);
            }
            else
                MessageBox.Show("Existe uma transmissão em andamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            this.Cursor = Cursors.Default;
        }



    }
}
