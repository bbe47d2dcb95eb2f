/*
 * Transmits one NF-e or NFC-e on a BackgroundWorker and logs each step in a colored, read-only
 * rich-text box. OnLoad starts the worker. TransmitirNFe opens its own database connection and
 * then takes one of two paths: it consults directly when a consultation is still pending, or it
 * transmits and, for asynchronous services, consults afterwards. The worker never touches
 * controls. It sends either a bool (the Cancel button's enabled state) or a "ColorName text"
 * string through ReportProgress, and the UI-thread handler decodes it. Closing is refused while
 * the worker is busy.
 */
using Npgsql;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using GarriLor.NFe.XML;
using GarriLor.Properties;

namespace GarriLor.NFe
{
    public class FrmNFeTransmitir : FrmModeloSimple
    {
        /// <summary>
        /// Checked in the constructor, then read by the worker thread and, after the run, by
        /// RunWorkerCompleted and the export button.
        /// </summary>
        private ClsNFeFull _nfe;
        /// <summary>
        /// Filled only when a validation or rejection exception carries XML, and otherwise left
        /// null; it is handed to ExportarNfeZip together with the note.
        /// </summary>
        private string _xmlInvalido;
        private BackgroundWorker bgwTransmitir;
        private GroupBoxDefault gbxGeral;
        private LabelDefault labelDefault1;
        private RichTextBoxDefault rtfResult;
        private ButtonDefault btnCancelar;
        private ButtonDefault btnCompartilharXML;
        private PictureBoxDefault pcbProgresso;
        private System.ComponentModel.IContainer components = null;

        public FrmNFeTransmitir(ClsNFeFull pNFe)
            : base(Eoperacao.Alterar)
        {
            if (pNFe == null) throw new Exception("NFe não informada.");
            // Only EmDigitacao or Offline is accepted, whatever the model. The "ou 'Offline'"
            // wording is added to the message only when Modelo is NFCe. Both checks run before
            // InitializeComponent, so a rejected note never builds controls.
            if (((int)pNFe.Situacao != (int)SituacaoNFe.EmDigitacao) && (pNFe.Situacao != SituacaoNFe.Offline)) throw new Exception(string.Format("Somente {0} 'Em Digitação'{1} pode ser transmitida.", pNFe.ModeloNFeOuNFCeDisplay, pNFe.Modelo == NotaFiscal.EnumModeloNF.NFCe ? " ou 'Offline'" : ""));
            InitializeComponent();
            btnCancelar.Visible = true;
            _nfe = pNFe;
            EstadoInativo();  // trata estado dos controles
            pcbProgresso.Image = Resources.ImagemProgressoAnimadaTransparente;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Transmission starts as soon as the form loads, with no user action.
            bgwTransmitir.RunWorkerAsync();
            base.OnLoad(e);
        }

        /// <summary>
        /// Appends the text, selects just the appended range to color it, then collapses the caret
        /// to the end. Example: with 10 characters present and "abc" appended, range 10..13 turns
        /// the given color, and later text is not colored by that selection.
        /// </summary>
        private void AddResultText(string pResult, Color pCor)
        {
            int tam = rtfResult.Text.Length;
            rtfResult.AppendText(pResult);
            rtfResult.Select(tam, pResult.Length);
            rtfResult.SelectionColor = pCor;
            rtfResult.Select(rtfResult.Text.Length, 0);
            rtfResult.Focus();
        }

        /// <summary>
        /// Packs the color's Name before a single space. ProgressChanged splits at the first space,
        /// so known color names like "Red" or "Black" survive the trip. The percentage is always 0.
        /// </summary>
        private void RelatarProgresso(BackgroundWorker pWorker, string pRelatorio, Color pCor)
        {
            pWorker.ReportProgress(0, pCor.Name + " " + pRelatorio);
        }

        /// <summary>
        /// A bool payload is how ProgressChanged tells a button-state message apart from a log
        /// line.
        /// </summary>
        private void CancelarEnabled(BackgroundWorker pWorker, bool pEnabled)
        {
            pWorker.ReportProgress(0, pEnabled);
        }

