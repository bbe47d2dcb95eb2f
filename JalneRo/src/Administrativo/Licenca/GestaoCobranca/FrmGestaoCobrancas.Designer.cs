namespace JalneRo.Administrativo.Licenca.GestaoCobranca
{
    partial class FrmGestaoCobrancas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTitulo = new FenvoVex.Componentes.LabelDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.lblValor = new FenvoVex.Componentes.LabelDefault();
            this.pcbQrCode = new System.Windows.Forms.PictureBox();
            this.txtPixCopiaCola = new FenvoVex.Componentes.TextBoxDefault();
            this.btnCopiar = new FenvoVex.Componentes.ButtonDefault();
            this.lblStatus = new FenvoVex.Componentes.LabelDefault();
            this.btnFechar = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(12, 9);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(360, 24);
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 38);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(360, 48);
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblValor.Location = new System.Drawing.Point(12, 90);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(360, 20);
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pcbQrCode
            // 
            this.pcbQrCode.Location = new System.Drawing.Point(92, 116);
            this.pcbQrCode.Name = "pcbQrCode";
            this.pcbQrCode.Size = new System.Drawing.Size(200, 200);
            this.pcbQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbQrCode.TabStop = false;
            // 
            // txtPixCopiaCola
            // 
            this.txtPixCopiaCola.Location = new System.Drawing.Point(12, 324);
            this.txtPixCopiaCola.Name = "txtPixCopiaCola";
            this.txtPixCopiaCola.ReadOnly = true;
            this.txtPixCopiaCola.Size = new System.Drawing.Size(280, 20);
            this.txtPixCopiaCola.TabIndex = 0;
            // 
            // btnCopiar
            // 
            this.btnCopiar.Location = new System.Drawing.Point(298, 322);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new System.Drawing.Size(74, 23);
            this.btnCopiar.TabIndex = 1;
            this.btnCopiar.Text = "Copiar";
            this.btnCopiar.Click += new System.EventHandler(this.btnCopiar_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 354);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(280, 20);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(298, 352);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(74, 23);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FrmGestaoCobrancas
            // 
            this.ClientSize = new System.Drawing.Size(384, 386);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lblValor);
            this.Controls.Add(this.pcbQrCode);
            this.Controls.Add(this.txtPixCopiaCola);
            this.Controls.Add(this.btnCopiar);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGestaoCobrancas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cobrança";
            ((System.ComponentModel.ISupportInitialize)(this.pcbQrCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblTitulo;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.LabelDefault lblValor;
        private System.Windows.Forms.PictureBox pcbQrCode;
        private FenvoVex.Componentes.TextBoxDefault txtPixCopiaCola;
        private FenvoVex.Componentes.ButtonDefault btnCopiar;
        private FenvoVex.Componentes.LabelDefault lblStatus;
        private FenvoVex.Componentes.ButtonDefault btnFechar;
    }
}
