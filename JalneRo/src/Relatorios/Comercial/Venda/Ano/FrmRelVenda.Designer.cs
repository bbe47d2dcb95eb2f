namespace JalneRo.Relatorios.Comercial.Venda.Ano
{
    partial class FrmRelVenda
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelVenda));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsVendaGrafico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEntradaGrafico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsTransferenciaGrafico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.grbFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscProdutos = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.cmbOpcaoFinalizacao = new JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.cmbTipoNegociacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.tbcVendas = new FenvoVex.Componentes.TabControlDefault();
            this.tpTabela = new FenvoVex.Componentes.TabPageDefault();
            this.tbpTabelas = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            this.dtgVendas = new FenvoVex.Componentes.DataGridViewChange();
            this.anoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.janeiroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.fevereiroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.marcoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.abrilDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.maioDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.junhoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.julhoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.agostoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.setembroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.outubroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.novembroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dezembroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.totalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsVendas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.panelDefault4 = new FenvoVex.Componentes.PanelDefault();
            this.dtgEntradas = new FenvoVex.Componentes.DataGridViewChange();
            this.anoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.janeiroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.fevereiroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.marcoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.abrilDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.maioDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.junhoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.julhoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.agostoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.setembroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.outubroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.novembroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dezembroDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.totalDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEntradas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.panelDefault5 = new FenvoVex.Componentes.PanelDefault();
            this.dtgTransferencias = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault5 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault6 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault7 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault8 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault9 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault10 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault11 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault12 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault13 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault14 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTransferencias = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblTituloVendas = new FenvoVex.Componentes.LabelDefault();
            this.tpGrafico = new FenvoVex.Componentes.TabPageDefault();
            this.rpvVendasGrafico = new FenvoVex.Componentes.ReportViewerDefault();
            this.rdbValorOuQtd = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbQtdOuValor = new FenvoVex.Componentes.RadioButtonDefault();
            this.lblExibirEm = new FenvoVex.Componentes.LabelDefault();
            this.ttpRelVenda = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.lblAvisoExibicaoValor = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradaGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaGrafico)).BeginInit();
            this.grbFiltros.SuspendLayout();
            this.tbcVendas.SuspendLayout();
            this.tpTabela.SuspendLayout();
            this.tbpTabelas.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendas)).BeginInit();
            this.panelDefault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntradas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradas)).BeginInit();
            this.panelDefault5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransferencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferencias)).BeginInit();
            this.tpGrafico.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 453);
            this.pnlDefault.Size = new System.Drawing.Size(805, 30);
            // 
            // bdsVendaGrafico
            // 
            this.bdsVendaGrafico.DataSource = typeof(IRelMovimentacaoGrafico);
            this.bdsVendaGrafico.SupportsSorting_User = true;
            // 
            // bdsEntradaGrafico
            // 
            this.bdsEntradaGrafico.DataSource = typeof(IRelMovimentacaoGrafico);
            this.bdsEntradaGrafico.SupportsSorting_User = true;
            // 
            // bdsTransferenciaGrafico
            // 
            this.bdsTransferenciaGrafico.DataSource = typeof(IRelMovimentacaoGrafico);
            this.bdsTransferenciaGrafico.SupportsSorting_User = true;
            // 
            // grbFiltros
            // 
            this.grbFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbFiltros.AutoState_User = true;
            this.grbFiltros.Controls.Add(this.uscProdutos);
            this.grbFiltros.Controls.Add(this.cmbOpcaoFinalizacao);
            this.grbFiltros.Controls.Add(this.labelDefault4);
            this.grbFiltros.Controls.Add(this.btnFiltrar);
            this.grbFiltros.Controls.Add(this.cmbTipoNegociacao);
            this.grbFiltros.Controls.Add(this.labelDefault1);
            this.grbFiltros.Controls.Add(this.uscPeriodo);
            this.grbFiltros.EnabledAnteriorBusca = false;
            this.grbFiltros.Location = new System.Drawing.Point(5, 2);
            this.grbFiltros.Name = "grbFiltros";
            this.grbFiltros.Size = new System.Drawing.Size(797, 66);
            this.grbFiltros.TabIndex = 0;
            this.grbFiltros.TabStop = false;
            this.grbFiltros.Text = "Filtros";
            // 
            // uscProdutos
            // 
            this.uscProdutos.AutoState_User = true;
            this.uscProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutos.EnabledAnteriorBusca = false;
            this.uscProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscProdutos.Location = new System.Drawing.Point(174, 16);
            this.uscProdutos.MinimumSize = new System.Drawing.Size(138, 34);
            this.uscProdutos.Name = "uscProdutos";
            this.uscProdutos.Size = new System.Drawing.Size(138, 41);
            this.uscProdutos.TabIndex = 1;
            // 
            // cmbOpcaoFinalizacao
            // 
            this.cmbOpcaoFinalizacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOpcaoFinalizacao.AutoState_User = true;
            this.cmbOpcaoFinalizacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcaoFinalizacao.DataSource = resources.GetObject("cmbOpcaoFinalizacao.DataSource");
            this.cmbOpcaoFinalizacao.DisplayMember = "Value";
            this.cmbOpcaoFinalizacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcaoFinalizacao.EnabledAnteriorBusca = false;
            this.cmbOpcaoFinalizacao.FormattingEnabled = true;
            this.cmbOpcaoFinalizacao.Location = new System.Drawing.Point(502, 32);
            this.cmbOpcaoFinalizacao.Name = "cmbOpcaoFinalizacao";
            this.cmbOpcaoFinalizacao.OpcaoFinalizacao_User = JalneRo.Comercial.Caixa.OpcaoFinalizacaoCaixaFiltro.QualquerOpcao;
            this.cmbOpcaoFinalizacao.ReadOnly_User = false;
            this.cmbOpcaoFinalizacao.Size = new System.Drawing.Size(205, 21);
            this.cmbOpcaoFinalizacao.TabIndex = 5;
            this.cmbOpcaoFinalizacao.ValueMember = "Key";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(499, 16);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(63, 13);
            this.labelDefault4.TabIndex = 4;
            this.labelDefault4.Text = "Finalização:";
            this.ttpRelVenda.SetToolTip(this.labelDefault4, "Opção de finalização");
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnFiltrar.Location = new System.Drawing.Point(713, 26);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 6;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // cmbTipoNegociacao
            // 
            this.cmbTipoNegociacao.AutoState_User = true;
            this.cmbTipoNegociacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoNegociacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNegociacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoNegociacao.EnabledAnteriorBusca = false;
            this.cmbTipoNegociacao.FormattingEnabled = true;
            this.cmbTipoNegociacao.Location = new System.Drawing.Point(321, 32);
            this.cmbTipoNegociacao.Name = "cmbTipoNegociacao";
            this.cmbTipoNegociacao.ReadOnly_User = false;
            this.cmbTipoNegociacao.Size = new System.Drawing.Size(175, 21);
            this.cmbTipoNegociacao.TabIndex = 3;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(318, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(90, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Tipo negociação:";
            this.ttpRelVenda.SetToolTip(this.labelDefault1, "Tipo de negociação filtrada");
            // 
            // uscPeriodo
            // 
            ((FenvoVex.Componentes.UserControlDefault)(this.uscPeriodo)).AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "yyyy";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            ((FenvoVex.Componentes.UserControlDefault)(this.uscPeriodo)).EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(6, 11);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(162, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // tbcVendas
            // 
            this.tbcVendas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcVendas.AutoState_User = true;
            this.tbcVendas.Controls.Add(this.tpTabela);
            this.tbcVendas.Controls.Add(this.tpGrafico);
            this.tbcVendas.EnabledAnteriorBusca = false;
            this.tbcVendas.Location = new System.Drawing.Point(5, 74);
            this.tbcVendas.Name = "tbcVendas";
            this.tbcVendas.SelectedIndex = 0;
            this.tbcVendas.Size = new System.Drawing.Size(797, 362);
            this.tbcVendas.TabIndex = 4;
            // 
            // tpTabela
            // 
            this.tpTabela.AutoState_User = true;
            this.tpTabela.BackColor = System.Drawing.Color.Transparent;
            this.tpTabela.Controls.Add(this.tbpTabelas);
            this.tpTabela.EnabledAnteriorBusca = false;
            this.tpTabela.Location = new System.Drawing.Point(4, 22);
            this.tpTabela.Name = "tpTabela";
            this.tpTabela.Padding = new System.Windows.Forms.Padding(3);
            this.tpTabela.Size = new System.Drawing.Size(789, 336);
            this.tpTabela.TabIndex = 0;
            this.tpTabela.Text = "Tabela";
            this.tpTabela.UseVisualStyleBackColor = true;
            // 
            // tbpTabelas
            // 
            this.tbpTabelas.AutoState_User = true;
            this.tbpTabelas.BackColor = System.Drawing.Color.Transparent;
            this.tbpTabelas.ColumnCount = 1;
            this.tbpTabelas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpTabelas.Controls.Add(this.labelDefault5, 0, 4);
            this.tbpTabelas.Controls.Add(this.labelDefault3, 0, 2);
            this.tbpTabelas.Controls.Add(this.panelDefault2, 0, 1);
            this.tbpTabelas.Controls.Add(this.panelDefault4, 0, 3);
            this.tbpTabelas.Controls.Add(this.panelDefault5, 0, 5);
            this.tbpTabelas.Controls.Add(this.lblTituloVendas, 0, 0);
            this.tbpTabelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpTabelas.EnabledAnteriorBusca = false;
            this.tbpTabelas.Location = new System.Drawing.Point(3, 3);
            this.tbpTabelas.Name = "tbpTabelas";
            this.tbpTabelas.RowCount = 6;
            this.tbpTabelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpTabelas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tbpTabelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpTabelas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpTabelas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpTabelas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tbpTabelas.Size = new System.Drawing.Size(783, 330);
            this.tbpTabelas.TabIndex = 5;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, 226);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(171, 13);
            this.labelDefault5.TabIndex = 7;
            this.labelDefault5.Text = "Transferências (Saídas - Entradas)";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(3, 123);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(193, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Entradas - Devoluções para fornecedor";
            // 
            // panelDefault2
            // 
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault2.Controls.Add(this.dtgVendas);
            this.panelDefault2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(3, 16);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(777, 104);
            this.panelDefault2.TabIndex = 1;
            // 
            // dtgVendas
            // 
            this.dtgVendas.AllowUserToAddRows = false;
            this.dtgVendas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgVendas.AllowUserToDeleteRows = false;
            this.dtgVendas.AllowUserToResizeColumns = false;
            this.dtgVendas.AllowUserToResizeRows = false;
            this.dtgVendas.AutoGenerateColumns = false;
            ((FenvoVex.Componentes.DataGridViewDefault)(this.dtgVendas)).AutoState_User = true;
            this.dtgVendas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgVendas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgVendas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            ((FenvoVex.Componentes.DataGridViewDefault)(this.dtgVendas)).CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVendas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgVendas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.anoDataGridViewTextBoxColumn,
            this.janeiroDataGridViewTextBoxColumn,
            this.fevereiroDataGridViewTextBoxColumn,
            this.marcoDataGridViewTextBoxColumn,
            this.abrilDataGridViewTextBoxColumn,
            this.maioDataGridViewTextBoxColumn,
            this.junhoDataGridViewTextBoxColumn,
            this.julhoDataGridViewTextBoxColumn,
            this.agostoDataGridViewTextBoxColumn,
            this.setembroDataGridViewTextBoxColumn,
            this.outubroDataGridViewTextBoxColumn,
            this.novembroDataGridViewTextBoxColumn,
            this.dezembroDataGridViewTextBoxColumn,
            this.totalDataGridViewTextBoxColumn});
            this.dtgVendas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgVendas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgVendas.DataSource = this.bdsVendas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVendas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgVendas.EnabledAnteriorBusca = false;
            this.dtgVendas.Location = new System.Drawing.Point(0, 0);
            this.dtgVendas.Name = "dtgVendas";
            this.dtgVendas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgVendas.RowHeadersVisible = false;
            this.dtgVendas.RowHeadersWidth = 25;
            this.dtgVendas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgVendas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgVendas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgVendas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgVendas.Size = new System.Drawing.Size(777, 104);
            this.dtgVendas.StandardTab = true;
            this.dtgVendas.TabIndex = 1;
            // 
            // anoDataGridViewTextBoxColumn
            // 
            this.anoDataGridViewTextBoxColumn.DataPropertyName = "Ano";
            this.anoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.anoDataGridViewTextBoxColumn.HeaderText = "Ano";
            this.anoDataGridViewTextBoxColumn.Name = "anoDataGridViewTextBoxColumn";
            this.anoDataGridViewTextBoxColumn.ReadOnly = true;
            this.anoDataGridViewTextBoxColumn.Width = 40;
            // 
            // janeiroDataGridViewTextBoxColumn
            // 
            this.janeiroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.janeiroDataGridViewTextBoxColumn.DataPropertyName = "Janeiro";
            this.janeiroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.janeiroDataGridViewTextBoxColumn.HeaderText = "Jan.";
            this.janeiroDataGridViewTextBoxColumn.Name = "janeiroDataGridViewTextBoxColumn";
            this.janeiroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fevereiroDataGridViewTextBoxColumn
            // 
            this.fevereiroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fevereiroDataGridViewTextBoxColumn.DataPropertyName = "Fevereiro";
            this.fevereiroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.fevereiroDataGridViewTextBoxColumn.HeaderText = "Fev.";
            this.fevereiroDataGridViewTextBoxColumn.Name = "fevereiroDataGridViewTextBoxColumn";
            this.fevereiroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // marcoDataGridViewTextBoxColumn
            // 
            this.marcoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.marcoDataGridViewTextBoxColumn.DataPropertyName = "Marco";
            this.marcoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.marcoDataGridViewTextBoxColumn.HeaderText = "Mar.";
            this.marcoDataGridViewTextBoxColumn.Name = "marcoDataGridViewTextBoxColumn";
            this.marcoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // abrilDataGridViewTextBoxColumn
            // 
            this.abrilDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.abrilDataGridViewTextBoxColumn.DataPropertyName = "Abril";
            this.abrilDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.abrilDataGridViewTextBoxColumn.HeaderText = "Abr.";
            this.abrilDataGridViewTextBoxColumn.Name = "abrilDataGridViewTextBoxColumn";
            this.abrilDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maioDataGridViewTextBoxColumn
            // 
            this.maioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.maioDataGridViewTextBoxColumn.DataPropertyName = "Maio";
            this.maioDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.maioDataGridViewTextBoxColumn.HeaderText = "Mai.";
            this.maioDataGridViewTextBoxColumn.Name = "maioDataGridViewTextBoxColumn";
            this.maioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // junhoDataGridViewTextBoxColumn
            // 
            this.junhoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.junhoDataGridViewTextBoxColumn.DataPropertyName = "Junho";
            this.junhoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.junhoDataGridViewTextBoxColumn.HeaderText = "Jun.";
            this.junhoDataGridViewTextBoxColumn.Name = "junhoDataGridViewTextBoxColumn";
            this.junhoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // julhoDataGridViewTextBoxColumn
            // 
            this.julhoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.julhoDataGridViewTextBoxColumn.DataPropertyName = "Julho";
            this.julhoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.julhoDataGridViewTextBoxColumn.HeaderText = "Jul.";
            this.julhoDataGridViewTextBoxColumn.Name = "julhoDataGridViewTextBoxColumn";
            this.julhoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // agostoDataGridViewTextBoxColumn
            // 
            this.agostoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.agostoDataGridViewTextBoxColumn.DataPropertyName = "Agosto";
            this.agostoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.agostoDataGridViewTextBoxColumn.HeaderText = "Ago.";
            this.agostoDataGridViewTextBoxColumn.Name = "agostoDataGridViewTextBoxColumn";
            this.agostoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // setembroDataGridViewTextBoxColumn
            // 
            this.setembroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.setembroDataGridViewTextBoxColumn.DataPropertyName = "Setembro";
            this.setembroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.setembroDataGridViewTextBoxColumn.HeaderText = "Set.";
            this.setembroDataGridViewTextBoxColumn.Name = "setembroDataGridViewTextBoxColumn";
            this.setembroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // outubroDataGridViewTextBoxColumn
            // 
            this.outubroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.outubroDataGridViewTextBoxColumn.DataPropertyName = "Outubro";
            this.outubroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.outubroDataGridViewTextBoxColumn.HeaderText = "Out.";
            this.outubroDataGridViewTextBoxColumn.Name = "outubroDataGridViewTextBoxColumn";
            this.outubroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // novembroDataGridViewTextBoxColumn
            // 
            this.novembroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.novembroDataGridViewTextBoxColumn.DataPropertyName = "Novembro";
            this.novembroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.novembroDataGridViewTextBoxColumn.HeaderText = "Nov.";
            this.novembroDataGridViewTextBoxColumn.Name = "novembroDataGridViewTextBoxColumn";
            this.novembroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dezembroDataGridViewTextBoxColumn
            // 
            this.dezembroDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dezembroDataGridViewTextBoxColumn.DataPropertyName = "Dezembro";
            this.dezembroDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dezembroDataGridViewTextBoxColumn.HeaderText = "Dez.";
            this.dezembroDataGridViewTextBoxColumn.Name = "dezembroDataGridViewTextBoxColumn";
            this.dezembroDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalDataGridViewTextBoxColumn
            // 
            this.totalDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.totalDataGridViewTextBoxColumn.DataPropertyName = "Total";
            this.totalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.totalDataGridViewTextBoxColumn.FillWeight = 120F;
            this.totalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.totalDataGridViewTextBoxColumn.Name = "totalDataGridViewTextBoxColumn";
            this.totalDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsVendas
            // 
            this.bdsVendas.DataSource = typeof(IRelVenda);
            this.bdsVendas.SupportsSorting_User = true;
            // 
            // panelDefault4
            // 
            this.panelDefault4.AutoState_User = true;
            this.panelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault4.Controls.Add(this.dtgEntradas);
            this.panelDefault4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault4.EnabledAnteriorBusca = false;
            this.panelDefault4.Location = new System.Drawing.Point(3, 139);
            this.panelDefault4.Name = "panelDefault4";
            this.panelDefault4.Size = new System.Drawing.Size(777, 84);
            this.panelDefault4.TabIndex = 3;
            // 
            // dtgEntradas
            // 
            this.dtgEntradas.AllowUserToAddRows = false;
            this.dtgEntradas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgEntradas.AllowUserToDeleteRows = false;
            this.dtgEntradas.AllowUserToResizeColumns = false;
            this.dtgEntradas.AllowUserToResizeRows = false;
            this.dtgEntradas.AutoGenerateColumns = false;
            ((FenvoVex.Componentes.DataGridViewDefault)(this.dtgEntradas)).AutoState_User = true;
            this.dtgEntradas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgEntradas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEntradas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            ((FenvoVex.Componentes.DataGridViewDefault)(this.dtgEntradas)).CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEntradas.ColumnHeadersVisible = false;
            this.dtgEntradas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.anoDataGridViewTextBoxColumn1,
            this.janeiroDataGridViewTextBoxColumn1,
            this.fevereiroDataGridViewTextBoxColumn1,
            this.marcoDataGridViewTextBoxColumn1,
            this.abrilDataGridViewTextBoxColumn1,
            this.maioDataGridViewTextBoxColumn1,
            this.junhoDataGridViewTextBoxColumn1,
            this.julhoDataGridViewTextBoxColumn1,
            this.agostoDataGridViewTextBoxColumn1,
            this.setembroDataGridViewTextBoxColumn1,
            this.outubroDataGridViewTextBoxColumn1,
            this.novembroDataGridViewTextBoxColumn1,
            this.dezembroDataGridViewTextBoxColumn1,
            this.totalDataGridViewTextBoxColumn1});
            this.dtgEntradas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgEntradas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgEntradas.DataSource = this.bdsEntradas;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEntradas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgEntradas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgEntradas.EnabledAnteriorBusca = false;
            this.dtgEntradas.Location = new System.Drawing.Point(0, 0);
            this.dtgEntradas.Name = "dtgEntradas";
            this.dtgEntradas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEntradas.RowHeadersVisible = false;
            this.dtgEntradas.RowHeadersWidth = 25;
            this.dtgEntradas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgEntradas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgEntradas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgEntradas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgEntradas.Size = new System.Drawing.Size(777, 84);
            this.dtgEntradas.StandardTab = true;
            this.dtgEntradas.TabIndex = 3;
            // 
            // anoDataGridViewTextBoxColumn1
            // 
            this.anoDataGridViewTextBoxColumn1.DataPropertyName = "Ano";
            this.anoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.anoDataGridViewTextBoxColumn1.HeaderText = "Ano";
            this.anoDataGridViewTextBoxColumn1.Name = "anoDataGridViewTextBoxColumn1";
            this.anoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.anoDataGridViewTextBoxColumn1.Width = 40;
            // 
            // janeiroDataGridViewTextBoxColumn1
            // 
            this.janeiroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.janeiroDataGridViewTextBoxColumn1.DataPropertyName = "Janeiro";
            this.janeiroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.janeiroDataGridViewTextBoxColumn1.HeaderText = "Jan.";
            this.janeiroDataGridViewTextBoxColumn1.Name = "janeiroDataGridViewTextBoxColumn1";
            this.janeiroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // fevereiroDataGridViewTextBoxColumn1
            // 
            this.fevereiroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fevereiroDataGridViewTextBoxColumn1.DataPropertyName = "Fevereiro";
            this.fevereiroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.fevereiroDataGridViewTextBoxColumn1.HeaderText = "Fev.";
            this.fevereiroDataGridViewTextBoxColumn1.Name = "fevereiroDataGridViewTextBoxColumn1";
            this.fevereiroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // marcoDataGridViewTextBoxColumn1
            // 
            this.marcoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.marcoDataGridViewTextBoxColumn1.DataPropertyName = "Marco";
            this.marcoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.marcoDataGridViewTextBoxColumn1.HeaderText = "Mar.";
            this.marcoDataGridViewTextBoxColumn1.Name = "marcoDataGridViewTextBoxColumn1";
            this.marcoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // abrilDataGridViewTextBoxColumn1
            // 
            this.abrilDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.abrilDataGridViewTextBoxColumn1.DataPropertyName = "Abril";
            this.abrilDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.abrilDataGridViewTextBoxColumn1.HeaderText = "Abr.";
            this.abrilDataGridViewTextBoxColumn1.Name = "abrilDataGridViewTextBoxColumn1";
            this.abrilDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // maioDataGridViewTextBoxColumn1
            // 
            this.maioDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.maioDataGridViewTextBoxColumn1.DataPropertyName = "Maio";
            this.maioDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.maioDataGridViewTextBoxColumn1.HeaderText = "Mai.";
            this.maioDataGridViewTextBoxColumn1.Name = "maioDataGridViewTextBoxColumn1";
            this.maioDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // junhoDataGridViewTextBoxColumn1
            // 
            this.junhoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.junhoDataGridViewTextBoxColumn1.DataPropertyName = "Junho";
            this.junhoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.junhoDataGridViewTextBoxColumn1.HeaderText = "Jun.";
            this.junhoDataGridViewTextBoxColumn1.Name = "junhoDataGridViewTextBoxColumn1";
            this.junhoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // julhoDataGridViewTextBoxColumn1
            // 
            this.julhoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.julhoDataGridViewTextBoxColumn1.DataPropertyName = "Julho";
            this.julhoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.julhoDataGridViewTextBoxColumn1.HeaderText = "Jul.";
            this.julhoDataGridViewTextBoxColumn1.Name = "julhoDataGridViewTextBoxColumn1";
            this.julhoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // agostoDataGridViewTextBoxColumn1
            // 
            this.agostoDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.agostoDataGridViewTextBoxColumn1.DataPropertyName = "Agosto";
            this.agostoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.agostoDataGridViewTextBoxColumn1.HeaderText = "Ago.";
            this.agostoDataGridViewTextBoxColumn1.Name = "agostoDataGridViewTextBoxColumn1";
            this.agostoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // setembroDataGridViewTextBoxColumn1
            // 
            this.setembroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.setembroDataGridViewTextBoxColumn1.DataPropertyName = "Setembro";
            this.setembroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.setembroDataGridViewTextBoxColumn1.HeaderText = "Set.";
            this.setembroDataGridViewTextBoxColumn1.Name = "setembroDataGridViewTextBoxColumn1";
            this.setembroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // outubroDataGridViewTextBoxColumn1
            // 
            this.outubroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.outubroDataGridViewTextBoxColumn1.DataPropertyName = "Outubro";
            this.outubroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.outubroDataGridViewTextBoxColumn1.HeaderText = "Out.";
            this.outubroDataGridViewTextBoxColumn1.Name = "outubroDataGridViewTextBoxColumn1";
            this.outubroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // novembroDataGridViewTextBoxColumn1
            // 
            this.novembroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.novembroDataGridViewTextBoxColumn1.DataPropertyName = "Novembro";
            this.novembroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.novembroDataGridViewTextBoxColumn1.HeaderText = "Nov.";
            this.novembroDataGridViewTextBoxColumn1.Name = "novembroDataGridViewTextBoxColumn1";
            this.novembroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dezembroDataGridViewTextBoxColumn1
            // 
            this.dezembroDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dezembroDataGridViewTextBoxColumn1.DataPropertyName = "Dezembro";
            this.dezembroDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.dezembroDataGridViewTextBoxColumn1.HeaderText = "Dez.";
            this.dezembroDataGridViewTextBoxColumn1.Name = "dezembroDataGridViewTextBoxColumn1";
            this.dezembroDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // totalDataGridViewTextBoxColumn1
            // 
            this.totalDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.totalDataGridViewTextBoxColumn1.DataPropertyName = "Total";
            this.totalDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.totalDataGridViewTextBoxColumn1.FillWeight = 120F;
            this.totalDataGridViewTextBoxColumn1.HeaderText = "Total";
            this.totalDataGridViewTextBoxColumn1.Name = "totalDataGridViewTextBoxColumn1";
            this.totalDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // bdsEntradas
            // 
            this.bdsEntradas.DataSource = typeof(IRelVenda);
            this.bdsEntradas.SupportsSorting_User = true;
            // 
            // panelDefault5
            // 
            this.panelDefault5.AutoState_User = true;
            this.panelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault5.Controls.Add(this.dtgTransferencias);
            this.panelDefault5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault5.EnabledAnteriorBusca = false;
            this.panelDefault5.Location = new System.Drawing.Point(3, 242);
            this.panelDefault5.Name = "panelDefault5";
            this.panelDefault5.Size = new System.Drawing.Size(777, 85);
            this.panelDefault5.TabIndex = 4;
            // 
            // dtgTransferencias
            // 
            this.dtgTransferencias.AllowUserToAddRows = false;
            this.dtgTransferencias.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTransferencias.AllowUserToDeleteRows = false;
            this.dtgTransferencias.AllowUserToResizeColumns = false;
            this.dtgTransferencias.AllowUserToResizeRows = false;
            this.dtgTransferencias.AutoGenerateColumns = false;
            ((FenvoVex.Componentes.DataGridViewDefault)(this.dtgTransferencias)).AutoState_User = true;
            this.dtgTransferencias.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTransferencias.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTransferencias.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            ((FenvoVex.Componentes.DataGridViewDefault)(this.dtgTransferencias)).CmsConfigVisibleColumns = null;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTransferencias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgTransferencias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTransferencias.ColumnHeadersVisible = false;
            this.dtgTransferencias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault3,
            this.dataGridViewTextBoxColumnDefault4,
            this.dataGridViewTextBoxColumnDefault5,
            this.dataGridViewTextBoxColumnDefault6,
            this.dataGridViewTextBoxColumnDefault7,
            this.dataGridViewTextBoxColumnDefault8,
            this.dataGridViewTextBoxColumnDefault9,
            this.dataGridViewTextBoxColumnDefault10,
            this.dataGridViewTextBoxColumnDefault11,
            this.dataGridViewTextBoxColumnDefault12,
            this.dataGridViewTextBoxColumnDefault13,
            this.dataGridViewTextBoxColumnDefault14});
            this.dtgTransferencias.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTransferencias.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTransferencias.DataSource = this.bdsTransferencias;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTransferencias.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgTransferencias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgTransferencias.EnabledAnteriorBusca = false;
            this.dtgTransferencias.Location = new System.Drawing.Point(0, 0);
            this.dtgTransferencias.Name = "dtgTransferencias";
            this.dtgTransferencias.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTransferencias.RowHeadersVisible = false;
            this.dtgTransferencias.RowHeadersWidth = 25;
            this.dtgTransferencias.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTransferencias.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTransferencias.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTransferencias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgTransferencias.Size = new System.Drawing.Size(777, 85);
            this.dtgTransferencias.StandardTab = true;
            this.dtgTransferencias.TabIndex = 4;
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "Ano";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Ano";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Width = 40;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "Janeiro";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Jan.";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "Fevereiro";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Fev.";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "Marco";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "Mar.";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            this.dataGridViewTextBoxColumnDefault5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault5.DataPropertyName = "Abril";
            this.dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault5.HeaderText = "Abr.";
            this.dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            this.dataGridViewTextBoxColumnDefault5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "Maio";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "Mai.";
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault7
            // 
            this.dataGridViewTextBoxColumnDefault7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault7.DataPropertyName = "Junho";
            this.dataGridViewTextBoxColumnDefault7.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault7.HeaderText = "Jun.";
            this.dataGridViewTextBoxColumnDefault7.Name = "dataGridViewTextBoxColumnDefault7";
            this.dataGridViewTextBoxColumnDefault7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault8
            // 
            this.dataGridViewTextBoxColumnDefault8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault8.DataPropertyName = "Julho";
            this.dataGridViewTextBoxColumnDefault8.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault8.HeaderText = "Jul.";
            this.dataGridViewTextBoxColumnDefault8.Name = "dataGridViewTextBoxColumnDefault8";
            this.dataGridViewTextBoxColumnDefault8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault9
            // 
            this.dataGridViewTextBoxColumnDefault9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault9.DataPropertyName = "Agosto";
            this.dataGridViewTextBoxColumnDefault9.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault9.HeaderText = "Ago.";
            this.dataGridViewTextBoxColumnDefault9.Name = "dataGridViewTextBoxColumnDefault9";
            this.dataGridViewTextBoxColumnDefault9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault10
            // 
            this.dataGridViewTextBoxColumnDefault10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault10.DataPropertyName = "Setembro";
            this.dataGridViewTextBoxColumnDefault10.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault10.HeaderText = "Set.";
            this.dataGridViewTextBoxColumnDefault10.Name = "dataGridViewTextBoxColumnDefault10";
            this.dataGridViewTextBoxColumnDefault10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault11
            // 
            this.dataGridViewTextBoxColumnDefault11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault11.DataPropertyName = "Outubro";
            this.dataGridViewTextBoxColumnDefault11.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault11.HeaderText = "Out.";
            this.dataGridViewTextBoxColumnDefault11.Name = "dataGridViewTextBoxColumnDefault11";
            this.dataGridViewTextBoxColumnDefault11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault12
            // 
            this.dataGridViewTextBoxColumnDefault12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault12.DataPropertyName = "Novembro";
            this.dataGridViewTextBoxColumnDefault12.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault12.HeaderText = "Nov.";
            this.dataGridViewTextBoxColumnDefault12.Name = "dataGridViewTextBoxColumnDefault12";
            this.dataGridViewTextBoxColumnDefault12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault13
            // 
            this.dataGridViewTextBoxColumnDefault13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault13.DataPropertyName = "Dezembro";
            this.dataGridViewTextBoxColumnDefault13.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault13.HeaderText = "Dez.";
            this.dataGridViewTextBoxColumnDefault13.Name = "dataGridViewTextBoxColumnDefault13";
            this.dataGridViewTextBoxColumnDefault13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumnDefault14
            // 
            this.dataGridViewTextBoxColumnDefault14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault14.DataPropertyName = "Total";
            this.dataGridViewTextBoxColumnDefault14.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault14.FillWeight = 120F;
            this.dataGridViewTextBoxColumnDefault14.HeaderText = "Total";
            this.dataGridViewTextBoxColumnDefault14.Name = "dataGridViewTextBoxColumnDefault14";
            this.dataGridViewTextBoxColumnDefault14.ReadOnly = true;
            // 
            // bdsTransferencias
            // 
            this.bdsTransferencias.DataSource = typeof(IRelVenda);
            this.bdsTransferencias.SupportsSorting_User = true;
            // 
            // lblTituloVendas
            // 
            this.lblTituloVendas.AutoSize = true;
            this.lblTituloVendas.AutoState_User = true;
            this.lblTituloVendas.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloVendas.EnabledAnteriorBusca = false;
            this.lblTituloVendas.Location = new System.Drawing.Point(3, 0);
            this.lblTituloVendas.Name = "lblTituloVendas";
            this.lblTituloVendas.Size = new System.Drawing.Size(158, 13);
            this.lblTituloVendas.TabIndex = 5;
            this.lblTituloVendas.Text = "Vendas - Devoluções de cliente";
            // 
            // tpGrafico
            // 
            this.tpGrafico.AutoState_User = true;
            this.tpGrafico.BackColor = System.Drawing.Color.Transparent;
            this.tpGrafico.Controls.Add(this.rpvVendasGrafico);
            this.tpGrafico.EnabledAnteriorBusca = false;
            this.tpGrafico.Location = new System.Drawing.Point(4, 22);
            this.tpGrafico.Name = "tpGrafico";
            this.tpGrafico.Padding = new System.Windows.Forms.Padding(3);
            this.tpGrafico.Size = new System.Drawing.Size(789, 336);
            this.tpGrafico.TabIndex = 1;
            this.tpGrafico.Text = "Gráfico";
            this.tpGrafico.UseVisualStyleBackColor = true;
            // 
            // rpvVendasGrafico
            // 
            this.rpvVendasGrafico.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rpvVendasGrafico.AutoState_User = false;
            this.rpvVendasGrafico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvVendasGrafico.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsVendaGrafico";
            reportDataSource1.Value = this.bdsVendaGrafico;
            reportDataSource2.Name = "dsCompraGrafico";
            reportDataSource2.Value = this.bdsEntradaGrafico;
            reportDataSource3.Name = "dsTransferenciaGrafico";
            reportDataSource3.Value = this.bdsTransferenciaGrafico;
            this.rpvVendasGrafico.LocalReport.DataSources.Add(reportDataSource1);
            this.rpvVendasGrafico.LocalReport.DataSources.Add(reportDataSource2);
            this.rpvVendasGrafico.LocalReport.DataSources.Add(reportDataSource3);
            this.rpvVendasGrafico.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Venda.Ano.RepRelVenda.rdlc";
            this.rpvVendasGrafico.Location = new System.Drawing.Point(3, 3);
            this.rpvVendasGrafico.Name = "rpvVendasGrafico";
            this.rpvVendasGrafico.ShowFindControls = false;
            this.rpvVendasGrafico.ShowRefreshButton = false;
            this.rpvVendasGrafico.ShowStopButton = false;
            this.rpvVendasGrafico.Size = new System.Drawing.Size(783, 330);
            this.rpvVendasGrafico.TabIndex = 0;
            this.rpvVendasGrafico.TabStop = false;
            // 
            // rdbValorOuQtd
            // 
            this.rdbValorOuQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbValorOuQtd.AutoSize = true;
            this.rdbValorOuQtd.AutoState_User = true;
            this.rdbValorOuQtd.BackColor = System.Drawing.Color.Transparent;
            this.rdbValorOuQtd.EnabledAnteriorBusca = false;
            this.rdbValorOuQtd.Location = new System.Drawing.Point(733, 74);
            this.rdbValorOuQtd.Name = "rdbValorOuQtd";
            this.rdbValorOuQtd.Size = new System.Drawing.Size(66, 17);
            this.rdbValorOuQtd.TabIndex = 3;
            this.rdbValorOuQtd.Text = "Valor R$";
            this.rdbValorOuQtd.UseVisualStyleBackColor = false;
            // 
            // rdbQtdOuValor
            // 
            this.rdbQtdOuValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbQtdOuValor.AutoSize = true;
            this.rdbQtdOuValor.AutoState_User = true;
            this.rdbQtdOuValor.BackColor = System.Drawing.Color.Transparent;
            this.rdbQtdOuValor.Checked = true;
            this.rdbQtdOuValor.EnabledAnteriorBusca = false;
            this.rdbQtdOuValor.Location = new System.Drawing.Point(647, 74);
            this.rdbQtdOuValor.Name = "rdbQtdOuValor";
            this.rdbQtdOuValor.Size = new System.Drawing.Size(80, 17);
            this.rdbQtdOuValor.TabIndex = 2;
            this.rdbQtdOuValor.TabStop = true;
            this.rdbQtdOuValor.Text = "Quantidade";
            this.rdbQtdOuValor.UseVisualStyleBackColor = false;
            this.rdbQtdOuValor.CheckedChanged += new System.EventHandler(this.rdbQtdOuValor_CheckedChanged);
            // 
            // lblExibirEm
            // 
            this.lblExibirEm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExibirEm.AutoSize = true;
            this.lblExibirEm.AutoState_User = true;
            this.lblExibirEm.BackColor = System.Drawing.Color.Transparent;
            this.lblExibirEm.EnabledAnteriorBusca = false;
            this.lblExibirEm.Location = new System.Drawing.Point(589, 76);
            this.lblExibirEm.Name = "lblExibirEm";
            this.lblExibirEm.Size = new System.Drawing.Size(52, 13);
            this.lblExibirEm.TabIndex = 1;
            this.lblExibirEm.Text = "Exibir em:";
            // 
            // lblAvisoExibicaoValor
            // 
            this.lblAvisoExibicaoValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAvisoExibicaoValor.AutoSize = true;
            this.lblAvisoExibicaoValor.AutoState_User = true;
            this.lblAvisoExibicaoValor.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoExibicaoValor.EnabledAnteriorBusca = false;
            this.lblAvisoExibicaoValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvisoExibicaoValor.Location = new System.Drawing.Point(6, 466);
            this.lblAvisoExibicaoValor.Name = "lblAvisoExibicaoValor";
            this.lblAvisoExibicaoValor.Size = new System.Drawing.Size(481, 13);
            this.lblAvisoExibicaoValor.TabIndex = 18;
            this.lblAvisoExibicaoValor.Tag = "";
            this.lblAvisoExibicaoValor.Text = "* As devoluções para fornecedor e as tranferências não são consideradas na exibição em \"Valor R$\" ";
            this.lblAvisoExibicaoValor.Visible = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new System.Drawing.Point(6, 453);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(315, 13);
            this.labelDefault2.TabIndex = 19;
            this.labelDefault2.Tag = "";
            this.labelDefault2.Text = "* Transferências recebidas não confirmadas não são consideradas";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault6.Location = new System.Drawing.Point(6, 439);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(204, 13);
            this.labelDefault6.TabIndex = 20;
            this.labelDefault6.Tag = "";
            this.labelDefault6.Text = "* O relatório considera produtos e serviços";
            // 
            // FrmRelVenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 483);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.lblAvisoExibicaoValor);
            this.Controls.Add(this.rdbQtdOuValor);
            this.Controls.Add(this.lblExibirEm);
            this.Controls.Add(this.rdbValorOuQtd);
            this.Controls.Add(this.tbcVendas);
            this.Controls.Add(this.grbFiltros);
            this.MinimumSize = new System.Drawing.Size(821, 522);
            this.Name = "FrmRelVenda";
            this.Text = "Relatório de Vendas por Ano";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRelVenda_KeyDown);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grbFiltros, 0);
            this.Controls.SetChildIndex(this.tbcVendas, 0);
            this.Controls.SetChildIndex(this.rdbValorOuQtd, 0);
            this.Controls.SetChildIndex(this.lblExibirEm, 0);
            this.Controls.SetChildIndex(this.rdbQtdOuValor, 0);
            this.Controls.SetChildIndex(this.lblAvisoExibicaoValor, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradaGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaGrafico)).EndInit();
            this.grbFiltros.ResumeLayout(false);
            this.grbFiltros.PerformLayout();
            this.tbcVendas.ResumeLayout(false);
            this.tpTabela.ResumeLayout(false);
            this.tbpTabelas.ResumeLayout(false);
            this.tbpTabelas.PerformLayout();
            this.panelDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendas)).EndInit();
            this.panelDefault4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntradas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntradas)).EndInit();
            this.panelDefault5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransferencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferencias)).EndInit();
            this.tpGrafico.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault grbFiltros;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoNegociacao;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.TabControlDefault tbcVendas;
        private FenvoVex.Componentes.TabPageDefault tpTabela;
        private FenvoVex.Componentes.TabPageDefault tpGrafico;
        private FenvoVex.Componentes.DataGridViewChange dtgEntradas;
        private FenvoVex.Componentes.DataGridViewChange dtgVendas;
        private FenvoVex.Componentes.RadioButtonDefault rdbValorOuQtd;
        private FenvoVex.Componentes.RadioButtonDefault rdbQtdOuValor;
        private FenvoVex.Componentes.LabelDefault lblExibirEm;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendas;
        private FenvoVex.Componentes.BindingSourceDefault bdsEntradas;
        private FenvoVex.Componentes.ReportViewerDefault rpvVendasGrafico;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendaGrafico;
        private FenvoVex.Componentes.BindingSourceDefault bdsEntradaGrafico;
        private FenvoVex.Componentes.ToolTipDefault ttpRelVenda;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private JalneRo.Padroes.Componentes.ComboBoxOpcaoFinalizacao cmbOpcaoFinalizacao;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutos;
        private FenvoVex.Componentes.TableLayoutPanelDefault tbpTabelas;
        private FenvoVex.Componentes.DataGridViewChange dtgTransferencias;
        private FenvoVex.Componentes.PanelDefault panelDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsTransferencias;
        private FenvoVex.Componentes.PanelDefault panelDefault4;
        private FenvoVex.Componentes.PanelDefault panelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault lblTituloVendas;
        private FenvoVex.Componentes.LabelDefault lblAvisoExibicaoValor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault anoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault janeiroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault fevereiroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault marcoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault abrilDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault maioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault junhoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault julhoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault agostoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault setembroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault outubroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault novembroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dezembroDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault totalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault anoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault janeiroDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault fevereiroDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault marcoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault abrilDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault maioDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault junhoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault julhoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault agostoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault setembroDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault outubroDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault novembroDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dezembroDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault totalDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault3;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault4;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault5;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault6;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault7;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault8;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault9;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault10;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault11;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault12;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault13;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault14;
        private FenvoVex.Componentes.BindingSourceDefault bdsTransferenciaGrafico;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
    }
}
