/*
 * Downloads or copies one update file into a local destination path inside a small progress
 * dialog, then closes itself. The constructor stores the paths and the flag and immediately starts
 * the transfer, so the dialog is already working when it is shown. With the FTP flag set, a
 * BackgroundWorker asks the server for the file size, streams the file in 1 KB chunks and reports
 * percentages back to the UI thread. Otherwise a WebClient performs an asynchronous file download
 * from the source URI. Both paths update the same progress bar and status label from the shared
 * byte counters, and closing the form cancels whichever transfer is running.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace JalneRo
{

    public class FrmAtualizacaoLink : JalneRo.Padroes.FrmDefault
    {

        #region Declarações
        // Atributos
        private string _caminhoOrigem;
        private string _caminhoDestino;

        /// <summary>
        /// Total and received byte counts, written by whichever transfer runs and read by both
        /// progress handlers to build the KB status text.
        /// </summary>
        private double _tamanhoTotalArquivo = 0;
        private double _totalBaixado = 0;
        /// <summary>
        /// Set only by the FTP completion handler; the WebClient path never sets it.
        /// </summary>
        private bool _downloadConcluido = false;
        private bool _baixarFTP;
        private string _fileName;

        private WebClient _client;

        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.ButtonDefault btnBaixarAtualizacao;
        private JalneRo.Padroes.Componentes.ProgressBarDefault progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private FenvoVex.Componentes.LabelDefault lblStatus;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lets the caller check, after the dialog closes, whether the FTP download finished
        /// without a cancel or an error.
        /// </summary>
        public bool DownloadConcluido { get { return _downloadConcluido; } }

        #endregion

        #region Construtores

        /// <summary>
        /// pVersaoLink is the file name used both for the FTP URI and, without its extension, for
        /// the message label.
        /// </summary>
        public FrmAtualizacaoLink(string pCaminhoOrigem, string pCaminhoDestino, string pVersaoLink, bool pBaixarFTP) : base(false, true)
        {
            InitializeComponent();
            _caminhoOrigem = pCaminhoOrigem;
            _caminhoDestino = pCaminhoDestino;
            _baixarFTP = pBaixarFTP;
            _fileName = pVersaoLink;

            // The hidden button's handler is called directly so the transfer starts during
            // construction; the label text below is set after it has started.
            this.btnBaixarAtualizacao_Click(null, null);

            if(_baixarFTP)
                this.lblMensagem.Text = "Fazendo download da versão " + Path.GetFileNameWithoutExtension(pVersaoLink);
            else
                this.lblMensagem.Text = "Copiando arquivo da versão " + Path.GetFileNameWithoutExtension(pVersaoLink);
                
           
        }
        #endregion

        #region Procedimentos

        /// <summary>
        /// For FTP, CancelAsync only sets a flag that the DoWork loop checks after each read; the
        /// completion handler then deletes the partial file.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (_baixarFTP)
            {
                if (this.backgroundWorker1.IsBusy)
                    this.backgroundWorker1.CancelAsync();
            }
            else
            {
                if (_client != null)
                    if (_client.IsBusy)
                        _client.CancelAsync();
            }
                


            base.OnClosing(e);
        }

        private void btnBaixarAtualizacao_Click(object sender, EventArgs e)
        {

            if (_baixarFTP)
            {
                this.backgroundWorker1.WorkerReportsProgress = true;

                this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
                this.backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

                this.backgroundWorker1.RunWorkerAsync();
            }
            else
            {

                _client = new WebClient();
                _client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                _client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                // The source path is parsed as a Uri, so both a local path and a web address go
                // through WebClient here.
                _client.DownloadFileAsync(new Uri(_caminhoOrigem), _caminhoDestino);
            }

            


        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {

            _totalBaixado = double.Parse(e.BytesReceived.ToString());
            _tamanhoTotalArquivo = double.Parse(e.TotalBytesToReceive.ToString());
            // Example: 512000 of 1024000 bytes gives 50, shown as "500 de 1000KB, 50%".
            double percentage = ((_totalBaixado / _tamanhoTotalArquivo) * 100);
            // The percentage is truncated, so 49.9 shows as 49.
            this.progressBar1.Value = int.Parse(Math.Truncate(percentage).ToString());
            this.lblStatus.Text = "Transferindo arquivo (" + ((int)(_totalBaixado / 1024)).ToString() + " de " + ((int)(_tamanhoTotalArquivo / 1024)).ToString() + "KB, " + this.progressBar1.Value + "%)";
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            MessageBox.Show("Download Concluído.", "Atenção", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

            this.Close();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            FileStream stream = null;
            try
            {

                //Verifica o tamanho do arquivo
                System.Uri uri = new System.Uri(Path.Combine(JalneRo.Padroes.ClsConfig.LocalAtualizacoesFTP, _fileName));
                // This first request only fetches the size so the download loop can compute
                // percentages; a failure here returns before the destination file is opened.
                FtpWebRequest wr1 = (FtpWebRequest)WebRequest.Create(uri);
                wr1.Method = WebRequestMethods.Ftp.GetFileSize;
                wr1.UseBinary = true;
                wr1.Credentials = new NetworkCredential("FTP_USUARIO", "FTP_SENHA");
                using (FtpWebResponse wr2 = (FtpWebResponse)wr1.GetResponse())
                {
                    //Guarde o tamanho do arquivo
                    this._tamanhoTotalArquivo = wr2.ContentLength;
                    wr2.Close();
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Marking Cancel makes RunWorkerCompleted treat the run as cancelled.
                e.Cancel = true;
                return;
            }

            try
            {
                // FileMode.Create truncates any existing file at the destination.
                stream = new FileStream(_caminhoDestino, FileMode.Create);//Classe de escrita do arquivo local.
                System.Uri uriDownload = new System.Uri(Path.Combine(JalneRo.Padroes.ClsConfig.LocalAtualizacoesFTP, _fileName));
                FtpWebRequest wrDownload = (FtpWebRequest)WebRequest.Create(uriDownload);
                wrDownload.Method = WebRequestMethods.Ftp.DownloadFile;
                wrDownload.UseBinary = true;
                wrDownload.Credentials = new NetworkCredential("FTP_USUARIO", "FTP_SENHA");
                using (FtpWebResponse response2 = (FtpWebResponse)wrDownload.GetResponse())
                {
                    Stream ftpStream = response2.GetResponseStream();
                    int bytesRead = 0;
                    int bufferSize = 1024;
                    byte[] buffer = new byte[bufferSize];
                    while ((bytesRead = ftpStream.Read(buffer, 0, bufferSize)) > 0)
                    {
                        // The flag is checked after a chunk has been read but before it is
                        // written, so that chunk is dropped.
                        if (backgroundWorker1.CancellationPending)
                        {
                            e.Cancel = true;
                            break;
                        }

                        stream.Write(buffer, 0, bytesRead);
                        this._totalBaixado += bytesRead;
                        // Example: 3072 bytes received of 10240 gives 30.
                        double percentage = ((_totalBaixado) * 100 / _tamanhoTotalArquivo);
                        backgroundWorker1.ReportProgress((int)percentage);
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            finally
            {
                // The finally block closes the local file on success, cancel or error, and it
                // finishes before RunWorkerCompleted runs, so that handler can delete the file.
                if (stream != null)
                {
                    stream.Close();
                }
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
            this.lblStatus.Text = "Transferindo arquivo (" + ((int)(_totalBaixado / 1024)).ToString() + " de " + ((int)(_tamanhoTotalArquivo / 1024)).ToString() + "KB, " + this.progressBar1.Value + "%)";
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Both cancellation and an error delete whatever file sits at the destination path, so
            // no partial file remains.
            if (e.Cancelled || e.Error != null)
            {
                //Se o download tiver sido cancelado ao fechar tela
                if (File.Exists(this._caminhoDestino))
                    File.Delete(this._caminhoDestino);
            } else
            {
                _downloadConcluido = true;
                MessageBox.Show("Download do arquivo do FTP concluído.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The form closes in either outcome; callers read DownloadConcluido to tell the two
            // apart.
            this.Close();
        }

        #endregion

        #region Componentes

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the button is hidden, the worker supports cancellation, and the equal
        /// minimum and maximum sizes keep the dialog from being resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.btnBaixarAtualizacao = new FenvoVex.Componentes.ButtonDefault();
            this.progressBar1 = new JalneRo.Padroes.Componentes.ProgressBarDefault();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblStatus = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // lblMensagem
            // 
            this.lblMensagem.AutoSize = true;
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = Color.Transparent;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new Font("Microsoft Sans Serif", 10F);
            this.lblMensagem.Location = new Point(17, 21);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new Size(313, 17);
            this.lblMensagem.TabIndex = 18;
            this.lblMensagem.Text = "Atualização 1.0.0.164 disponível para download.";
            // 
            // btnBaixarAtualizacao
            // 
            this.btnBaixarAtualizacao.AutoState_User = true;
            this.btnBaixarAtualizacao.EnabledAnteriorBusca = false;
            this.btnBaixarAtualizacao.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.btnBaixarAtualizacao.Location = new Point(340, 12);
            this.btnBaixarAtualizacao.Name = "btnBaixarAtualizacao";
            this.btnBaixarAtualizacao.Size = new Size(107, 35);
            this.btnBaixarAtualizacao.TabIndex = 19;
            this.btnBaixarAtualizacao.Text = "Iniciar download";
            this.btnBaixarAtualizacao.UseVisualStyleBackColor = true;
            this.btnBaixarAtualizacao.Visible = false;
            this.btnBaixarAtualizacao.Click += new EventHandler(this.btnBaixarAtualizacao_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.AutoState_User = false;
            this.progressBar1.EnabledAnteriorBusca = false;
            this.progressBar1.Location = new Point(20, 59);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(427, 24);
            this.progressBar1.TabIndex = 20;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.AutoState_User = true;
            this.lblStatus.BackColor = Color.Transparent;
            this.lblStatus.EnabledAnteriorBusca = false;
            this.lblStatus.Location = new Point(17, 85);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(175, 13);
            this.lblStatus.TabIndex = 21;
            this.lblStatus.Text = "Transferindo arquivo (0 de 100, 0%)";
            // 
            // FrmAtualizacaoLink
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(459, 114);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnBaixarAtualizacao);
            this.Controls.Add(this.lblMensagem);
            this.MaximizeBox = false;
            this.MaximumSize = new Size(475, 153);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(475, 153);
            this.Name = "FrmAtualizacaoLink";
            this.ShowIcon = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "Nova Atualização";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
