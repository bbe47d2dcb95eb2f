namespace JalneRo.Relatorios.Comercial.Caixa
{
    partial class FrmRelCaixaFechamentoInformado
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsCaixaFechamento = new System.Windows.Forms.BindingSource(this.components);
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsVendedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscVendedorBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsEstacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbEstacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.IRelCaixaFechamentoInformadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IModeloCabecalhoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaFechamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IRelCaixaFechamentoInformadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IModeloCabecalhoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbEstacao);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscVendedorBusca);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(835, 71);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscVendedorBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbEstacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(754, 32);
            this.btnFiltrar.TabIndex = 3;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(754, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "bdsCaixaFechamento";
            reportDataSource1.Value = this.bdsCaixaFechamento;
            reportDataSource2.Name = "dsCabecalho";
            reportDataSource2.Value = this.bdsModeloCabecalho;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Caixa.RptRelCaixaFechamentoInformado.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 83);
            this.rptDeveloper.Size = new System.Drawing.Size(835, 419);
            this.rptDeveloper.TabStop = false;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);
            this.pnlDefault.Size = new System.Drawing.Size(840, 30);
            // 
            // bdsCaixaFechamento
            // 
            this.bdsCaixaFechamento.DataMember = "IRelCaixaFechamentoInformado";
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = this.bdsVendedor;
            // 
            // bdsVendedor
            // 
            this.bdsVendedor.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsVendedor.SupportsSorting_User = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(15, 15);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(277, 46);
            this.uscPeriodo.TabIndex = 0;
            // 
            // frmUsuarioBusca
            // 
            this.frmUsuarioBusca.AbreFiltrado_User = true;
            this.frmUsuarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmUsuarioBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmUsuarioBusca.FrmModeloBusca = null;
            this.frmUsuarioBusca.FrmOwner = null;
            this.frmUsuarioBusca.HelpKeyword_User = null;
            this.frmUsuarioBusca.KeyPreview = true;
            this.frmUsuarioBusca.Location = new System.Drawing.Point(0, 0);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar Usuário";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(298, 23);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(56, 13);
            this.labelDefault2.TabIndex = 22;
            this.labelDefault2.Text = "Operador:";
            // 
            // uscVendedorBusca
            // 
            this.uscVendedorBusca.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedorBusca.AutoState_User = true;
            this.uscVendedorBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedorBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendedor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscVendedorBusca.EnabledAnteriorBusca = false;
            this.uscVendedorBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedorBusca.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscVendedorBusca.Location = new System.Drawing.Point(358, 19);
            this.uscVendedorBusca.MostrarBotao = true;
            this.uscVendedorBusca.Name = "uscVendedorBusca";
            this.uscVendedorBusca.ReadOnly_User = false;
            this.uscVendedorBusca.Size = new System.Drawing.Size(346, 22);
            this.uscVendedorBusca.TabIndex = 1;
            this.uscVendedorBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscVendedorBusca.Limpar_User += new System.EventHandler(this.uscVendedorBusca_Limpar_User);
            // 
            // bdsEstacao
            // 
            this.bdsEstacao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa);
            this.bdsEstacao.SupportsSorting_User = true;
            // 
            // cmbEstacao
            // 
            this.cmbEstacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstacao.AutoState_User = false;
            this.cmbEstacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEstacao.DataSource = this.bdsEstacao;
            this.cmbEstacao.DisplayMember = "NomeEstacao";
            this.cmbEstacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEstacao.EnabledAnteriorBusca = false;
            this.cmbEstacao.FormattingEnabled = true;
            this.cmbEstacao.Location = new System.Drawing.Point(358, 44);
            this.cmbEstacao.Name = "cmbEstacao";
            this.cmbEstacao.ReadOnly_User = false;
            this.cmbEstacao.Size = new System.Drawing.Size(346, 21);
            this.cmbEstacao.TabIndex = 2;
            this.cmbEstacao.ValueMember = "NomeEstacao";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(302, 48);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(50, 13);
            this.labelDefault1.TabIndex = 24;
            this.labelDefault1.Text = "Terminal:";
            // 
            // IRelCaixaFechamentoInformadoBindingSource
            // 
            this.IRelCaixaFechamentoInformadoBindingSource.DataMember = "IRelCaixaFechamentoInformado";
            // 
            // IModeloCabecalhoBindingSource
            // 
            this.IModeloCabecalhoBindingSource.DataMember = "IModeloCabecalho";
            // 
            // FrmRelCaixaFechamentoInformado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(840, 455);
            this.MinimumSize = new System.Drawing.Size(856, 494);
            this.Name = "FrmRelCaixaFechamentoInformado";
            this.Text = "Fechamentos de Caixa";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaFechamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IRelCaixaFechamentoInformadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IModeloCabecalhoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource bdsCaixaFechamento;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendedor;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.UserControlBusca uscVendedorBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsEstacao;
        private FenvoVex.Componentes.ComboBoxDefault cmbEstacao;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private System.Windows.Forms.BindingSource IRelCaixaFechamentoInformadoBindingSource;
        private System.Windows.Forms.BindingSource IModeloCabecalhoBindingSource;
    }
}
