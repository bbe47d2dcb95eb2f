namespace JalneRo.Administrativo.Parametrizacoes.ConfigGeral
{
    partial class FrmAtivacaoModulo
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
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.btnAtivar = new FenvoVex.Componentes.ButtonDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // txtCodigo
            // 
            this.txtCodigo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(15, 79);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.PasswordChar = '*';
            this.txtCodigo.Size = new System.Drawing.Size(253, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodigo.ValorPadrao_User = "0";
            this.txtCodigo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodigo_KeyPress);
            // 
            // btnAtivar
            // 
            this.btnAtivar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtivar.AutoState_User = true;
            this.btnAtivar.EnabledAnteriorBusca = false;
            this.btnAtivar.Location = new System.Drawing.Point(274, 77);
            this.btnAtivar.Name = "btnAtivar";
            this.btnAtivar.Size = new System.Drawing.Size(98, 23);
            this.btnAtivar.TabIndex = 2;
            this.btnAtivar.Text = "&Ativar";
            this.btnAtivar.UseVisualStyleBackColor = true;
            this.btnAtivar.Click += new System.EventHandler(this.btnAtivar_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblMensagem.ForeColor = System.Drawing.Color.Black;
            this.lblMensagem.Location = new System.Drawing.Point(12, 9);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(360, 65);
            this.lblMensagem.TabIndex = 4;
            // 
            // FrmAtivacaoModulo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 111);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnAtivar);
            this.Controls.Add(this.txtCodigo);
            this.MaximumSize = new System.Drawing.Size(400, 150);
            this.MinimumSize = new System.Drawing.Size(400, 150);
            this.Name = "FrmAtivacaoModulo";
            this.ShowIcon = false;
            this.Text = "Módulo em construção";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        public FenvoVex.Componentes.ButtonDefault btnAtivar;
    }
}
