namespace JalneRo.PrimeirosPassos.Passos {
    partial class uscPassoUsuario {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uscPassoUsuario));
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlSeparador = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtConfirmarSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.SuspendLayout();
            // 
            // txtSenha
            // 
            this.txtSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.txtSenha.AutoState_User = true;
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Location = new System.Drawing.Point(2, 242);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(154, 20);
            this.txtSenha.TabIndex = 2;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.decimalN8;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.ValorPadrao_User = "0";
            // 
            // pnlSeparador
            // 
            this.pnlSeparador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSeparador.AutoState_User = true;
            this.pnlSeparador.BackColor = System.Drawing.Color.Transparent;
            this.pnlSeparador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSeparador.EnabledAnteriorBusca = false;
            this.pnlSeparador.Location = new System.Drawing.Point(-1, 149);
            this.pnlSeparador.Name = "pnlSeparador";
            this.pnlSeparador.Size = new System.Drawing.Size(330, 1);
            this.pnlSeparador.TabIndex = 8;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(170, 226);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(86, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Confirmar senha:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new System.Drawing.Point(86, 159);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(155, 13);
            this.labelDefault2.TabIndex = 5;
            this.labelDefault2.Text = "Dados do usuário administrador";
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.Transparent;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Location = new System.Drawing.Point(-1, 0);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.lblMensagem.Size = new System.Drawing.Size(325, 140);
            this.lblMensagem.TabIndex = 6;
            this.lblMensagem.Text = resources.GetString("lblMensagem.Text");
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(2, 181);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.txtNome.AutoState_User = true;
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(2, 196);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(154, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.decimalN8;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(170, 181);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(36, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Login:";
            // 
            // txtConfirmarSenha
            // 
            this.txtConfirmarSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.txtConfirmarSenha.AutoState_User = true;
            this.txtConfirmarSenha.EnabledAnteriorBusca = false;
            this.txtConfirmarSenha.Location = new System.Drawing.Point(170, 242);
            this.txtConfirmarSenha.Name = "txtConfirmarSenha";
            this.txtConfirmarSenha.Size = new System.Drawing.Size(154, 20);
            this.txtConfirmarSenha.TabIndex = 3;
            this.txtConfirmarSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.decimalN8;
            this.txtConfirmarSenha.UseSystemPasswordChar = true;
            this.txtConfirmarSenha.ValorPadrao_User = "0";
            // 
            // txtLogin
            // 
            this.txtLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.txtLogin.AutoState_User = true;
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Location = new System.Drawing.Point(170, 196);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(154, 20);
            this.txtLogin.TabIndex = 1;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.decimalN8;
            this.txtLogin.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(2, 226);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(41, 13);
            this.labelDefault5.TabIndex = 3;
            this.labelDefault5.Text = "Senha:";
            // 
            // uscPassoUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtLogin);
            this.Controls.Add(this.txtConfirmarSenha);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.txtSenha);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.pnlSeparador);
            this.Controls.Add(this.labelDefault5);
            this.Controls.Add(this.labelDefault4);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.lblMensagem);
            this.Name = "uscPassoUsuario";
            this.Size = new System.Drawing.Size(326, 278);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.TextBoxDefault txtSenha;
        private FenvoVex.Componentes.PanelDefault pnlSeparador;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtConfirmarSenha;
        private FenvoVex.Componentes.TextBoxDefault txtLogin;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
    }
}
