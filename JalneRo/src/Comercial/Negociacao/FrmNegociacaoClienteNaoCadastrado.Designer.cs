namespace JalneRo.Comercial.Negociacao {
    partial class FrmNegociacaoClienteNaoCadastrado {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gbxClienteNaoCadastrado = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsClienteNaoCadastrado = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.btnLimparDados = new FenvoVex.Componentes.ButtonDefault();
            this.txtEnderecoCompleto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.gbxClienteNaoCadastrado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteNaoCadastrado)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 252);
            this.pnlDefault.Size = new System.Drawing.Size(487, 30);
            // 
            // gbxClienteNaoCadastrado
            // 
            this.gbxClienteNaoCadastrado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxClienteNaoCadastrado.AutoState_User = true;
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtEmail);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault4);
            this.gbxClienteNaoCadastrado.Controls.Add(this.btnLimparDados);
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtEnderecoCompleto);
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtNome);
            this.gbxClienteNaoCadastrado.Controls.Add(this.mskCpfCnpj);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault1);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault3);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault2);
            this.gbxClienteNaoCadastrado.EnabledAnteriorBusca = false;
            this.gbxClienteNaoCadastrado.Location = new System.Drawing.Point(4, -1);
            this.gbxClienteNaoCadastrado.Name = "gbxClienteNaoCadastrado";
            this.gbxClienteNaoCadastrado.Size = new System.Drawing.Size(479, 249);
            this.gbxClienteNaoCadastrado.TabIndex = 0;
            this.gbxClienteNaoCadastrado.TabStop = false;
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsClienteNaoCadastrado, "Email", true));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(14, 133);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(450, 31);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // bdsClienteNaoCadastrado
            // 
            this.bdsClienteNaoCadastrado.DataSource = typeof(JalneRo.Comercial.Negociacao.INegociacaoCliente);
            this.bdsClienteNaoCadastrado.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(14, 117);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(38, 13);
            this.labelDefault4.TabIndex = 32;
            this.labelDefault4.Text = "E-mail:";
            // 
            // btnLimparDados
            // 
            this.btnLimparDados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparDados.AutoState_User = true;
            this.btnLimparDados.EnabledAnteriorBusca = false;
            this.btnLimparDados.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparDados.Location = new System.Drawing.Point(399, 33);
            this.btnLimparDados.Name = "btnLimparDados";
            this.btnLimparDados.Size = new System.Drawing.Size(67, 31);
            this.btnLimparDados.TabIndex = 1;
            this.btnLimparDados.TabStop = false;
            this.btnLimparDados.Text = "Limpar";
            this.btnLimparDados.UseVisualStyleBackColor = true;
            this.btnLimparDados.Click += new System.EventHandler(this.btnLimparDados_Click);
            // 
            // txtEnderecoCompleto
            // 
            this.txtEnderecoCompleto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEnderecoCompleto.AutoState_User = true;
            this.txtEnderecoCompleto.BackColor = System.Drawing.SystemColors.Window;
            this.txtEnderecoCompleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsClienteNaoCadastrado, "EnderecoCompleto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEnderecoCompleto.EnabledAnteriorBusca = false;
            this.txtEnderecoCompleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEnderecoCompleto.Location = new System.Drawing.Point(16, 183);
            this.txtEnderecoCompleto.Multiline = true;
            this.txtEnderecoCompleto.Name = "txtEnderecoCompleto";
            this.txtEnderecoCompleto.Size = new System.Drawing.Size(450, 60);
            this.txtEnderecoCompleto.TabIndex = 4;
            this.txtEnderecoCompleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtEnderecoCompleto.ValorPadrao_User = "0";
            this.txtEnderecoCompleto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnderecoCompleto_KeyDown);
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsClienteNaoCadastrado, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new System.Drawing.Point(16, 83);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(450, 31);
            this.txtNome.TabIndex = 2;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // mskCpfCnpj
            // 
            this.mskCpfCnpj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCpfCnpj.AutoState_User = true;
            this.mskCpfCnpj.BackColor = System.Drawing.Color.LightYellow;
            this.mskCpfCnpj.CampoObrigatorio = true;
            this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsClienteNaoCadastrado, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpfCnpj.EnabledAnteriorBusca = false;
            this.mskCpfCnpj.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskCpfCnpj.Location = new System.Drawing.Point(16, 33);
            this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            this.mskCpfCnpj.Size = new System.Drawing.Size(377, 31);
            this.mskCpfCnpj.TabIndex = 0;
            this.mskCpfCnpj.TextSemMascara_User = "";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(16, 17);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(62, 13);
            this.labelDefault1.TabIndex = 29;
            this.labelDefault1.Text = "CPF/CNPJ:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(13, 167);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(56, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Endereço:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(16, 67);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Nome:";
            // 
            // FrmNegociacaoClienteNaoCadastrado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 282);
            this.Controls.Add(this.gbxClienteNaoCadastrado);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(503, 321);
            this.Name = "FrmNegociacaoClienteNaoCadastrado";
            this.Text = "Cliente - Não Cadastrado";
            this.Controls.SetChildIndex(this.gbxClienteNaoCadastrado, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxClienteNaoCadastrado.ResumeLayout(false);
            this.gbxClienteNaoCadastrado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteNaoCadastrado)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxClienteNaoCadastrado;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtEnderecoCompleto;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCpfCnpj;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsClienteNaoCadastrado;
        private FenvoVex.Componentes.ButtonDefault btnLimparDados;
        private FenvoVex.Componentes.TextBoxDefault txtEmail;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
    }
}
