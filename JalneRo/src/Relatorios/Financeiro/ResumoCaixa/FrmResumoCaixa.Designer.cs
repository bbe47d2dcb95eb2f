namespace JalneRo.Relatorios.Financeiro.ResumoCaixa
{
	partial class FrmResumoCaixa
	{
		private System.ComponentModel.IContainer components = null;
		private FenvoVex.Componentes.BindingSourceDefault bdsCabecalho;
		private FenvoVex.Componentes.BindingSourceDefault bdsResumoCaixa;
		private FenvoVex.Componentes.BindingSourceDefault bdsEntradas;
		private FenvoVex.Componentes.BindingSourceDefault bdsSaidas;
		private FenvoVex.Componentes.BindingSourceDefault bdsDetalhes;
		private FenvoVex.Componentes.BindingSourceDefault bdsFormasPagamento;
        private FenvoVex.Componentes.BindingSourceDefault bdsCartoesDetalhado;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
		private FenvoVex.Componentes.ComboBoxDefault cmbEstacao;
		private FenvoVex.Componentes.UserControlBusca uscBuscaOperador;
		private FenvoVex.Componentes.LabelDefault labelDefault2;
		private FenvoVex.Componentes.LabelDefault labelDefault1;
		private FenvoVex.Componentes.BindingSourceDefault bdsOperador;
		private FenvoVex.Componentes.BindingSourceDefault bdsEstacao;
		private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmUsuarioBusca;
		private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
		private FenvoVex.Componentes.StatusStripDefault sstMenuResumoCaixa;
		private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbEntradas;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmRecebimentos;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSuprimentos;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVendasAVista;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsbVendasAPrazo;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDescontosRecebidos;
		private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbSaidas;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmSangrias;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDevolucoes;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmPagamentos;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmPagamentosARealizar;
		private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDescontosConcedidos;
		private FenvoVex.Componentes.ToolStripStatusLabelDefault toolStripStatusLabelDefault1;
		private FenvoVex.Componentes.LabelDefault labelDefault3;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private FenvoVex.Componentes.ButtonDefault btnFechamentoCaixa;
        private FenvoVex.Componentes.ToolStripDropDownButtonDefault tsbOpcoes;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmConfiguracoes;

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
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource7 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmResumoCaixa));
            this.bdsCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsResumoCaixa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEntradas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsSaidas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsFormasPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCartoesDetalhado = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDetalhes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaOperador = new FenvoVex.Componentes.UserControlBusca();
            this.bdsOperador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmUsuarioBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.cmbEstacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEstacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.sstMenuResumoCaixa = new FenvoVex.Componentes.StatusStripDefault();
            this.tsbOpcoes = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsbEntradas = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmSuprimentos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmVendasAVista = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsbVendasAPrazo = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmRecebimentos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDescontosRecebidos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsbSaidas = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmSangrias = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDevolucoes = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmPagamentos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmPagamentosARealizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDescontosConcedidos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmConfiguracoes = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripStatusLabelDefault1 = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.btnFechamentoCaixa = new FenvoVex.Componentes.ButtonDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumoCaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSaidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartoesDetalhado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDetalhes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).BeginInit();
            this.sstMenuResumoCaixa.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.gbxFiltros.Controls.Add(this.uscBuscaOperador);
            this.gbxFiltros.Controls.Add(this.cmbEstacao);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Size = new System.Drawing.Size(749, 74);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbEstacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaOperador, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbOpcaoFinalizacao, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Location = new System.Drawing.Point(666, 42);
            this.btnFiltrar.TabIndex = 7;
            // 
            // btnShowFiltros
            // 
            this.btnShowFiltros.Location = new System.Drawing.Point(668, 4);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsCabecalho;
            reportDataSource2.Name = "dtsResumoCaixa";
            reportDataSource2.Value = this.bdsResumoCaixa;
            reportDataSource3.Name = "dtsEntradas";
            reportDataSource3.Value = this.bdsEntradas;
            reportDataSource4.Name = "dtsSaidas";
            reportDataSource4.Value = this.bdsSaidas;
            reportDataSource5.Name = "dtsFormasPagamento";
            reportDataSource5.Value = this.bdsFormasPagamento;
            reportDataSource6.Name = "dtsCartoesDetalhado";
            reportDataSource6.Value = this.bdsCartoesDetalhado;
            reportDataSource7.Name = "dtsDetalhes";
            reportDataSource7.Value = this.bdsDetalhes;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource5);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource6);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource7);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Financeiro.ResumoCaixa.RptResumoCaixa.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 78);
            this.rptDeveloper.Size = new System.Drawing.Size(749, 344);
            this.rptDeveloper.TabIndex = 1;
            this.rptDeveloper.TabStop = false;
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);
            this.pnlDefault.Size = new System.Drawing.Size(754, 30);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            this.bdsCabecalho.SupportsSorting_User = true;
            // 
            // bdsResumoCaixa
            // 
            this.bdsResumoCaixa.DataMember = "IResumoCaixa";
            this.bdsResumoCaixa.SupportsSorting_User = true;
            // 
            // bdsEntradas
            // 
            this.bdsEntradas.DataSource = typeof(JalneRo.Relatorios.Financeiro.ResumoCaixa.IResumoCaixaItem);
            this.bdsEntradas.SupportsSorting_User = true;
            // 
            // bdsSaidas
            // 
            this.bdsSaidas.DataSource = typeof(JalneRo.Relatorios.Financeiro.ResumoCaixa.IResumoCaixaItem);
            this.bdsSaidas.SupportsSorting_User = true;
            // 
            // bdsFormasPagamento
            // 
            this.bdsFormasPagamento.DataSource = typeof(JalneRo.Relatorios.Financeiro.ResumoCaixa.IResumoCaixaItem);
            this.bdsFormasPagamento.SupportsSorting_User = true;
            // 
            // bdsCartoesDetalhado
            // 
            this.bdsCartoesDetalhado.DataSource = typeof(JalneRo.Relatorios.Financeiro.ResumoCaixa.IResumoCaixaItem);
            this.bdsCartoesDetalhado.SupportsSorting_User = true;
            // 
            // bdsDetalhes
            // 
            this.bdsDetalhes.DataSource = typeof(JalneRo.Relatorios.Financeiro.ResumoCaixa.IResumoCaixaItemDetalhado);
            this.bdsDetalhes.SupportsSorting_User = true;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yy HH:mm:ss";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(402, 15);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(253, 45);
            this.uscPeriodo.TabIndex = 6;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(11, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(54, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Operador:";
            this.toolTipDefault1.SetToolTip(this.labelDefault1, "Usuário responsável pela movimentação de caixa");
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(15, 47);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(50, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Terminal:";
            this.toolTipDefault1.SetToolTip(this.labelDefault2, "Terminal onde a movimentação de caixa foi realizada.\r\nSomente para mais de um cai" +
                    "xa.");
            // 
            // uscBuscaOperador
            // 
            this.uscBuscaOperador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaOperador.AutoState_User = true;
            this.uscBuscaOperador.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaOperador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOperador, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaOperador.EnabledAnteriorBusca = false;
            this.uscBuscaOperador.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaOperador.FrmModeloBusca = this.frmUsuarioBusca;
            this.uscBuscaOperador.Location = new System.Drawing.Point(70, 16);
            this.uscBuscaOperador.MostrarBotao = true;
            this.uscBuscaOperador.Name = "uscBuscaOperador";
            this.uscBuscaOperador.ReadOnly_User = false;
            this.uscBuscaOperador.Size = new System.Drawing.Size(326, 22);
            this.uscBuscaOperador.TabIndex = 1;
            this.uscBuscaOperador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.toolTipDefault1.SetToolTip(this.uscBuscaOperador, "Nome do operador de caixa");
            this.uscBuscaOperador.Visualizar_User += new System.EventHandler(this.uscBuscaOperador_Visualizar_User);
            this.uscBuscaOperador.Limpar_User += new System.EventHandler(this.uscBuscaOperador_Limpar_User);
            // 
            // bdsOperador
            // 
            this.bdsOperador.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsOperador.SupportsSorting_User = true;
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
            this.frmUsuarioBusca.Location = new System.Drawing.Point(496, 289);
            this.frmUsuarioBusca.MinimumSize = new System.Drawing.Size(448, 352);
            this.frmUsuarioBusca.Name = "frmUsuarioBusca";
            this.frmUsuarioBusca.ShowIcon = false;
            this.frmUsuarioBusca.ShowInTaskbar = false;
            this.frmUsuarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmUsuarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmUsuarioBusca.Text = "Buscar Operador";
            this.frmUsuarioBusca.Visible = false;
            this.frmUsuarioBusca.btnInAltClick_user += new System.EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
            // 
            // cmbEstacao
            // 
            this.cmbEstacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEstacao.AutoState_User = false;
            this.cmbEstacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbEstacao.DataSource = this.bdsEstacao;
            this.cmbEstacao.DisplayMember = "NomeEstacao";
            this.cmbEstacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEstacao.EnabledAnteriorBusca = false;
            this.cmbEstacao.FormattingEnabled = true;
            this.cmbEstacao.Location = new System.Drawing.Point(71, 43);
            this.cmbEstacao.Name = "cmbEstacao";
            this.cmbEstacao.ReadOnly_User = false;
            this.cmbEstacao.Size = new System.Drawing.Size(151, 21);
            this.cmbEstacao.TabIndex = 3;
            this.toolTipDefault1.SetToolTip(this.cmbEstacao, "Terminal onde a movimentação de caixa foi realizada.\r\nSomente para mais de um cai" +
                    "xa.");
            this.cmbEstacao.ValueMember = "NomeEstacao";
            // 
            // bdsEstacao
            // 
            this.bdsEstacao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa.ClsConfigNegociacaoCaixa);
            this.bdsEstacao.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(228, 47);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(63, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Finalização:";
            this.toolTipDefault1.SetToolTip(this.labelDefault3, "Opção de finalização");
            // 
            // sstMenuResumoCaixa
            // 
            this.sstMenuResumoCaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sstMenuResumoCaixa.AutoState_User = false;
            this.sstMenuResumoCaixa.BackColor = System.Drawing.Color.Transparent;
            this.sstMenuResumoCaixa.Dock = System.Windows.Forms.DockStyle.None;
            this.sstMenuResumoCaixa.EnabledAnteriorBusca = false;
            this.sstMenuResumoCaixa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpcoes});
            this.sstMenuResumoCaixa.Location = new System.Drawing.Point(125, 428);
            this.sstMenuResumoCaixa.Name = "sstMenuResumoCaixa";
            this.sstMenuResumoCaixa.Size = new System.Drawing.Size(106, 22);
            this.sstMenuResumoCaixa.SizingGrip = false;
            this.sstMenuResumoCaixa.TabIndex = 2;
            // 
            // tsbOpcoes
            // 
            this.tsbOpcoes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEntradas,
            this.tsbSaidas,
            this.toolStripSeparatorDefault1,
            this.tsmConfiguracoes});
            this.tsbOpcoes.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpcoes.Image")));
            this.tsbOpcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpcoes.Name = "tsbOpcoes";
            this.tsbOpcoes.Size = new System.Drawing.Size(89, 20);
            this.tsbOpcoes.Text = "F12 - &Opções";
            // 
            // tsbEntradas
            // 
            this.tsbEntradas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEntradas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSuprimentos,
            this.tsmVendasAVista,
            this.tsbVendasAPrazo,
            this.tsmRecebimentos,
            this.tsmDescontosRecebidos});
            this.tsbEntradas.Image = ((System.Drawing.Image)(resources.GetObject("tsbEntradas.Image")));
            this.tsbEntradas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEntradas.Name = "tsbEntradas";
            this.tsbEntradas.Size = new System.Drawing.Size(74, 19);
            this.tsbEntradas.Text = "&1 Entradas";
            // 
            // tsmSuprimentos
            // 
            this.tsmSuprimentos.Name = "tsmSuprimentos";
            this.tsmSuprimentos.Size = new System.Drawing.Size(192, 22);
            this.tsmSuprimentos.Text = "&1 Suprimentos";
            this.tsmSuprimentos.Click += new System.EventHandler(this.tsmSuprimentos_Click);
            // 
            // tsmVendasAVista
            // 
            this.tsmVendasAVista.Name = "tsmVendasAVista";
            this.tsmVendasAVista.Size = new System.Drawing.Size(192, 22);
            this.tsmVendasAVista.Text = "&2 Vendas a vista";
            this.tsmVendasAVista.Click += new System.EventHandler(this.tsmVendasAVista_Click);
            // 
            // tsbVendasAPrazo
            // 
            this.tsbVendasAPrazo.Name = "tsbVendasAPrazo";
            this.tsbVendasAPrazo.Size = new System.Drawing.Size(192, 22);
            this.tsbVendasAPrazo.Text = "&3 Vendas a prazo";
            this.tsbVendasAPrazo.Click += new System.EventHandler(this.tsbVendasAPrazo_Click);
            // 
            // tsmRecebimentos
            // 
            this.tsmRecebimentos.Name = "tsmRecebimentos";
            this.tsmRecebimentos.Size = new System.Drawing.Size(192, 22);
            this.tsmRecebimentos.Text = "&4 Recebimentos";
            this.tsmRecebimentos.Click += new System.EventHandler(this.tsmRecebimentos_Click);
            // 
            // tsmDescontosRecebidos
            // 
            this.tsmDescontosRecebidos.Name = "tsmDescontosRecebidos";
            this.tsmDescontosRecebidos.Size = new System.Drawing.Size(192, 22);
            this.tsmDescontosRecebidos.Text = "&5 Descontos recebidos";
            this.tsmDescontosRecebidos.Click += new System.EventHandler(this.tsmDescontosRecebidos_Click);
            // 
            // tsbSaidas
            // 
            this.tsbSaidas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSaidas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSangrias,
            this.tsmDevolucoes,
            this.tsmPagamentos,
            this.tsmPagamentosARealizar,
            this.tsmDescontosConcedidos});
            this.tsbSaidas.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaidas.Image")));
            this.tsbSaidas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaidas.Name = "tsbSaidas";
            this.tsbSaidas.Size = new System.Drawing.Size(62, 19);
            this.tsbSaidas.Text = "&2 Saídas";
            // 
            // tsmSangrias
            // 
            this.tsmSangrias.Name = "tsmSangrias";
            this.tsmSangrias.Size = new System.Drawing.Size(202, 22);
            this.tsmSangrias.Text = "&1 Sangrias";
            this.tsmSangrias.Click += new System.EventHandler(this.tsmSangrias_Click);
            // 
            // tsmDevolucoes
            // 
            this.tsmDevolucoes.Name = "tsmDevolucoes";
            this.tsmDevolucoes.Size = new System.Drawing.Size(202, 22);
            this.tsmDevolucoes.Text = "&2 Devoluções";
            this.tsmDevolucoes.Click += new System.EventHandler(this.tsmDevolucoes_Click);
            // 
            // tsmPagamentos
            // 
            this.tsmPagamentos.Name = "tsmPagamentos";
            this.tsmPagamentos.Size = new System.Drawing.Size(202, 22);
            this.tsmPagamentos.Text = "&3 Pagamentos";
            this.tsmPagamentos.Click += new System.EventHandler(this.tsmPagamentos_Click);
            // 
            // tsmPagamentosARealizar
            // 
            this.tsmPagamentosARealizar.Name = "tsmPagamentosARealizar";
            this.tsmPagamentosARealizar.Size = new System.Drawing.Size(202, 22);
            this.tsmPagamentosARealizar.Text = "&4 Pagamentos a realizar";
            this.tsmPagamentosARealizar.Click += new System.EventHandler(this.tsmPagamentosARealizar_Click);
            // 
            // tsmDescontosConcedidos
            // 
            this.tsmDescontosConcedidos.Name = "tsmDescontosConcedidos";
            this.tsmDescontosConcedidos.Size = new System.Drawing.Size(202, 22);
            this.tsmDescontosConcedidos.Text = "&5 Descontos concedidos";
            this.tsmDescontosConcedidos.Click += new System.EventHandler(this.tsmDescontosConcedidos_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmConfiguracoes
            // 
            this.tsmConfiguracoes.Name = "tsmConfiguracoes";
            this.tsmConfiguracoes.Size = new System.Drawing.Size(160, 22);
            this.tsmConfiguracoes.Text = "&9 Configurações";
            this.tsmConfiguracoes.Click += new System.EventHandler(this.tsmConfiguracoes_Click);
            // 
            // toolStripStatusLabelDefault1
            // 
            this.toolStripStatusLabelDefault1.Name = "toolStripStatusLabelDefault1";
            this.toolStripStatusLabelDefault1.Size = new System.Drawing.Size(50, 17);
            this.toolStripStatusLabelDefault1.Text = "Opções:";
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(298, 43);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(98, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 8;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // btnFechamentoCaixa
            // 
            this.btnFechamentoCaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFechamentoCaixa.AutoState_User = true;
            this.btnFechamentoCaixa.EnabledAnteriorBusca = false;
            this.btnFechamentoCaixa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechamentoCaixa.Image = global::JalneRo.Properties.Resources.Sales_report_16;
            this.btnFechamentoCaixa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFechamentoCaixa.Location = new System.Drawing.Point(5, 428);
            this.btnFechamentoCaixa.Name = "btnFechamentoCaixa";
            this.btnFechamentoCaixa.Size = new System.Drawing.Size(117, 23);
            this.btnFechamentoCaixa.TabIndex = 1;
            this.btnFechamentoCaixa.Text = "Fechamento de caixa";
            this.btnFechamentoCaixa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFechamentoCaixa.UseVisualStyleBackColor = true;
            this.btnFechamentoCaixa.Click += new System.EventHandler(this.btnFechamentoCaixa_Click);
            // 
            // FrmResumoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 455);
            this.Controls.Add(this.btnFechamentoCaixa);
            this.Controls.Add(this.sstMenuResumoCaixa);
            this.MinimumSize = new System.Drawing.Size(770, 494);
            this.Name = "FrmResumoCaixa";
            this.Text = "Resumo das Movimentações de Caixa (Versão Antiga)";
            this.Load += new System.EventHandler(this.FrmResumoCaixa_Load);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.btnShowFiltros, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.sstMenuResumoCaixa, 0);
            this.Controls.SetChildIndex(this.btnFechamentoCaixa, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumoCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSaidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCartoesDetalhado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDetalhes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstacao)).EndInit();
            this.sstMenuResumoCaixa.ResumeLayout(false);
            this.sstMenuResumoCaixa.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

    }
}
