namespace JalneRo.Comercial.Negociacao
{
    partial class FrmNegociacaoClienteVerificacao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new FenvoVex.Componentes.ButtonDefault();
            this.bdsVerificacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnContinuarSemVerificar = new FenvoVex.Componentes.ButtonDefault();
            this.btnNovo = new FenvoVex.Componentes.ButtonDefault();
            this.gbxVerificacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.chkPossuiRestricao = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtpDataHora = new FenvoVex.Componentes.DateTimePickerDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVerificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.gbxVerificacao.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.AutoState_User = true;
            this.btnOK.EnabledAnteriorBusca = false;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(128, 161);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // bdsVerificacao
            // 
            this.bdsVerificacao.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteVerificacao);
            this.bdsVerificacao.SupportsSorting_User = true;
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // btnContinuarSemVerificar
            // 
            this.btnContinuarSemVerificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnContinuarSemVerificar.AutoState_User = true;
            this.btnContinuarSemVerificar.EnabledAnteriorBusca = false;
            this.btnContinuarSemVerificar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinuarSemVerificar.Location = new System.Drawing.Point(209, 161);
            this.btnContinuarSemVerificar.Name = "btnContinuarSemVerificar";
            this.btnContinuarSemVerificar.Size = new System.Drawing.Size(115, 25);
            this.btnContinuarSemVerificar.TabIndex = 2;
            this.btnContinuarSemVerificar.Text = "Continuar sem verificar";
            this.btnContinuarSemVerificar.UseVisualStyleBackColor = true;
            this.btnContinuarSemVerificar.Click += new System.EventHandler(this.btnContinuarSemVerificar_Click);
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovo.AutoState_User = true;
            this.btnNovo.EnabledAnteriorBusca = false;
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Location = new System.Drawing.Point(128, 161);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(75, 25);
            this.btnNovo.TabIndex = 0;
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // gbxVerificacao
            // 
            this.gbxVerificacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVerificacao.AutoState_User = true;
            this.gbxVerificacao.BackColor = System.Drawing.Color.Transparent;
            this.gbxVerificacao.Controls.Add(this.labelDefault2);
            this.gbxVerificacao.Controls.Add(this.labelDefault3);
            this.gbxVerificacao.Controls.Add(this.txtObs);
            this.gbxVerificacao.Controls.Add(this.chkPossuiRestricao);
            this.gbxVerificacao.Controls.Add(this.dtpDataHora);
            this.gbxVerificacao.EnabledAnteriorBusca = false;
            this.gbxVerificacao.Location = new System.Drawing.Point(6, 56);
            this.gbxVerificacao.Name = "gbxVerificacao";
            this.gbxVerificacao.Size = new System.Drawing.Size(317, 99);
            this.gbxVerificacao.TabIndex = 1;
            this.gbxVerificacao.TabStop = false;
            this.gbxVerificacao.Text = "Última verificação:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 55);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(68, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Observação:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 16);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(61, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Data/Hora:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Window;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVerificacao, "Observacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(6, 71);
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(304, 20);
            this.txtObs.TabIndex = 2;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NomeRazaoSocial;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // chkPossuiRestricao
            // 
            this.chkPossuiRestricao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPossuiRestricao.AutoSize = true;
            this.chkPossuiRestricao.AutoState_User = true;
            this.chkPossuiRestricao.BackColor = System.Drawing.Color.Transparent;
            this.chkPossuiRestricao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsVerificacao, "PossuiRestricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPossuiRestricao.EnabledAnteriorBusca = false;
            this.chkPossuiRestricao.Location = new System.Drawing.Point(202, 33);
            this.chkPossuiRestricao.Name = "chkPossuiRestricao";
            this.chkPossuiRestricao.Size = new System.Drawing.Size(105, 17);
            this.chkPossuiRestricao.TabIndex = 1;
            this.chkPossuiRestricao.Text = "Possui Restrição";
            this.chkPossuiRestricao.UseVisualStyleBackColor = false;
            // 
            // dtpDataHora
            // 
            this.dtpDataHora.AutoState_User = true;
            this.dtpDataHora.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataHora.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsVerificacao, "DataHora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataHora.EnabledAnteriorBusca = false;
            this.dtpDataHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHora.Location = new System.Drawing.Point(6, 32);
            this.dtpDataHora.Name = "dtpDataHora";
            this.dtpDataHora.Size = new System.Drawing.Size(140, 20);
            this.dtpDataHora.TabIndex = 0;
            this.dtpDataHora.Value = new System.DateTime(2016, 12, 8, 12, 15, 3, 931);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.mskCpfCnpj);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(317, 50);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // mskCpfCnpj
            // 
            this.mskCpfCnpj.AutoState_User = true;
            this.mskCpfCnpj.BackColor = System.Drawing.SystemColors.Control;
            this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpfCnpj.EnabledAnteriorBusca = false;
            this.mskCpfCnpj.Location = new System.Drawing.Point(74, 18);
            this.mskCpfCnpj.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            this.mskCpfCnpj.ReadOnly = true;
            this.mskCpfCnpj.Size = new System.Drawing.Size(235, 20);
            this.mskCpfCnpj.TabIndex = 0;
            this.mskCpfCnpj.TabStop = false;
            this.mskCpfCnpj.Text = "00000000000000";
            this.mskCpfCnpj.TextSemMascara_User = "00000000000000";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(62, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "CPF/CNPJ:";
            // 
            // FrmNegociacaoClienteVerificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(329, 190);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.gbxVerificacao);
            this.Controls.Add(this.btnContinuarSemVerificar);
            this.Controls.Add(this.btnNovo);
            this.Controls.Add(this.btnOK);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(345, 229);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(345, 229);
            this.Name = "FrmNegociacaoClienteVerificacao";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Verificação de Cliente";
            ((System.ComponentModel.ISupportInitialize)(this.bdsVerificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.gbxVerificacao.ResumeLayout(false);
            this.gbxVerificacao.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsVerificacao;
        private FenvoVex.Componentes.ButtonDefault btnOK;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.ButtonDefault btnContinuarSemVerificar;
        private FenvoVex.Componentes.ButtonDefault btnNovo;
        private FenvoVex.Componentes.GroupBoxDefault gbxVerificacao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.CheckBoxDefault chkPossuiRestricao;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataHora;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCpfCnpj;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
    }
}
