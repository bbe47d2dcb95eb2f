namespace JalneRo.SplashScreen
{
    partial class FrmSplashScreen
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
            this.lblProduto = new System.Windows.Forms.Label();
            this.lblCarregando = new System.Windows.Forms.Label();
            this.bgwIniciar = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblProduto
            // 
            this.lblProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProduto.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblProduto.ForeColor = System.Drawing.Color.White;
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCarregando
            // 
            this.lblCarregando.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCarregando.ForeColor = System.Drawing.Color.White;
            this.lblCarregando.Name = "lblCarregando";
            this.lblCarregando.Size = new System.Drawing.Size(420, 30);
            this.lblCarregando.Text = "Iniciando...";
            this.lblCarregando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bgwIniciar
            // 
            this.bgwIniciar.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwIniciar_DoWork);
            this.bgwIniciar.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwIniciar_RunWorkerCompleted);
            // 
            // FrmSplashScreen
            // 
            this.BackColor = System.Drawing.Color.FromArgb(23, 44, 104);
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.lblCarregando);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmSplashScreen";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Label lblCarregando;
        private System.ComponentModel.BackgroundWorker bgwIniciar;
    }
}
