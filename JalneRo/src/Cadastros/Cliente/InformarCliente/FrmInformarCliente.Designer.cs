namespace JalneRo.Cadastros.Cliente.InformarCliente
{
    partial class FrmInformarCliente
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxClienteNaoCadastrado = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtFone = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsClienteNaoCadastrado = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            this.txtEnderecoCompleto = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.btnLimparDados = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.btnDeixarSemCliente = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxClienteNaoCadastrado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClienteNaoCadastrado)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 303);
            this.pnlDefault.Size = new System.Drawing.Size(487, 30);
            // 
            // gbxClienteNaoCadastrado
            // 
            this.gbxClienteNaoCadastrado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxClienteNaoCadastrado.AutoState_User = true;
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtFone);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault5);
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtNome);
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtEmail);
            this.gbxClienteNaoCadastrado.Controls.Add(this.txtEnderecoCompleto);
            this.gbxClienteNaoCadastrado.Controls.Add(this.mskCpfCnpj);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault4);
            this.gbxClienteNaoCadastrado.Controls.Add(this.btnLimparDados);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault1);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault3);
            this.gbxClienteNaoCadastrado.Controls.Add(this.labelDefault2);
            this.gbxClienteNaoCadastrado.EnabledAnteriorBusca = false;
            this.gbxClienteNaoCadastrado.Location = new System.Drawing.Point(4, -1);
            this.gbxClienteNaoCadastrado.Name = "gbxClienteNaoCadastrado";
            this.gbxClienteNaoCadastrado.Size = new System.Drawing.Size(479, 298);
            this.gbxClienteNaoCadastrado.TabIndex = 0;
            this.gbxClienteNaoCadastrado.TabStop = false;
            // 
            // txtFone
            // 
            this.txtFone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFone.AutoState_User = true;
            this.txtFone.BackColor = System.Drawing.SystemColors.Window;
            this.txtFone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsClienteNaoCadastrado, "FonesDisplay", true));
            this.txtFone.EnabledAnteriorBusca = false;
            this.txtFone.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFone.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Telefone;
            this.txtFone.Location = new System.Drawing.Point(15, 183);
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(451, 31);
            this.txtFone.TabIndex = 4;
            this.txtFone.ValorPadrao_User = "0";
            // 
            // bdsClienteNaoCadastrado
            // 
            this.bdsClienteNaoCadastrado.DataSource = typeof(ICliente);
            this.bdsClienteNaoCadastrado.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(13, 168);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(34, 13);
            this.labelDefault5.TabIndex = 34;
            this.labelDefault5.Text = "Fone:";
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
            this.txtNome.Location = new System.Drawing.Point(14, 83);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(451, 31);
            this.txtNome.TabIndex = 2;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Branco;
            this.txtNome.ValorPadrao_User = "0";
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
            this.txtEmail.Size = new System.Drawing.Size(451, 31);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Email;
            this.txtEmail.ValorPadrao_User = "0";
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
            this.txtEnderecoCompleto.Location = new System.Drawing.Point(14, 234);
            this.txtEnderecoCompleto.Multiline = true;
            this.txtEnderecoCompleto.Name = "txtEnderecoCompleto";
            this.txtEnderecoCompleto.Size = new System.Drawing.Size(451, 58);
            this.txtEnderecoCompleto.TabIndex = 5;
            this.txtEnderecoCompleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Branco;
            this.txtEnderecoCompleto.ValorPadrao_User = "0";
            this.txtEnderecoCompleto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEnderecoCompleto_KeyDown);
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
            this.mskCpfCnpj.Location = new System.Drawing.Point(14, 33);
            this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Documento;
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            this.mskCpfCnpj.Size = new System.Drawing.Size(378, 31);
            this.mskCpfCnpj.TabIndex = 0;
            this.mskCpfCnpj.TextSemMascara_User = "";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(12, 118);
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
            this.btnLimparDados.Location = new System.Drawing.Point(398, 33);
            this.btnLimparDados.Name = "btnLimparDados";
            this.btnLimparDados.Size = new System.Drawing.Size(67, 31);
            this.btnLimparDados.TabIndex = 1;
            this.btnLimparDados.TabStop = false;
            this.btnLimparDados.Text = "Limpar";
            this.btnLimparDados.UseVisualStyleBackColor = true;
            this.btnLimparDados.Click += new System.EventHandler(this.btnLimparDados_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 18);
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
            this.labelDefault3.Location = new System.Drawing.Point(12, 219);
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
            this.labelDefault2.Location = new System.Drawing.Point(12, 68);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Nome:";
            // 
            // btnDeixarSemCliente
            // 
            this.btnDeixarSemCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeixarSemCliente.AutoState_User = true;
            this.btnDeixarSemCliente.EnabledAnteriorBusca = false;
            this.btnDeixarSemCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeixarSemCliente.Location = new System.Drawing.Point(4, 305);
            this.btnDeixarSemCliente.Name = "btnDeixarSemCliente";
            this.btnDeixarSemCliente.Size = new System.Drawing.Size(119, 25);
            this.btnDeixarSemCliente.TabIndex = 26;
            this.btnDeixarSemCliente.TabStop = false;
            this.btnDeixarSemCliente.Text = "F8 - Deixar sem cliente";
            this.btnDeixarSemCliente.UseVisualStyleBackColor = true;
            this.btnDeixarSemCliente.Click += new System.EventHandler(this.btnDeixarSemCliente_Click);
            // 
            // FrmInformarCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 333);
            this.Controls.Add(this.btnDeixarSemCliente);
            this.Controls.Add(this.gbxClienteNaoCadastrado);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(503, 372);
            this.Name = "FrmInformarCliente";
            this.Text = "Informar Cliente";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxClienteNaoCadastrado, 0);
            this.Controls.SetChildIndex(this.btnDeixarSemCliente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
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
        private FenvoVex.Componentes.ButtonDefault btnDeixarSemCliente;
        private FenvoVex.Componentes.TextBoxDefault txtFone;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
    }
}
