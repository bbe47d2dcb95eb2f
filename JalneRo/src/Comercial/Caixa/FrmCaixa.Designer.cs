namespace JalneRo.Comercial.Caixa
{
    partial class FrmCaixa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCaixa));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsCaixa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dtgParcelas = new FenvoVex.Componentes.DataGridViewChange();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SimboloMoeda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.formaPagamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataVencimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsParcelas = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmBoleto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDinheiro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCartaoCredito = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmCheque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmNotaPromissoria = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmPix = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmInformacoesAdicionais = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault4 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmSelecionarCartoesParcela = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAplicarParaTodos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAplicarDiaVencimentoParaTodos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsParcelas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpCaixa = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.gbxTotal = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAvisoAmbienteHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.pnlFormasPagamento = new FenvoVex.Componentes.PanelDefault();
            this.lnkTituloCondicaoPagamento = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblCondicaoPagamento = new FenvoVex.Componentes.LabelDefault();
            this.lnkTituloTroco = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblTituloTotalPago = new FenvoVex.Componentes.LabelDefault();
            this.lblTituloTroco = new FenvoVex.Componentes.LabelDefault();
            this.lblTotalPago = new FenvoVex.Componentes.LabelDefault();
            this.lblTroco = new FenvoVex.Componentes.LabelDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.sspCaixa = new FenvoVex.Componentes.StatusStripDefault();
            this.lblCliente = new FenvoVex.Componentes.ToolStripStatusLabelDefault();
            this.tsbCliente = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmBuscarCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmVisualizarCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLimparCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmNovoCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAlterarDadosCliente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault3 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmParticipante = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault5 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmEnderecoEntrega = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmClienteNaoCadastrado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbOpcoes = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmDanfeNFCeResumido = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEntregaDomicilio = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tss1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmContingenciaOffline = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tss2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmAlterarMoeda = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault6 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmSalvar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault7 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmSair = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.ttpAutTef = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.sstOpcoes = new FenvoVex.Componentes.StatusStripDefault();
            this.lblFormasPagamento = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.dtgOpcoesSaida = new FenvoVex.Componentes.DataGridViewChange();
            this.Column1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOpcoesSaida = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmInformarVencimentoCheque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.lblTituloOpcoesSaida = new FenvoVex.Componentes.LabelDefault();
            this.lnkAtalhosFormasPagamento = new FenvoVex.Componentes.LinkLabelDefault();
            this.dtgCondicoesPagamento = new FenvoVex.Componentes.DataGridViewChange();
            this.Display = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Resumo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCondicoesPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.inativoDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.possuiEntradaDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.numeroParcelasDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.diasPrimeiraParcelaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.tipoPagamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lblTituloCondicoesPagamento = new FenvoVex.Componentes.LabelDefault();
            this.pnlCondicoesPagamento = new FenvoVex.Componentes.PanelDefault();
            this.lnkTituloEntrada = new FenvoVex.Componentes.LinkLabelDefault();
            this.lblValorEntrada = new FenvoVex.Componentes.LabelDefault();
            this.bdsMoeda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).BeginInit();
            this.cmsParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).BeginInit();
            this.gbxTotal.SuspendLayout();
            this.pnlFormasPagamento.SuspendLayout();
            this.sspCaixa.SuspendLayout();
            this.sstOpcoes.SuspendLayout();
            this.panelDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoesSaida)).BeginInit();
            this.cmsOpcoesSaida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCondicoesPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondicoesPagamento)).BeginInit();
            this.pnlCondicoesPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMoeda)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDefault.Location = new System.Drawing.Point(1, 381);
            this.pnlDefault.Size = new System.Drawing.Size(1402, 30);
            this.pnlDefault.TabIndex = 6;
            // 
            // bdsCaixa
            // 
            this.bdsCaixa.DataSource = typeof(ClsCaixaFull);
            this.bdsCaixa.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "ValorTotalNegociacaoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault2.Location = new System.Drawing.Point(6, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(455, 39);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "R$ 9.000.000,00";
            this.labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtgParcelas
            // 
            this.dtgParcelas.AllowUserToAddRows = false;
            this.dtgParcelas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgParcelas.AllowUserToResizeRows = false;
            this.dtgParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParcelas.AutoGenerateColumns = false;
            this.dtgParcelas.AutoState_User = true;
            this.dtgParcelas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgParcelas.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgParcelas.Border_User = false;
            this.dtgParcelas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgParcelas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgParcelas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgParcelas.CmsConfigVisibleColumns = null;
            this.dtgParcelas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParcelas.ColumnHeadersVisible = false;
            this.dtgParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valorDataGridViewTextBoxColumn,
            this.SimboloMoeda,
            this.formaPagamentoDataGridViewTextBoxColumn,
            this.dataVencimentoDataGridViewTextBoxColumn});
            this.dtgParcelas.ContextMenuStrip = this.cmsParcelas;
            this.dtgParcelas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgParcelas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgParcelas.DataSource = this.bdsParcelas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParcelas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgParcelas.DesabilitarCoresPadroes_User = true;
            this.dtgParcelas.EnabledAnteriorBusca = false;
            this.dtgParcelas.Location = new System.Drawing.Point(0, 0);
            this.dtgParcelas.MultiSelect = false;
            this.dtgParcelas.Name = "dtgParcelas";
            this.dtgParcelas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgParcelas.RowHeadersVisible = false;
            this.dtgParcelas.RowHeadersWidth = 25;
            this.dtgParcelas.RowTemplate.Height = 36;
            this.dtgParcelas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgParcelas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgParcelas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgParcelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgParcelas.Size = new System.Drawing.Size(455, 216);
            this.dtgParcelas.StandardTab = true;
            this.dtgParcelas.TabIndex = 0;
            this.dtgParcelas.AddNewItem_User += new System.EventHandler(this.dtgParcelas_AddNewItem_User);
            this.dtgParcelas.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgParcelas_RowRemoving_User);
            this.dtgParcelas.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dtgParcelas_CellBeginEdit);
            this.dtgParcelas.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellEndEdit);
            this.dtgParcelas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcelas_CellValueChanged);
            this.dtgParcelas.CurrentCellChanged += new System.EventHandler(this.dtgParcelas_CurrentCellChanged);
            this.dtgParcelas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dtgParcelas_EditingControlShowing);
            this.dtgParcelas.Sorted += new System.EventHandler(this.dtgParcelas_Sorted);
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "ValorByMoeda";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.Frozen = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.MinimumWidth = 130;
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Width = 130;
            // 
            // SimboloMoeda
            // 
            this.SimboloMoeda.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SimboloMoeda.DataPropertyName = "SimboloMoeda";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SimboloMoeda.DefaultCellStyle = dataGridViewCellStyle4;
            this.SimboloMoeda.ExportarParaExcel = true;
            this.SimboloMoeda.Frozen = true;
            this.SimboloMoeda.HeaderText = "Moeda";
            this.SimboloMoeda.Name = "SimboloMoeda";
            this.SimboloMoeda.ReadOnly = true;
            this.SimboloMoeda.Width = 5;
            // 
            // formaPagamentoDataGridViewTextBoxColumn
            // 
            this.formaPagamentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.formaPagamentoDataGridViewTextBoxColumn.DataPropertyName = "FormaPagamentoDisplay";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.formaPagamentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.formaPagamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.formaPagamentoDataGridViewTextBoxColumn.HeaderText = "Forma de pagamento";
            this.formaPagamentoDataGridViewTextBoxColumn.Name = "formaPagamentoDataGridViewTextBoxColumn";
            this.formaPagamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.formaPagamentoDataGridViewTextBoxColumn.ToolTipText = "Forma de pagamento";
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimentoDisplay";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataVencimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataVencimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.ToolTipText = "Data de vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 120;
            // 
            // cmsParcelas
            // 
            this.cmsParcelas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBoleto,
            this.tsmDinheiro,
            this.tsmCartaoCredito,
            this.tsmCheque,
            this.tsmNotaPromissoria,
            this.tsmPix,
            this.toolStripSeparatorDefault1,
            this.tsmInformacoesAdicionais,
            this.toolStripSeparatorDefault4,
            this.tsmSelecionarCartoesParcela,
            this.tsmAplicarParaTodos,
            this.tsmAplicarDiaVencimentoParaTodos});
            this.cmsParcelas.Name = "cmsFormaPagamento";
            this.cmsParcelas.Size = new System.Drawing.Size(313, 264);
            this.cmsParcelas.Opening += new System.ComponentModel.CancelEventHandler(this.cmsParcelas_Opening);
            // 
            // tsmBoleto
            // 
            this.tsmBoleto.Name = "tsmBoleto";
            this.tsmBoleto.Size = new System.Drawing.Size(312, 22);
            this.tsmBoleto.Text = "&Boleto";
            this.tsmBoleto.Click += new System.EventHandler(this.tsmBoleto_Click);
            // 
            // tsmDinheiro
            // 
            this.tsmDinheiro.Name = "tsmDinheiro";
            this.tsmDinheiro.Size = new System.Drawing.Size(312, 22);
            this.tsmDinheiro.Text = "&Dinheiro";
            this.tsmDinheiro.Click += new System.EventHandler(this.tsmDinheiro_Click);
            // 
            // tsmCartaoCredito
            // 
            this.tsmCartaoCredito.Name = "tsmCartaoCredito";
            this.tsmCartaoCredito.Size = new System.Drawing.Size(312, 22);
            this.tsmCartaoCredito.Text = "&Cartão";
            this.tsmCartaoCredito.Click += new System.EventHandler(this.tsmCartaoCredito_Click);
            // 
            // tsmCheque
            // 
            this.tsmCheque.Name = "tsmCheque";
            this.tsmCheque.Size = new System.Drawing.Size(312, 22);
            this.tsmCheque.Text = "C&heque";
            this.tsmCheque.Click += new System.EventHandler(this.tsmCheque_Click);
            // 
            // tsmNotaPromissoria
            // 
            this.tsmNotaPromissoria.Name = "tsmNotaPromissoria";
            this.tsmNotaPromissoria.Size = new System.Drawing.Size(312, 22);
            this.tsmNotaPromissoria.Text = "&Nota Promissória";
            this.tsmNotaPromissoria.Click += new System.EventHandler(this.tsmNotaPromissoria_Click);
            // 
            // tsmPix
            // 
            this.tsmPix.Name = "tsmPix";
            this.tsmPix.Size = new System.Drawing.Size(312, 22);
            this.tsmPix.Text = "&Pix";
            this.tsmPix.Click += new System.EventHandler(this.tsmPix_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(309, 6);
            // 
            // tsmInformacoesAdicionais
            // 
            this.tsmInformacoesAdicionais.Name = "tsmInformacoesAdicionais";
            this.tsmInformacoesAdicionais.Size = new System.Drawing.Size(312, 22);
            this.tsmInformacoesAdicionais.Text = "&Informaçoes Adicionais";
            this.tsmInformacoesAdicionais.Click += new System.EventHandler(this.tsmInformacoesAdicionais_Click);
            // 
            // toolStripSeparatorDefault4
            // 
            this.toolStripSeparatorDefault4.Name = "toolStripSeparatorDefault4";
            this.toolStripSeparatorDefault4.Size = new System.Drawing.Size(309, 6);
            // 
            // tsmSelecionarCartoesParcela
            // 
            this.tsmSelecionarCartoesParcela.Name = "tsmSelecionarCartoesParcela";
            this.tsmSelecionarCartoesParcela.Size = new System.Drawing.Size(312, 22);
            this.tsmSelecionarCartoesParcela.Text = "Selecionar cartões";
            this.tsmSelecionarCartoesParcela.Click += new System.EventHandler(this.tsmSelecionarCartoesParcela_Click);
            // 
            // tsmAplicarParaTodos
            // 
            this.tsmAplicarParaTodos.Name = "tsmAplicarParaTodos";
            this.tsmAplicarParaTodos.Size = new System.Drawing.Size(312, 22);
            this.tsmAplicarParaTodos.Text = "Aplicar forma pagamento <xxxx> para &todos";
            this.tsmAplicarParaTodos.Click += new System.EventHandler(this.tsmAplicarParaTodos_Click);
            // 
            // tsmAplicarDiaVencimentoParaTodos
            // 
            this.tsmAplicarDiaVencimentoParaTodos.Name = "tsmAplicarDiaVencimentoParaTodos";
            this.tsmAplicarDiaVencimentoParaTodos.Size = new System.Drawing.Size(312, 22);
            this.tsmAplicarDiaVencimentoParaTodos.Text = "Aplicar dia vencimento <dd> para todos";
            this.tsmAplicarDiaVencimentoParaTodos.Click += new System.EventHandler(this.tsmAplicarDiaVencimentoParaTodos_Click);
            // 
            // bdsParcelas
            // 
            this.bdsParcelas.DataMember = "Parcelas";
            this.bdsParcelas.DataSource = this.bdsCaixa;
            this.bdsParcelas.SupportsSorting_User = true;
            // 
            // gbxTotal
            // 
            this.gbxTotal.AutoState_User = true;
            this.gbxTotal.BackColor = System.Drawing.Color.Transparent;
            this.gbxTotal.Controls.Add(this.lblAvisoAmbienteHomologacao);
            this.gbxTotal.Controls.Add(this.labelDefault2);
            this.gbxTotal.EnabledAnteriorBusca = false;
            this.gbxTotal.ForeColor = System.Drawing.SystemColors.Window;
            this.gbxTotal.Location = new System.Drawing.Point(7, 3);
            this.gbxTotal.Name = "gbxTotal";
            this.gbxTotal.Size = new System.Drawing.Size(467, 72);
            this.gbxTotal.TabIndex = 99;
            this.gbxTotal.TabStop = false;
            this.gbxTotal.Text = "Total:";
            // 
            // lblAvisoAmbienteHomologacao
            // 
            this.lblAvisoAmbienteHomologacao.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.lblAvisoAmbienteHomologacao.AutoSize = true;
            this.lblAvisoAmbienteHomologacao.AutoState_User = true;
            this.lblAvisoAmbienteHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoAmbienteHomologacao.EnabledAnteriorBusca = false;
            this.lblAvisoAmbienteHomologacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvisoAmbienteHomologacao.ForeColor = System.Drawing.Color.Red;
            this.lblAvisoAmbienteHomologacao.Location = new System.Drawing.Point(96, 55);
            this.lblAvisoAmbienteHomologacao.Name = "lblAvisoAmbienteHomologacao";
            this.lblAvisoAmbienteHomologacao.Size = new System.Drawing.Size(274, 15);
            this.lblAvisoAmbienteHomologacao.TabIndex = 21;
            this.lblAvisoAmbienteHomologacao.Text = "* NFC-e em ambiente de HOMOLOGAÇÃO";
            this.lblAvisoAmbienteHomologacao.Visible = false;
            // 
            // pnlFormasPagamento
            // 
            this.pnlFormasPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlFormasPagamento.AutoState_User = true;
            this.pnlFormasPagamento.BackColor = System.Drawing.SystemColors.Window;
            this.pnlFormasPagamento.Controls.Add(this.lnkTituloCondicaoPagamento);
            this.pnlFormasPagamento.Controls.Add(this.lblCondicaoPagamento);
            this.pnlFormasPagamento.Controls.Add(this.lnkTituloTroco);
            this.pnlFormasPagamento.Controls.Add(this.lblTituloTotalPago);
            this.pnlFormasPagamento.Controls.Add(this.dtgParcelas);
            this.pnlFormasPagamento.Controls.Add(this.lblTituloTroco);
            this.pnlFormasPagamento.Controls.Add(this.lblTotalPago);
            this.pnlFormasPagamento.Controls.Add(this.lblTroco);
            this.pnlFormasPagamento.EnabledAnteriorBusca = false;
            this.pnlFormasPagamento.Location = new System.Drawing.Point(13, 100);
            this.pnlFormasPagamento.Name = "pnlFormasPagamento";
            this.pnlFormasPagamento.Size = new System.Drawing.Size(455, 254);
            this.pnlFormasPagamento.TabIndex = 0;
            // 
            // lnkTituloCondicaoPagamento
            // 
            this.lnkTituloCondicaoPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.lnkTituloCondicaoPagamento.AutoSize = true;
            this.lnkTituloCondicaoPagamento.AutoState_User = true;
            this.lnkTituloCondicaoPagamento.EnabledAnteriorBusca = false;
            this.lnkTituloCondicaoPagamento.LinkArea = new System.Windows.Forms.LinkArea(0, 2);
            this.lnkTituloCondicaoPagamento.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkTituloCondicaoPagamento.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkTituloCondicaoPagamento.Location = new System.Drawing.Point(152, 216);
            this.lnkTituloCondicaoPagamento.Name = "lnkTituloCondicaoPagamento";
            this.lnkTituloCondicaoPagamento.Size = new System.Drawing.Size(150, 17);
            this.lnkTituloCondicaoPagamento.TabIndex = 106;
            this.lnkTituloCondicaoPagamento.TabStop = true;
            this.lnkTituloCondicaoPagamento.Text = "F7 - Condição de pagamento";
            this.lnkTituloCondicaoPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkTituloCondicaoPagamento.UseCompatibleTextRendering = true;
            this.lnkTituloCondicaoPagamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTituloCondicaoPagamento_LinkClicked);
            // 
            // lblCondicaoPagamento
            // 
            this.lblCondicaoPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.lblCondicaoPagamento.AutoEllipsis = true;
            this.lblCondicaoPagamento.AutoState_User = true;
            this.lblCondicaoPagamento.BackColor = System.Drawing.Color.Transparent;
            this.lblCondicaoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "CondicaoPagamentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.lblCondicaoPagamento.EnabledAnteriorBusca = false;
            this.lblCondicaoPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCondicaoPagamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.lblCondicaoPagamento.Location = new System.Drawing.Point(139, 233);
            this.lblCondicaoPagamento.Name = "lblCondicaoPagamento";
            this.lblCondicaoPagamento.Size = new System.Drawing.Size(177, 23);
            this.lblCondicaoPagamento.TabIndex = 107;
            this.lblCondicaoPagamento.Text = "Entrada + 3x Crediário nnnnnnnnnnnnn";
            this.lblCondicaoPagamento.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lnkTituloTroco
            // 
            this.lnkTituloTroco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkTituloTroco.AutoState_User = true;
            this.lnkTituloTroco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "TituloTrocoSaida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lnkTituloTroco.EnabledAnteriorBusca = false;
            this.lnkTituloTroco.LinkArea = new System.Windows.Forms.LinkArea(0, 2);
            this.lnkTituloTroco.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkTituloTroco.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkTituloTroco.Location = new System.Drawing.Point(302, 218);
            this.lnkTituloTroco.Name = "lnkTituloTroco";
            this.lnkTituloTroco.Size = new System.Drawing.Size(150, 13);
            this.lnkTituloTroco.TabIndex = 105;
            this.lnkTituloTroco.TabStop = true;
            this.lnkTituloTroco.Text = "F6 - Troco: Dinheiro";
            this.lnkTituloTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkTituloTroco.UseCompatibleTextRendering = true;
            this.lnkTituloTroco.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTituloTroco_LinkClicked);
            // 
            // lblTituloTotalPago
            // 
            this.lblTituloTotalPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTituloTotalPago.AutoSize = true;
            this.lblTituloTotalPago.AutoState_User = true;
            this.lblTituloTotalPago.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloTotalPago.EnabledAnteriorBusca = false;
            this.lblTituloTotalPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTotalPago.ForeColor = System.Drawing.Color.Black;
            this.lblTituloTotalPago.Location = new System.Drawing.Point(0, 217);
            this.lblTituloTotalPago.Name = "lblTituloTotalPago";
            this.lblTituloTotalPago.Size = new System.Drawing.Size(58, 13);
            this.lblTituloTotalPago.TabIndex = 24;
            this.lblTituloTotalPago.Text = "Total pago";
            // 
            // lblTituloTroco
            // 
            this.lblTituloTroco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTituloTroco.AutoState_User = true;
            this.lblTituloTroco.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloTroco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "TituloTrocoSaida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblTituloTroco.EnabledAnteriorBusca = false;
            this.lblTituloTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloTroco.ForeColor = System.Drawing.Color.Black;
            this.lblTituloTroco.Location = new System.Drawing.Point(227, 218);
            this.lblTituloTroco.Name = "lblTituloTroco";
            this.lblTituloTroco.Size = new System.Drawing.Size(228, 13);
            this.lblTituloTroco.TabIndex = 22;
            this.lblTituloTroco.Text = "F6 - Troco: Dinheiro";
            this.lblTituloTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPago
            // 
            this.lblTotalPago.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalPago.AutoState_User = true;
            this.lblTotalPago.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalPago.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "ValorTotalParcelasDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
            this.lblTotalPago.EnabledAnteriorBusca = false;
            this.lblTotalPago.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPago.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.lblTotalPago.Location = new System.Drawing.Point(-3, 226);
            this.lblTotalPago.Name = "lblTotalPago";
            this.lblTotalPago.Size = new System.Drawing.Size(218, 29);
            this.lblTotalPago.TabIndex = 25;
            this.lblTotalPago.Text = "R$ 9.999,99";
            this.lblTotalPago.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTroco
            // 
            this.lblTroco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTroco.AutoState_User = true;
            this.lblTroco.BackColor = System.Drawing.Color.Transparent;
            this.lblTroco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "ValorTrocoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "C2"));
            this.lblTroco.EnabledAnteriorBusca = false;
            this.lblTroco.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTroco.Location = new System.Drawing.Point(222, 226);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Size = new System.Drawing.Size(238, 29);
            this.lblTroco.TabIndex = 23;
            this.lblTroco.Text = "R$ 50,00";
            this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.SystemColors.Window;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblMensagem.Location = new System.Drawing.Point(557, 167);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(288, 128);
            this.lblMensagem.TabIndex = 104;
            this.lblMensagem.Text = "Não existe valor a ser acertado\r\nNenhuma condição de pagamento disponível para es" +
    "ta venda";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sspCaixa
            // 
            this.sspCaixa.AutoSize = false;
            this.sspCaixa.AutoState_User = false;
            this.sspCaixa.BackColor = System.Drawing.Color.Transparent;
            this.sspCaixa.Dock = System.Windows.Forms.DockStyle.None;
            this.sspCaixa.EnabledAnteriorBusca = false;
            this.sspCaixa.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblCliente,
            this.tsbCliente});
            this.sspCaixa.Location = new System.Drawing.Point(5, 0);
            this.sspCaixa.Name = "sspCaixa";
            this.sspCaixa.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sspCaixa.ShowItemToolTips = true;
            this.sspCaixa.Size = new System.Drawing.Size(382, 30);
            this.sspCaixa.SizingGrip = false;
            this.sspCaixa.TabIndex = 19;
            // 
            // lblCliente
            // 
            this.lblCliente.ForeColor = System.Drawing.SystemColors.Window;
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(76, 25);
            this.lblCliente.Text = "F10 - Cliente:";
            // 
            // tsbCliente
            // 
            this.tsbCliente.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbCliente.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarCliente,
            this.tsmVisualizarCliente,
            this.tsmLimparCliente,
            this.toolStripSeparatorDefault2,
            this.tsmNovoCliente,
            this.tsmAlterarDadosCliente,
            this.toolStripSeparatorDefault3,
            this.tsmParticipante,
            this.toolStripSeparatorDefault5,
            this.tsmEnderecoEntrega,
            this.tsmClienteNaoCadastrado});
            this.tsbCliente.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbCliente.Image = ((System.Drawing.Image)(resources.GetObject("tsbCliente.Image")));
            this.tsbCliente.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCliente.Name = "tsbCliente";
            this.tsbCliente.Size = new System.Drawing.Size(99, 28);
            this.tsbCliente.Text = "não informado";
            this.tsbCliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsmBuscarCliente
            // 
            this.tsmBuscarCliente.Name = "tsmBuscarCliente";
            this.tsmBuscarCliente.Size = new System.Drawing.Size(191, 22);
            this.tsmBuscarCliente.Text = "&1 Buscar";
            this.tsmBuscarCliente.Click += new System.EventHandler(this.tsmBuscarCliente_Click);
            // 
            // tsmVisualizarCliente
            // 
            this.tsmVisualizarCliente.Name = "tsmVisualizarCliente";
            this.tsmVisualizarCliente.Size = new System.Drawing.Size(191, 22);
            this.tsmVisualizarCliente.Text = "&2 Visualizar";
            this.tsmVisualizarCliente.Click += new System.EventHandler(this.tsmVisualizarCliente_Click);
            // 
            // tsmLimparCliente
            // 
            this.tsmLimparCliente.Name = "tsmLimparCliente";
            this.tsmLimparCliente.Size = new System.Drawing.Size(191, 22);
            this.tsmLimparCliente.Text = "&3 Limpar";
            this.tsmLimparCliente.Click += new System.EventHandler(this.tsmLimparCliente_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmNovoCliente
            // 
            this.tsmNovoCliente.Name = "tsmNovoCliente";
            this.tsmNovoCliente.Size = new System.Drawing.Size(191, 22);
            this.tsmNovoCliente.Text = "&4 Novo cliente";
            this.tsmNovoCliente.Click += new System.EventHandler(this.tsmNovoCliente_Click);
            // 
            // tsmAlterarDadosCliente
            // 
            this.tsmAlterarDadosCliente.Name = "tsmAlterarDadosCliente";
            this.tsmAlterarDadosCliente.Size = new System.Drawing.Size(191, 22);
            this.tsmAlterarDadosCliente.Text = "&5 Alterar dados";
            this.tsmAlterarDadosCliente.Click += new System.EventHandler(this.tsmAlterarDadosCliente_Click);
            // 
            // toolStripSeparatorDefault3
            // 
            this.toolStripSeparatorDefault3.Name = "toolStripSeparatorDefault3";
            this.toolStripSeparatorDefault3.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmParticipante
            // 
            this.tsmParticipante.Name = "tsmParticipante";
            this.tsmParticipante.Size = new System.Drawing.Size(191, 22);
            this.tsmParticipante.Text = "&7 Participante";
            this.tsmParticipante.Click += new System.EventHandler(this.tsmParticipante_Click);
            // 
            // toolStripSeparatorDefault5
            // 
            this.toolStripSeparatorDefault5.Name = "toolStripSeparatorDefault5";
            this.toolStripSeparatorDefault5.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmEnderecoEntrega
            // 
            this.tsmEnderecoEntrega.Name = "tsmEnderecoEntrega";
            this.tsmEnderecoEntrega.Size = new System.Drawing.Size(191, 22);
            this.tsmEnderecoEntrega.Text = "&8 Endereco de entrega";
            this.tsmEnderecoEntrega.Click += new System.EventHandler(this.tsmEnderecoEntrega_Click);
            // 
            // tsmClienteNaoCadastrado
            // 
            this.tsmClienteNaoCadastrado.Name = "tsmClienteNaoCadastrado";
            this.tsmClienteNaoCadastrado.Size = new System.Drawing.Size(191, 22);
            this.tsmClienteNaoCadastrado.Text = "&9 Não cadastrado";
            this.tsmClienteNaoCadastrado.Click += new System.EventHandler(this.tsmClienteNaoCadastrado_Click);
            // 
            // tsbOpcoes
            // 
            this.tsbOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDanfeNFCeResumido,
            this.tsmEntregaDomicilio,
            this.tss1,
            this.tsmContingenciaOffline,
            this.tss2,
            this.tsmAlterarMoeda,
            this.toolStripSeparatorDefault6,
            this.tsmSalvar,
            this.toolStripSeparatorDefault7,
            this.tsmSair});
            this.tsbOpcoes.ForeColor = System.Drawing.SystemColors.Window;
            this.tsbOpcoes.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbOpcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpcoes.Name = "tsbOpcoes";
            this.tsbOpcoes.Size = new System.Drawing.Size(89, 28);
            this.tsbOpcoes.Text = "F12 - Opções";
            this.tsbOpcoes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbOpcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsbOpcoes.DropDownOpening += new System.EventHandler(this.tsbOpcoes_DropDownOpening);
            // 
            // tsmDanfeNFCeResumido
            // 
            this.tsmDanfeNFCeResumido.CheckOnClick = true;
            this.tsmDanfeNFCeResumido.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmDanfeNFCeResumido.Name = "tsmDanfeNFCeResumido";
            this.tsmDanfeNFCeResumido.Size = new System.Drawing.Size(191, 22);
            this.tsmDanfeNFCeResumido.Text = "&1 Danfe resumido";
            // 
            // tsmEntregaDomicilio
            // 
            this.tsmEntregaDomicilio.CheckOnClick = true;
            this.tsmEntregaDomicilio.Name = "tsmEntregaDomicilio";
            this.tsmEntregaDomicilio.Size = new System.Drawing.Size(191, 22);
            this.tsmEntregaDomicilio.Text = "&2 Entrega a domicílio";
            this.tsmEntregaDomicilio.Click += new System.EventHandler(this.tsmEntregaDomicilio_Click);
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmContingenciaOffline
            // 
            this.tsmContingenciaOffline.Checked = true;
            this.tsmContingenciaOffline.CheckOnClick = true;
            this.tsmContingenciaOffline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmContingenciaOffline.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsmContingenciaOffline.Name = "tsmContingenciaOffline";
            this.tsmContingenciaOffline.ShortcutKeyDisplayString = "";
            this.tsmContingenciaOffline.Size = new System.Drawing.Size(191, 22);
            this.tsmContingenciaOffline.Text = "&3 Contingência offline";
            this.tsmContingenciaOffline.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.tsmContingenciaOffline.Click += new System.EventHandler(this.tsmContingenciaOffline_Click);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmAlterarMoeda
            // 
            this.tsmAlterarMoeda.Name = "tsmAlterarMoeda";
            this.tsmAlterarMoeda.ShortcutKeyDisplayString = "M";
            this.tsmAlterarMoeda.Size = new System.Drawing.Size(191, 22);
            this.tsmAlterarMoeda.Text = "&8 Alterar Moeda";
            this.tsmAlterarMoeda.Click += new System.EventHandler(this.tsmAlterarMoeda_Click);
            // 
            // toolStripSeparatorDefault6
            // 
            this.toolStripSeparatorDefault6.Name = "toolStripSeparatorDefault6";
            this.toolStripSeparatorDefault6.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmSalvar
            // 
            this.tsmSalvar.Name = "tsmSalvar";
            this.tsmSalvar.ShortcutKeyDisplayString = "Enter ou F9";
            this.tsmSalvar.Size = new System.Drawing.Size(191, 22);
            this.tsmSalvar.Text = "&9 Salvar";
            this.tsmSalvar.Click += new System.EventHandler(this.tsmSalvar_Click);
            // 
            // toolStripSeparatorDefault7
            // 
            this.toolStripSeparatorDefault7.Name = "toolStripSeparatorDefault7";
            this.toolStripSeparatorDefault7.Size = new System.Drawing.Size(188, 6);
            // 
            // tsmSair
            // 
            this.tsmSair.Name = "tsmSair";
            this.tsmSair.ShortcutKeyDisplayString = "Esc";
            this.tsmSair.Size = new System.Drawing.Size(191, 22);
            this.tsmSair.Text = "Sair";
            this.tsmSair.Click += new System.EventHandler(this.tsmSair_Click);
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(833, 473);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(322, 241);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // ttpAutTef
            // 
            this.ttpAutTef.ToolTipTitle = "Código de autorização da transação";
            // 
            // sstOpcoes
            // 
            this.sstOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sstOpcoes.AutoSize = false;
            this.sstOpcoes.AutoState_User = false;
            this.sstOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.sstOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.sstOpcoes.EnabledAnteriorBusca = false;
            this.sstOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpcoes});
            this.sstOpcoes.Location = new System.Drawing.Point(387, 0);
            this.sstOpcoes.Name = "sstOpcoes";
            this.sstOpcoes.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.sstOpcoes.Size = new System.Drawing.Size(93, 30);
            this.sstOpcoes.SizingGrip = false;
            this.sstOpcoes.TabIndex = 20;
            // 
            // lblFormasPagamento
            // 
            this.lblFormasPagamento.AutoSize = true;
            this.lblFormasPagamento.AutoState_User = true;
            this.lblFormasPagamento.BackColor = System.Drawing.Color.Transparent;
            this.lblFormasPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCaixa, "DisplayNumeroParcelas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblFormasPagamento.EnabledAnteriorBusca = false;
            this.lblFormasPagamento.ForeColor = System.Drawing.SystemColors.Window;
            this.lblFormasPagamento.Location = new System.Drawing.Point(13, 82);
            this.lblFormasPagamento.Name = "lblFormasPagamento";
            this.lblFormasPagamento.Size = new System.Drawing.Size(115, 13);
            this.lblFormasPagamento.TabIndex = 103;
            this.lblFormasPagamento.Text = "Formas de pagamento:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.ForeColor = System.Drawing.SystemColors.Window;
            this.labelDefault11.Location = new System.Drawing.Point(14, 2);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(34, 13);
            this.labelDefault11.TabIndex = 103;
            this.labelDefault11.Text = "Total:";
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(157)))), ((int)(((byte)(187)))));
            this.panelDefault1.Controls.Add(this.sspCaixa);
            this.panelDefault1.Controls.Add(this.sstOpcoes);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(1, 381);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(1402, 30);
            this.panelDefault1.TabIndex = 26;
            // 
            // dtgOpcoesSaida
            // 
            this.dtgOpcoesSaida.AllowUserToAddRows = false;
            this.dtgOpcoesSaida.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgOpcoesSaida.AllowUserToResizeRows = false;
            this.dtgOpcoesSaida.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgOpcoesSaida.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgOpcoesSaida.AutoState_User = true;
            this.dtgOpcoesSaida.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgOpcoesSaida.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgOpcoesSaida.Border_User = false;
            this.dtgOpcoesSaida.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgOpcoesSaida.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgOpcoesSaida.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgOpcoesSaida.CmsConfigVisibleColumns = null;
            this.dtgOpcoesSaida.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOpcoesSaida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgOpcoesSaida.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOpcoesSaida.ColumnHeadersVisible = false;
            this.dtgOpcoesSaida.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dtgOpcoesSaida.ContextMenuStrip = this.cmsOpcoesSaida;
            this.dtgOpcoesSaida.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgOpcoesSaida.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOpcoesSaida.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgOpcoesSaida.DesabilitarCoresPadroes_User = true;
            this.dtgOpcoesSaida.EnabledAnteriorBusca = false;
            this.dtgOpcoesSaida.Location = new System.Drawing.Point(478, 100);
            this.dtgOpcoesSaida.MultiSelect = false;
            this.dtgOpcoesSaida.Name = "dtgOpcoesSaida";
            this.dtgOpcoesSaida.ReadOnly = true;
            this.dtgOpcoesSaida.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgOpcoesSaida.RowHeadersVisible = false;
            this.dtgOpcoesSaida.RowHeadersWidth = 25;
            this.dtgOpcoesSaida.RowTemplate.Height = 36;
            this.dtgOpcoesSaida.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgOpcoesSaida.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgOpcoesSaida.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgOpcoesSaida.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgOpcoesSaida.Size = new System.Drawing.Size(455, 267);
            this.dtgOpcoesSaida.StandardTab = true;
            this.dtgOpcoesSaida.TabIndex = 0;
            this.dtgOpcoesSaida.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOpcoesSaida_CellClick);
            this.dtgOpcoesSaida.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgOpcoesSaida_CellDoubleClick);
            // 
            // Column1
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.Column1.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column1.ExportarParaExcel = true;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cmsOpcoesSaida
            // 
            this.cmsOpcoesSaida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInformarVencimentoCheque});
            this.cmsOpcoesSaida.Name = "cmsOpcoesSaida";
            this.cmsOpcoesSaida.Size = new System.Drawing.Size(197, 54);
            // 
            // tsmInformarVencimentoCheque
            // 
            this.tsmInformarVencimentoCheque.Name = "tsmInformarVencimentoCheque";
            this.tsmInformarVencimentoCheque.Size = new System.Drawing.Size(196, 22);
            this.tsmInformarVencimentoCheque.Text = "&Vencimento do cheque";
            this.tsmInformarVencimentoCheque.Click += new System.EventHandler(this.tsmInformarVencimentoCheque_Click);
            // 
            // lblTituloOpcoesSaida
            // 
            this.lblTituloOpcoesSaida.AutoSize = true;
            this.lblTituloOpcoesSaida.AutoState_User = true;
            this.lblTituloOpcoesSaida.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloOpcoesSaida.EnabledAnteriorBusca = false;
            this.lblTituloOpcoesSaida.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTituloOpcoesSaida.Location = new System.Drawing.Point(478, 82);
            this.lblTituloOpcoesSaida.Name = "lblTituloOpcoesSaida";
            this.lblTituloOpcoesSaida.Size = new System.Drawing.Size(184, 13);
            this.lblTituloOpcoesSaida.TabIndex = 103;
            this.lblTituloOpcoesSaida.Text = "Forma de pagamento do troco/saída:";
            // 
            // lnkAtalhosFormasPagamento
            // 
            this.lnkAtalhosFormasPagamento.ActiveLinkColor = System.Drawing.SystemColors.Control;
            this.lnkAtalhosFormasPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkAtalhosFormasPagamento.AutoState_User = true;
            this.lnkAtalhosFormasPagamento.BackColor = System.Drawing.Color.Transparent;
            this.lnkAtalhosFormasPagamento.DesabilitarLinkColorPadrao_User = true;
            this.lnkAtalhosFormasPagamento.EnabledAnteriorBusca = false;
            this.lnkAtalhosFormasPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAtalhosFormasPagamento.ForeColor = System.Drawing.SystemColors.Window;
            this.lnkAtalhosFormasPagamento.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAtalhosFormasPagamento.LinkColor = System.Drawing.SystemColors.Window;
            this.lnkAtalhosFormasPagamento.Location = new System.Drawing.Point(4, 362);
            this.lnkAtalhosFormasPagamento.Name = "lnkAtalhosFormasPagamento";
            this.lnkAtalhosFormasPagamento.Size = new System.Drawing.Size(468, 15);
            this.lnkAtalhosFormasPagamento.TabIndex = 106;
            this.lnkAtalhosFormasPagamento.TabStop = true;
            this.lnkAtalhosFormasPagamento.Text = "C - Cartão   H - Cheque   B - Boleto   N - Crediário   D - Dinheiro   P - Pix";
            this.lnkAtalhosFormasPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkAtalhosFormasPagamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAtalhosFormasPagamento_LinkClicked);
            // 
            // dtgCondicoesPagamento
            // 
            this.dtgCondicoesPagamento.AllowUserToAddRows = false;
            this.dtgCondicoesPagamento.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCondicoesPagamento.AllowUserToDeleteRows = false;
            this.dtgCondicoesPagamento.AllowUserToResizeRows = false;
            this.dtgCondicoesPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCondicoesPagamento.AutoGenerateColumns = false;
            this.dtgCondicoesPagamento.AutoState_User = true;
            this.dtgCondicoesPagamento.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCondicoesPagamento.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dtgCondicoesPagamento.Border_User = false;
            this.dtgCondicoesPagamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dtgCondicoesPagamento.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dtgCondicoesPagamento.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCondicoesPagamento.CmsConfigVisibleColumns = null;
            this.dtgCondicoesPagamento.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCondicoesPagamento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dtgCondicoesPagamento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCondicoesPagamento.ColumnHeadersVisible = false;
            this.dtgCondicoesPagamento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Display,
            this.Resumo});
            this.dtgCondicoesPagamento.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCondicoesPagamento.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCondicoesPagamento.DataSource = this.bdsCondicoesPagamento;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCondicoesPagamento.DefaultCellStyle = dataGridViewCellStyle11;
            this.dtgCondicoesPagamento.DesabilitarCoresPadroes_User = true;
            this.dtgCondicoesPagamento.EnabledAnteriorBusca = false;
            this.dtgCondicoesPagamento.Location = new System.Drawing.Point(0, 0);
            this.dtgCondicoesPagamento.MultiSelect = false;
            this.dtgCondicoesPagamento.Name = "dtgCondicoesPagamento";
            this.dtgCondicoesPagamento.ReadOnly = true;
            this.dtgCondicoesPagamento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCondicoesPagamento.RowHeadersVisible = false;
            this.dtgCondicoesPagamento.RowHeadersWidth = 25;
            this.dtgCondicoesPagamento.RowTemplate.Height = 36;
            this.dtgCondicoesPagamento.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCondicoesPagamento.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCondicoesPagamento.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCondicoesPagamento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCondicoesPagamento.Size = new System.Drawing.Size(455, 220);
            this.dtgCondicoesPagamento.StandardTab = true;
            this.dtgCondicoesPagamento.TabIndex = 0;
            this.dtgCondicoesPagamento.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCondicoesPagamento_CellDoubleClick);
            this.dtgCondicoesPagamento.CurrentCellChanged += new System.EventHandler(this.dtgCondicoesPagamento_CurrentCellChanged);
            // 
            // Display
            // 
            this.Display.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Display.DataPropertyName = "Display";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Display.DefaultCellStyle = dataGridViewCellStyle12;
            this.Display.ExportarParaExcel = true;
            this.Display.HeaderText = "Display";
            this.Display.Name = "Display";
            this.Display.ReadOnly = true;
            // 
            // Resumo
            // 
            this.Resumo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Resumo.DataPropertyName = "Resumo";
            this.Resumo.ExportarParaExcel = true;
            this.Resumo.HeaderText = "Resumo";
            this.Resumo.Name = "Resumo";
            this.Resumo.ReadOnly = true;
            this.Resumo.Width = 5;
            // 
            // bdsCondicoesPagamento
            // 
            this.bdsCondicoesPagamento.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento);
            this.bdsCondicoesPagamento.SupportsSorting_User = true;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Codigo";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Display";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            this.inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.HeaderText = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            this.inativoDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // possuiEntradaDataGridViewCheckBoxColumn
            // 
            this.possuiEntradaDataGridViewCheckBoxColumn.DataPropertyName = "PossuiEntrada";
            this.possuiEntradaDataGridViewCheckBoxColumn.HeaderText = "PossuiEntrada";
            this.possuiEntradaDataGridViewCheckBoxColumn.Name = "possuiEntradaDataGridViewCheckBoxColumn";
            this.possuiEntradaDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // numeroParcelasDataGridViewTextBoxColumn
            // 
            this.numeroParcelasDataGridViewTextBoxColumn.DataPropertyName = "NumeroParcelas";
            this.numeroParcelasDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroParcelasDataGridViewTextBoxColumn.HeaderText = "NumeroParcelas";
            this.numeroParcelasDataGridViewTextBoxColumn.Name = "numeroParcelasDataGridViewTextBoxColumn";
            this.numeroParcelasDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // diasPrimeiraParcelaDataGridViewTextBoxColumn
            // 
            this.diasPrimeiraParcelaDataGridViewTextBoxColumn.DataPropertyName = "DiasPrimeiraParcela";
            this.diasPrimeiraParcelaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.diasPrimeiraParcelaDataGridViewTextBoxColumn.HeaderText = "DiasPrimeiraParcela";
            this.diasPrimeiraParcelaDataGridViewTextBoxColumn.Name = "diasPrimeiraParcelaDataGridViewTextBoxColumn";
            this.diasPrimeiraParcelaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipoPagamentoDataGridViewTextBoxColumn
            // 
            this.tipoPagamentoDataGridViewTextBoxColumn.DataPropertyName = "TipoPagamento";
            this.tipoPagamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tipoPagamentoDataGridViewTextBoxColumn.HeaderText = "TipoPagamento";
            this.tipoPagamentoDataGridViewTextBoxColumn.Name = "tipoPagamentoDataGridViewTextBoxColumn";
            this.tipoPagamentoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lblTituloCondicoesPagamento
            // 
            this.lblTituloCondicoesPagamento.AutoSize = true;
            this.lblTituloCondicoesPagamento.AutoState_User = true;
            this.lblTituloCondicoesPagamento.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloCondicoesPagamento.EnabledAnteriorBusca = false;
            this.lblTituloCondicoesPagamento.ForeColor = System.Drawing.SystemColors.Window;
            this.lblTituloCondicoesPagamento.Location = new System.Drawing.Point(941, 82);
            this.lblTituloCondicoesPagamento.Name = "lblTituloCondicoesPagamento";
            this.lblTituloCondicoesPagamento.Size = new System.Drawing.Size(131, 13);
            this.lblTituloCondicoesPagamento.TabIndex = 108;
            this.lblTituloCondicoesPagamento.Text = "Condições de pagamento:";
            // 
            // pnlCondicoesPagamento
            // 
            this.pnlCondicoesPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCondicoesPagamento.AutoState_User = true;
            this.pnlCondicoesPagamento.BackColor = System.Drawing.SystemColors.Window;
            this.pnlCondicoesPagamento.Controls.Add(this.lnkTituloEntrada);
            this.pnlCondicoesPagamento.Controls.Add(this.dtgCondicoesPagamento);
            this.pnlCondicoesPagamento.Controls.Add(this.lblValorEntrada);
            this.pnlCondicoesPagamento.EnabledAnteriorBusca = false;
            this.pnlCondicoesPagamento.Location = new System.Drawing.Point(941, 100);
            this.pnlCondicoesPagamento.Name = "pnlCondicoesPagamento";
            this.pnlCondicoesPagamento.Size = new System.Drawing.Size(455, 267);
            this.pnlCondicoesPagamento.TabIndex = 110;
            // 
            // lnkTituloEntrada
            // 
            this.lnkTituloEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.lnkTituloEntrada.AutoState_User = true;
            this.lnkTituloEntrada.EnabledAnteriorBusca = false;
            this.lnkTituloEntrada.LinkArea = new System.Windows.Forms.LinkArea(0, 2);
            this.lnkTituloEntrada.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkTituloEntrada.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkTituloEntrada.Location = new System.Drawing.Point(170, 231);
            this.lnkTituloEntrada.Name = "lnkTituloEntrada";
            this.lnkTituloEntrada.Size = new System.Drawing.Size(111, 13);
            this.lnkTituloEntrada.TabIndex = 110;
            this.lnkTituloEntrada.TabStop = true;
            this.lnkTituloEntrada.Text = "F7 - Valor de entrada";
            this.lnkTituloEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkTituloEntrada.UseCompatibleTextRendering = true;
            this.lnkTituloEntrada.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTituloEntrada_LinkClicked);
            // 
            // lblValorEntrada
            // 
            this.lblValorEntrada.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.lblValorEntrada.AutoEllipsis = true;
            this.lblValorEntrada.AutoState_User = true;
            this.lblValorEntrada.BackColor = System.Drawing.Color.Transparent;
            this.lblValorEntrada.EnabledAnteriorBusca = false;
            this.lblValorEntrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblValorEntrada.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(57)))));
            this.lblValorEntrada.Location = new System.Drawing.Point(139, 239);
            this.lblValorEntrada.Name = "lblValorEntrada";
            this.lblValorEntrada.Size = new System.Drawing.Size(177, 29);
            this.lblValorEntrada.TabIndex = 112;
            this.lblValorEntrada.Text = "---";
            this.lblValorEntrada.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bdsMoeda
            // 
            this.bdsMoeda.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigMoeda.ClsConfigMoedaItem);
            this.bdsMoeda.SupportsSorting_User = true;
            // 
            // FrmCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.CancelButton = null;
            this.ClientSize = new System.Drawing.Size(1403, 411);
            this.Controls.Add(this.pnlCondicoesPagamento);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.lblTituloCondicoesPagamento);
            this.Controls.Add(this.dtgOpcoesSaida);
            this.Controls.Add(this.pnlFormasPagamento);
            this.Controls.Add(this.lblTituloOpcoesSaida);
            this.Controls.Add(this.lblFormasPagamento);
            this.Controls.Add(this.gbxTotal);
            this.Controls.Add(this.labelDefault11);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.lnkAtalhosFormasPagamento);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(498, 450);
            this.Name = "FrmCaixa";
            this.Text = "Finalizar Caixa";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.lnkAtalhosFormasPagamento, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.labelDefault11, 0);
            this.Controls.SetChildIndex(this.gbxTotal, 0);
            this.Controls.SetChildIndex(this.lblFormasPagamento, 0);
            this.Controls.SetChildIndex(this.lblTituloOpcoesSaida, 0);
            this.Controls.SetChildIndex(this.pnlFormasPagamento, 0);
            this.Controls.SetChildIndex(this.dtgOpcoesSaida, 0);
            this.Controls.SetChildIndex(this.lblTituloCondicoesPagamento, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            this.Controls.SetChildIndex(this.pnlCondicoesPagamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcelas)).EndInit();
            this.cmsParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).EndInit();
            this.gbxTotal.ResumeLayout(false);
            this.gbxTotal.PerformLayout();
            this.pnlFormasPagamento.ResumeLayout(false);
            this.pnlFormasPagamento.PerformLayout();
            this.sspCaixa.ResumeLayout(false);
            this.sspCaixa.PerformLayout();
            this.sstOpcoes.ResumeLayout(false);
            this.sstOpcoes.PerformLayout();
            this.panelDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoesSaida)).EndInit();
            this.cmsOpcoesSaida.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCondicoesPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondicoesPagamento)).EndInit();
            this.pnlCondicoesPagamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsMoeda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
