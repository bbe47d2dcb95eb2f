namespace JalneRo.Administrativo.Licenca
{
    partial class FrmLicenca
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
            this.lblSituacao = new FenvoVex.Componentes.LabelDefault();
            this.lblVencimento = new FenvoVex.Componentes.LabelDefault();
            this.lblDispositivos = new FenvoVex.Componentes.LabelDefault();
            this.btnRegistrar = new FenvoVex.Componentes.ButtonDefault();
            this.btnFechar = new FenvoVex.Componentes.ButtonDefault();
            this.SuspendLayout();
            // 
            // lblSituacao
            // 
            this.lblSituacao.Location = new System.Drawing.Point(12, 12);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(360, 48);
            this.lblSituacao.TabIndex = 0;
            // 
            // lblVencimento
            // 
            this.lblVencimento.Location = new System.Drawing.Point(12, 64);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(360, 20);
            this.lblVencimento.TabIndex = 1;
            // 
            // lblDispositivos
            // 
            this.lblDispositivos.Location = new System.Drawing.Point(12, 88);
            this.lblDispositivos.Name = "lblDispositivos";
            this.lblDispositivos.Size = new System.Drawing.Size(360, 20);
            this.lblDispositivos.TabIndex = 2;
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Location = new System.Drawing.Point(12, 120);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Size = new System.Drawing.Size(170, 28);
            this.btnRegistrar.TabIndex = 3;
            this.btnRegistrar.Text = "Registrar nova licença";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Location = new System.Drawing.Point(272, 120);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(100, 28);
            this.btnFechar.TabIndex = 4;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FrmLicenca
            // 
            this.ClientSize = new System.Drawing.Size(384, 160);
            this.Controls.Add(this.lblSituacao);
            this.Controls.Add(this.lblVencimento);
            this.Controls.Add(this.lblDispositivos);
            this.Controls.Add(this.btnRegistrar);
            this.Controls.Add(this.btnFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmLicenca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Licença do Sistema";
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblSituacao;
        private FenvoVex.Componentes.LabelDefault lblVencimento;
        private FenvoVex.Componentes.LabelDefault lblDispositivos;
        private FenvoVex.Componentes.ButtonDefault btnRegistrar;
        private FenvoVex.Componentes.ButtonDefault btnFechar;
    }
}
