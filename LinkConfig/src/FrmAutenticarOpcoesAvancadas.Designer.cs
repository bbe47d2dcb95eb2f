namespace LinkConfig
{
    partial class FrmAutenticarOpcoesAvancadas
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

        private void InitializeComponent()
        {
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 98);
            this.pnlDefault.Size = new System.Drawing.Size(256, 30);
            // 
            // txtSenha
            // 
            this.txtSenha.AlwaysSelectAll_User = true;
            this.txtSenha.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Location = new System.Drawing.Point(77, 50);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(146, 20);
            this.txtSenha.TabIndex = 1;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.ValorPadrao_User = "0";
            this.txtSenha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSenha_KeyDown);
            // 
            // txtLogin
            // 
            this.txtLogin.AlwaysSelectAll_User = true;
            this.txtLogin.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtLogin.AutoState_User = true;
            this.txtLogin.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Location = new System.Drawing.Point(77, 24);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(146, 20);
            this.txtLogin.TabIndex = 0;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogin.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(30, 53);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(41, 13);
            this.labelDefault2.TabIndex = 23;
            this.labelDefault2.Text = "Senha:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(35, 27);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(36, 13);
            this.labelDefault1.TabIndex = 22;
            this.labelDefault1.Text = "Login:";
            // 
            // FrmAutenticarOpcoesAvancadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 128);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.labelDefault1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(272, 167);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(272, 167);
            this.Name = "FrmAutenticarOpcoesAvancadas";
            this.Text = "Autenticação";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.txtLogin, 0);
            this.Controls.SetChildIndex(this.txtSenha, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenvoVex.Componentes.TextBoxDefault txtSenha;
        private FenvoVex.Componentes.TextBoxDefault txtLogin;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
    }
}
