namespace JalneRo.StandAlone
{
    partial class FrmTransmitindoMovimentacao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.prbTransmissao = new System.Windows.Forms.ProgressBar();
            this.lblProgresso = new System.Windows.Forms.Label();
            this.bgwTransmitir = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // prbTransmissao
            // 
            this.prbTransmissao.Location = new System.Drawing.Point(12, 12);
            this.prbTransmissao.Name = "prbTransmissao";
            this.prbTransmissao.Size = new System.Drawing.Size(360, 23);
            // 
            // lblProgresso
            // 
            this.lblProgresso.Location = new System.Drawing.Point(12, 42);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(360, 20);
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bgwTransmitir
            // 
            this.bgwTransmitir.WorkerReportsProgress = true;
            this.bgwTransmitir.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwTransmitir_DoWork);
            this.bgwTransmitir.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwTransmitir_ProgressChanged);
            this.bgwTransmitir.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwTransmitir_RunWorkerCompleted);
            // 
            // FrmTransmitindoMovimentacao
            // 
            this.ClientSize = new System.Drawing.Size(384, 72);
            this.ControlBox = false;
            this.Controls.Add(this.prbTransmissao);
            this.Controls.Add(this.lblProgresso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmTransmitindoMovimentacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ProgressBar prbTransmissao;
        private System.Windows.Forms.Label lblProgresso;
        private System.ComponentModel.BackgroundWorker bgwTransmitir;
    }
}