        private void TransmitirNFe(BackgroundWorker pWorker, DoWorkEventArgs e)
        {
            // Each run uses a fresh connection, and the finally block closes it.
            NpgsqlConnection conexao = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);

            try
            {
                conexao.Open();

                // Setting e.Cancel makes RunWorkerCompleted report Cancelled, so it shows the
                // cancel message and may offer the XML export.
                if (pWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                //Caso NF-e já tenha sido transmitida sem sucesso apenas consulta
                if (_nfe.TemConsultaPendente())
                {
                    try
                    {
                        RelatarProgresso(pWorker, "A NF-e já foi transmitida anteriormente e não foi consultada.\n" +
                                                  "Provavelmente houve algum erro durante outra transmissão.\n" +
                                                  "Por isso será feito diretamente uma nova consulta.\n", Color.Black);

                        RelatarProgresso(pWorker, "\nPreparando consulta...", Color.Black);
                        // The pause is the window in which Cancelar can still stop the run,
                        // because the button is disabled right after the next check.
                        Thread.Sleep(5000);

                        if (pWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        CancelarEnabled(pWorker, false);
                        ConsultarNFe(conexao, pWorker, e);
                    }

                    catch (Exception ex)
                    {
                        // Any failure on this path ends the run as cancelled.
                        RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                        e.Cancel = true;
                    }

                    // Returning here keeps a pending note from being transmitted again.
                    return;
                }

                RelatarProgresso(pWorker, "Preparando Transmissão...", Color.Black);
                Thread.Sleep(3000);

                if (pWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Cancel is disabled before Transmitir so the send itself cannot be interrupted by
                // the user.
                CancelarEnabled(pWorker, false);

                //Transmissão
                RelatarProgresso(pWorker, "\nTransmissão Iniciada em " + DateTime.Now + ".", Color.Black);

                try
                {
                    _nfe.Transmitir(conexao);

                    RelatarProgresso(pWorker, "\nLote enviado com sucesso.", Color.Green);
                    RelatarProgresso(pWorker, "\nTransmissão Concluída em " + DateTime.Now + ".\n", Color.Black);
                    // A synchronous service settles the result within Transmitir, so no
                    // consultation follows.
                    if (!_nfe.GetConfigWebService().TransmissaoSincrona)
                    {
                        //Parte da Consulta
                        RelatarProgresso(pWorker, "\nPreparando consulta...", Color.Black);
                        Thread.Sleep(3000);

                        ConsultarNFe(conexao, pWorker, e);
                    }
                }

                catch (ExcErroValidacaoXML ex)
                {
                    RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                    e.Cancel = true;
                    // The XML that failed validation is kept so the export button can include it.
                    _xmlInvalido = ex.Xml;
                    return;
                }

                catch (ExcRejeicaoSefaz ex)
                {
                    RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                    e.Cancel = true;
                    // The XML carried by the rejection is kept for the same export.
                    _xmlInvalido = ex.Xml;
                    return;
                }

                catch (Exception ex)
                {
                    // Other transmission errors cancel the run without keeping any XML.
                    RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                    e.Cancel = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                // Catches failures around the whole sequence, including opening the connection.
                RelatarProgresso(pWorker, "\n\n" + ex.Message, Color.Red);
                e.Cancel = true;
            }
            finally
            {
                // The connection is closed only if it got past the Closed state.
                if ((conexao != null) && (conexao.State != ConnectionState.Closed)) conexao.Close();
            }
        }

        /// <summary>
        /// Consults the result and retries by calling itself. Retries continue until the
        /// consultation succeeds, a code of 201 or above arrives, or cancellation is seen at the
        /// top of a nested call.
        /// </summary>
        private void ConsultarNFe(NpgsqlConnection pConnection, BackgroundWorker pWorker, DoWorkEventArgs e)
        {
            if (pWorker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }

            CancelarEnabled(pWorker, false);

            RelatarProgresso(pWorker, "\nConsulta Iniciada em " + DateTime.Now + ".", Color.Black);

            try
            {
                _nfe.Consultar(pConnection);

                RelatarProgresso(pWorker, "\nAutorizado o uso da NF-e.", Color.Green);
                RelatarProgresso(pWorker, "\nConsulta Concluída em " + DateTime.Now + ".\n", Color.Black);
            }
            catch (Exception ex)
            {
                // The message is read as starting with a three-digit status code. Example: "108
                // ..." waits 5 s and retries, while "302 ..." ends the run as cancelled. If the
                // message is shorter than three characters or not numeric, Substring or int.Parse
                // throws out of this catch, and TransmitirNFe's catch handles it.
                RelatarProgresso(pWorker, "\n" + ex.Message + ".", Color.Red);
                //Caso falha de conexão, fazer nova consulta após 5seg
                if (int.Parse(ex.Message.Substring(0, 3)) < 201)
                {
                    // Code 104 retries with Cancel still disabled. Other retry codes re-enable it
                    // so the user can stop during the wait.
                    if (int.Parse(ex.Message.Substring(0, 3)) != 104) CancelarEnabled(pWorker, true);

                    //Continuar a consulta por mais algumas tentativas
                    RelatarProgresso(pWorker, "\n\nPreparando nova consulta...", Color.Black);
                    Thread.Sleep(5000);

                    ConsultarNFe(pConnection, pWorker, e);
                }
                else
                {
                    //Erro definitivo. Rejeição, denegada, etc.
                    e.Cancel = true;
                }
            }

            // Runs after success and after each nested retry returns. RunWorkerCompleted disables
            // the button again at the end.
            CancelarEnabled(pWorker, true);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Closing is blocked while the worker still reports into this form's controls.
            if (bgwTransmitir.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show("Existe uma transmissão em andamento.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            base.OnClosing(e);
        }

        /// <summary>
        /// Closes only when no transmission is running. Otherwise it warns and leaves the form
        /// open.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bgwTransmitir.IsBusy)
            {
                MessageBox.Show("Existe uma transmissão em andamento.", "Atenção", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                Close();
                base.btnInAlt_Click(sender, e);
            }

            Cursor = Cursors.Default;
        }

        private void bgwTransmitir_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            TransmitirNFe(worker, e);
        }

        private void bgwTransmitir_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // A bool sets the Cancel button's enabled state, and any other payload is treated as a
            // log line.
            if (((e.UserState)).GetType() == typeof(bool))
            {
                btnCancelar.Enabled = (bool)e.UserState;
            }
            else
            {
                // Parte dos resultados
                string aux = "", txt = "";

                // Splits at the first space. Example: "Red \n\nmsg" gives aux "Red" and txt
                // "\n\nmsg". With no space, both stay empty and nothing visible is appended.
                for (int i = 0; i < ((e.UserState)).ToString().Length; i++)
                {
                    if (((e.UserState)).ToString()[i].Equals(' '))
                    {
                        aux = ((e.UserState)).ToString().Substring(0, i);
                        txt = ((e.UserState)).ToString().Remove(0, i + 1);
                        break;
                    }
                }

                // Turns the name packed by RelatarProgresso back into the color.
                Color cor = Color.FromName(aux); // Transformar string na cor
                AddResultText(txt, cor);
            }
            Cursor = Cursors.Default;
        }

        private void bgwTransmitir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            pcbProgresso.Visible = false;
            btnCancelar.Enabled = false;

            //Cancelado independente do que foi feito e sem XML protocolado
            if (String.IsNullOrWhiteSpace(_nfe.GetXmlNFeTransmitido()) && e.Cancelled)
            {
                // The two buttons sit at nearly the same spot at the bottom, so one replaces the
                // other. Export is offered only for a cancelled run with no transmitted XML.
                btnCancelar.Visible = false;
                btnCompartilharXML.Visible = true;
            }

            // An exception that escaped DoWork takes precedence over the Cancelled flag.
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
            Cursor = Cursors.Default;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            AddResultText("\nCancelando...", Color.Black);
            // CancelAsync only raises CancellationPending, and the worker stops at its next check.
            // That is why "Cancelando..." can be followed by further log lines.
            bgwTransmitir.CancelAsync();
            btnCancelar.Enabled = false;
            Cursor = Cursors.Default;
        }

        private void btnCompartilharXML_Click(object sender, EventArgs e)
        {
            try
            {
                // The archive name joins the model and the access key, for example "NFCe-"
                // followed by the key.
                _nfe.ExportarNfeZip(string.Format("{0}-{1}", _nfe.Modelo, _nfe.ChaveAcesso), _xmlInvalido);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Erro ao compartilhar XML");
            }
        }

        #region panel

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enables progress reporting and cancellation on the worker. Without them, ReportProgress
        /// and CancelAsync throw InvalidOperationException. It also wires the three worker events
        /// to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.bgwTransmitir = new System.ComponentModel.BackgroundWorker();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.pcbProgresso = new FenvoVex.Componentes.PictureBoxDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.btnCompartilharXML = new FenvoVex.Componentes.ButtonDefault();
            this.rtfResult = new FenvoVex.Componentes.RichTextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 215);
            this.pnlDefault.Size = new System.Drawing.Size(441, 30);
            // 
            // bgwTransmitir
            // 
            this.bgwTransmitir.WorkerReportsProgress = true;
            this.bgwTransmitir.WorkerSupportsCancellation = true;
            this.bgwTransmitir.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTransmitir_DoWork);
            this.bgwTransmitir.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwTransmitir_ProgressChanged);
            this.bgwTransmitir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTransmitir_RunWorkerCompleted);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.pcbProgresso);
            this.gbxGeral.Controls.Add(this.btnCancelar);
            this.gbxGeral.Controls.Add(this.btnCompartilharXML);
            this.gbxGeral.Controls.Add(this.rtfResult);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(7, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(427, 211);
            this.gbxGeral.TabIndex = 23;
            this.gbxGeral.TabStop = false;
            // 
            // pcbProgresso
            // 
            this.pcbProgresso.BackColor = System.Drawing.Color.Transparent;
            this.pcbProgresso.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbProgresso.EnabledAnteriorBusca = false;
            this.pcbProgresso.Location = new System.Drawing.Point(185, 25);
            this.pcbProgresso.Name = "pcbProgresso";
            this.pcbProgresso.Size = new System.Drawing.Size(16, 11);
            this.pcbProgresso.TabIndex = 29;
            this.pcbProgresso.TabStop = false;
            this.pcbProgresso.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.EnabledAnteriorBusca = false;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Location = new System.Drawing.Point(176, 182);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 28;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnCompartilharXML
            // 
            this.btnCompartilharXML.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCompartilharXML.AutoState_User = true;
            this.btnCompartilharXML.EnabledAnteriorBusca = false;
            this.btnCompartilharXML.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompartilharXML.Location = new System.Drawing.Point(160, 182);
            this.btnCompartilharXML.Name = "btnCompartilharXML";
            this.btnCompartilharXML.Size = new System.Drawing.Size(106, 23);
            this.btnCompartilharXML.TabIndex = 29;
            this.btnCompartilharXML.Text = "Compartilhar XML";
            this.btnCompartilharXML.UseVisualStyleBackColor = true;
            this.btnCompartilharXML.Visible = false;
            this.btnCompartilharXML.Click += new System.EventHandler(this.btnCompartilharXML_Click);
            // 
            // rtfResult
            // 
            this.rtfResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtfResult.AutoState_User = false;
            this.rtfResult.BackColor = System.Drawing.SystemColors.Control;
            this.rtfResult.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtfResult.EnabledAnteriorBusca = false;
            this.rtfResult.Location = new System.Drawing.Point(11, 42);
            this.rtfResult.Name = "rtfResult";
            this.rtfResult.ReadOnly = true;
            this.rtfResult.Size = new System.Drawing.Size(405, 134);
            this.rtfResult.TabIndex = 26;
            this.rtfResult.TabStop = false;
            this.rtfResult.Text = "";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(9, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(171, 20);
            this.labelDefault1.TabIndex = 25;
            this.labelDefault1.Text = "Transmitindo a NF-e";
            // 
            // FrmNFeTransmitir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 245);
            this.Controls.Add(this.gbxGeral);
            this.MinimumSize = new System.Drawing.Size(457, 284);
            this.Name = "FrmNFeTransmitir";
            this.Text = "Transmissão da NF-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
