namespace JalneRo.Relatorios.Comercial.Venda.VendaPorServico
{
    partial class FrmRelVendaPorServico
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVendaPorServico));
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsOSServicoItem = new System.Windows.Forms.BindingSource(this.components);
            this.bdsOSServico = new System.Windows.Forms.BindingSource(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.uscServicoBusca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsServico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmServicoBusca = new GarvoTro.Servico.FrmServicoBusca();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbAgrupamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaTecnico = new FenvoVex.Componentes.UserControlBusca();
            this.bdsTecnico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmTecnicoBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSServicoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTecnico)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.labelDefault6);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.cmbAgrupamento);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscServicoBusca);
            this.gbxFiltros.Controls.Add(this.uscCliente);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.uscBuscaTecnico);
            this.gbxFiltros.Location = new System.Drawing.Point(2, 2);
            this.gbxFiltros.Size = new System.Drawing.Size(849, 86);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaTecnico, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscServicoBusca, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbAgrupamento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault6, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(766, 56);
            this.btnFiltrar.TabIndex = 6;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(768, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsRelatorioItem";
            reportDataSource2.Value = this.bdsOSServicoItem;
            reportDataSource3.Name = "dsRelatorio";
            reportDataSource3.Value = this.bdsOSServico;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.Venda.VendaPorServico.RptVendaPorServico.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 2);
            this.rptDeveloper.Size = new System.Drawing.Size(849, 420);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(854, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsOSServicoItem
            // 
            this.bdsOSServicoItem.DataSource = typeof(IRelVendaPorServicoItem);
            // 
            // bdsOSServico
            // 
            this.bdsOSServico.DataSource = typeof(IRelVendaPorServico);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 23);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(278, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(299, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 22;
            this.labelDefault1.Text = "Cliente:";
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "NomeDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscCliente.Location = new System.Drawing.Point(341, 11);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = false;
            this.uscCliente.Size = new System.Drawing.Size(227, 22);
            this.uscCliente.TabIndex = 1;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(1651, 108);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Busca Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // uscServicoBusca
            // 
            this.uscServicoBusca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscServicoBusca.AutoState_User = true;
            this.uscServicoBusca.BackColor = System.Drawing.Color.Transparent;
            this.uscServicoBusca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsServico, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscServicoBusca.EnabledAnteriorBusca = false;
            this.uscServicoBusca.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscServicoBusca.FrmModeloBusca = this.frmServicoBusca;
            this.uscServicoBusca.Location = new System.Drawing.Point(341, 59);
            this.uscServicoBusca.MostrarBotao = true;
            this.uscServicoBusca.Name = "uscServicoBusca";
            this.uscServicoBusca.ReadOnly_User = false;
            this.uscServicoBusca.Size = new System.Drawing.Size(227, 22);
            this.uscServicoBusca.TabIndex = 3;
            this.uscServicoBusca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscServicoBusca.Visualizar_User += new System.EventHandler(this.uscServicoBusca_Visualizar_User);
            this.uscServicoBusca.Limpar_User += new System.EventHandler(this.uscServicoBusca_Limpar_User);
            // 
            // bdsServico
            // 
            this.bdsServico.DataSource = typeof(JalneRo.Cadastros.Servico.ClsServico);
            this.bdsServico.SupportsSorting_User = true;
            // 
            // frmServicoBusca
            // 
            this.frmServicoBusca.AbreFiltrado_User = true;
            this.frmServicoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmServicoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmServicoBusca.ClientSize = new System.Drawing.Size(513, 329);
            this.frmServicoBusca.FrmModeloBusca = null;
            this.frmServicoBusca.FrmOwner = null;
            this.frmServicoBusca.HelpKeyword_User = null;
            this.frmServicoBusca.KeyPreview = true;
            this.frmServicoBusca.Location = new System.Drawing.Point(1784, 180);
            this.frmServicoBusca.MinimumSize = new System.Drawing.Size(529, 367);
            this.frmServicoBusca.Name = "frmServicoBusca";
            this.frmServicoBusca.ShowIcon = false;
            this.frmServicoBusca.ShowInTaskbar = false;
            this.frmServicoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmServicoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmServicoBusca.Text = "Busca Serviço";
            this.frmServicoBusca.Visible = false;
            this.frmServicoBusca.btnInAltClick_user += new System.EventHandler(this.frmServicoBusca_btnInAltClick_user);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(295, 64);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(46, 13);
            this.labelDefault2.TabIndex = 22;
            this.labelDefault2.Text = "Serviço:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(579, 25);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(65, 13);
            this.labelDefault5.TabIndex = 3;
            this.labelDefault5.Text = "Agrupar por:";
            // 
            // cmbAgrupamento
            // 
            this.cmbAgrupamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAgrupamento.AutoState_User = true;
            this.cmbAgrupamento.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupamento.EnabledAnteriorBusca = false;
            this.cmbAgrupamento.FormattingEnabled = true;
            this.cmbAgrupamento.Location = new System.Drawing.Point(645, 22);
            this.cmbAgrupamento.Name = "cmbAgrupamento";
            this.cmbAgrupamento.ReadOnly_User = false;
            this.cmbAgrupamento.Size = new System.Drawing.Size(108, 21);
            this.cmbAgrupamento.TabIndex = 4;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = ((object)(resources.GetObject("cmbOpcaoFinalizacao.DataSource")));
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(645, 48);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(108, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 5;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(581, 51);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(63, 13);
            this.labelDefault6.TabIndex = 24;
            this.labelDefault6.Text = "Finalização:";
            // 
            // uscBuscaTecnico
            // 
            this.uscBuscaTecnico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaTecnico.AutoState_User = true;
            this.uscBuscaTecnico.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaTecnico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTecnico, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaTecnico.EnabledAnteriorBusca = false;
            this.uscBuscaTecnico.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaTecnico.FrmModeloBusca = this.frmTecnicoBusca;
            this.uscBuscaTecnico.Location = new System.Drawing.Point(341, 35);
            this.uscBuscaTecnico.MostrarBotao = true;
            this.uscBuscaTecnico.Name = "uscBuscaTecnico";
            this.uscBuscaTecnico.ReadOnly_User = false;
            this.uscBuscaTecnico.Size = new System.Drawing.Size(227, 22);
            this.uscBuscaTecnico.TabIndex = 2;
            this.uscBuscaTecnico.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaTecnico.Visualizar_User += new System.EventHandler(this.uscBuscaTecnico_Visualizar_User);
            this.uscBuscaTecnico.Limpar_User += new System.EventHandler(this.uscBuscaTecnico_Limpar_User);
            // 
            // bdsTecnico
            // 
            this.bdsTecnico.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsTecnico.SupportsSorting_User = true;
            // 
            // frmTecnicoBusca
            // 
            this.frmTecnicoBusca.AbreFiltrado_User = true;
            this.frmTecnicoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTecnicoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTecnicoBusca.ClientSize = new System.Drawing.Size(509, 313);
            this.frmTecnicoBusca.FrmModeloBusca = null;
            this.frmTecnicoBusca.FrmOwner = null;
            this.frmTecnicoBusca.HelpKeyword_User = null;
            this.frmTecnicoBusca.KeyPreview = true;
            this.frmTecnicoBusca.Location = new System.Drawing.Point(457, 254);
            this.frmTecnicoBusca.MinimumSize = new System.Drawing.Size(525, 352);
            this.frmTecnicoBusca.Name = "frmTecnicoBusca";
            this.frmTecnicoBusca.ShowIcon = false;
            this.frmTecnicoBusca.ShowInTaskbar = false;
            this.frmTecnicoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTecnicoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTecnicoBusca.Text = "Buscar Técnico";
            this.frmTecnicoBusca.Visible = false;
            this.frmTecnicoBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(292, 40);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(49, 13);
            this.labelDefault3.TabIndex = 22;
            this.labelDefault3.Text = "Técnico:";
            // 
            // FrmRelVendaPorServico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 456);
            this.MinimumSize = new System.Drawing.Size(870, 495);
            this.Name = "FrmRelVendaPorServico";
            this.Text = "Relatório de Vendas por Serviço";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSServicoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTecnico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscServicoBusca;
        private GarvoTro.Servico.FrmServicoBusca frmServicoBusca;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsServico;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupamento;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private System.Windows.Forms.BindingSource bdsOSServicoItem;
        private System.Windows.Forms.BindingSource bdsOSServico;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.UserControlBusca uscBuscaTecnico;
        private FenvoVex.Componentes.BindingSourceDefault bdsTecnico;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmTecnicoBusca;
    }
}
