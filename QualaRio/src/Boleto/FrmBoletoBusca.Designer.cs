namespace QualaRio.Boleto
{
    partial class FrmBoletoBusca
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsBoleto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgBoletos = new FenvoVex.Componentes.DataGridViewBusca();
            this.dataGridViewCheckBoxColumnSelect33 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.cmsOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmImprimir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLiquidarManualmente = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmComandoInstrucao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.dataGridViewCheckBoxColumnSelect32 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect31 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect30 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect29 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect28 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect27 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect26 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect25 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect24 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect23 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect22 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect21 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect20 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect19 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect18 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect17 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect16 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect15 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect14 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect13 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect12 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect11 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect10 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect9 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect8 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect7 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect6 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect5 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect4 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect3 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbSituacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rdbVencimento = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.uscBuscaConta = new FenvoVex.Componentes.UserControlBusca();
            this.bdsContaBancaria = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmContaBancariaBusca = new QualaRio.ContaBancaria.FrmContaBancariaBusca();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewCheckBoxColumnSelect34 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.numeroDocumentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataVencimentoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SituacaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorDocumento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBoletos)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaBancaria)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgBoletos);
            this.gbxResultadosBusca.Location = new System.Drawing.Point(4, 108);
            this.gbxResultadosBusca.Size = new System.Drawing.Size(726, 245);
            this.gbxResultadosBusca.Text = "Boletos:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.txtValor);
            this.gbxFiltros.Controls.Add(this.labelDefault5);
            this.gbxFiltros.Controls.Add(this.uscBuscaConta);
            this.gbxFiltros.Controls.Add(this.labelDefault4);
            this.gbxFiltros.Controls.Add(this.uscBuscaCliente);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.cmbSituacao);
            this.gbxFiltros.Controls.Add(this.labelDefault2);
            this.gbxFiltros.Controls.Add(this.txtNumero);
            this.gbxFiltros.Controls.Add(this.rdbVencimento);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.rdbEmissao);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Size = new System.Drawing.Size(725, 99);
            this.gbxFiltros.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbEmissao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault1, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.rdbVencimento, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtNumero, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault2, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.cmbSituacao, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault3, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaCliente, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.pnlBtnBuscar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault4, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.uscBuscaConta, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.labelDefault5, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.txtValor, 0);
            // 
            // pnlBtnBuscar
            // 
            this.pnlBtnBuscar.Location = new System.Drawing.Point(653, 67);
            this.pnlBtnBuscar.TabIndex = 25;
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 359);
            this.pnlDefault.Size = new System.Drawing.Size(734, 30);
            // 
            // bdsBoleto
            // 
            this.bdsBoleto.DataSource = typeof(ClsBoleto);
            this.bdsBoleto.SupportsSorting_User = true;
            // 
            // dtgBoletos
            // 
            this.dtgBoletos.AllowUserToAddRows = false;
            this.dtgBoletos.AllowUserToDeleteRows = false;
            this.dtgBoletos.AllowUserToResizeRows = false;
            this.dtgBoletos.AutoGenerateColumns = false;
            this.dtgBoletos.AutoState_User = true;
            this.dtgBoletos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgBoletos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgBoletos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgBoletos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgBoletos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumnSelect34,
            this.numeroDocumentoDataGridViewTextBoxColumn,
            this.dataEmissaoDataGridViewTextBoxColumn,
            this.dataVencimentoDisplayDataGridViewTextBoxColumn,
            this.nomeClienteDataGridViewTextBoxColumn,
            this.SituacaoDisplay,
            this.ValorDocumento});
            this.dtgBoletos.ContextMenuStrip = this.cmsOpcoes;
            this.dtgBoletos.DataSource = this.bdsBoleto;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(23, 44, 104);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBoletos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgBoletos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBoletos.EnabledAnteriorBusca = false;
            this.dtgBoletos.Location = new System.Drawing.Point(10, 16);
            this.dtgBoletos.MultiSelect = false;
            this.dtgBoletos.Name = "dtgBoletos";
            this.dtgBoletos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgBoletos.RowHeadersVisible = false;
            this.dtgBoletos.RowHeadersWidth = 25;
            this.dtgBoletos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgBoletos.Size = new System.Drawing.Size(706, 219);
            this.dtgBoletos.StandardTab = true;
            this.dtgBoletos.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumnSelect33
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle3.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect33.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCheckBoxColumnSelect33.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect33.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect33.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect33.Name = "dataGridViewCheckBoxColumnSelect33";
            this.dataGridViewCheckBoxColumnSelect33.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect33.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect33.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect33.Visible = false;
            this.dataGridViewCheckBoxColumnSelect33.Width = 30;
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmImprimir,
            this.tsmLiquidarManualmente,
            this.tsmComandoInstrucao});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new System.Drawing.Size(196, 98);
            this.cmsOpcoes.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.cmsOpcoes_Closed);
            this.cmsOpcoes.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOpcoes_Opening);
            // 
            // tsmImprimir
            // 
            this.tsmImprimir.Name = "tsmImprimir";
            this.tsmImprimir.Size = new System.Drawing.Size(195, 22);
            this.tsmImprimir.Text = "&Imprimir Boleto";
            this.tsmImprimir.Click += new System.EventHandler(this.tsmImprimir_Click);
            // 
            // tsmLiquidarManualmente
            // 
            this.tsmLiquidarManualmente.Name = "tsmLiquidarManualmente";
            this.tsmLiquidarManualmente.Size = new System.Drawing.Size(195, 22);
            this.tsmLiquidarManualmente.Text = "&Liquidação Manual";
            this.tsmLiquidarManualmente.Click += new System.EventHandler(this.tsmLiquidarManualmente_Click);
            // 
            // tsmComandoInstrucao
            // 
            this.tsmComandoInstrucao.Name = "tsmComandoInstrucao";
            this.tsmComandoInstrucao.Size = new System.Drawing.Size(195, 22);
            this.tsmComandoInstrucao.Text = "&Comando de Instrução";
            this.tsmComandoInstrucao.Click += new System.EventHandler(this.tsmComandoInstrucao_Click);
            // 
            // dataGridViewCheckBoxColumnSelect32
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle4.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect32.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewCheckBoxColumnSelect32.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect32.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect32.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect32.Name = "dataGridViewCheckBoxColumnSelect32";
            this.dataGridViewCheckBoxColumnSelect32.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect32.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect32.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect32.Visible = false;
            this.dataGridViewCheckBoxColumnSelect32.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect31
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle5.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect31.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewCheckBoxColumnSelect31.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect31.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect31.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect31.Name = "dataGridViewCheckBoxColumnSelect31";
            this.dataGridViewCheckBoxColumnSelect31.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect31.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect31.Visible = false;
            this.dataGridViewCheckBoxColumnSelect31.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect30
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle6.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect30.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewCheckBoxColumnSelect30.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect30.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect30.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect30.Name = "dataGridViewCheckBoxColumnSelect30";
            this.dataGridViewCheckBoxColumnSelect30.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect30.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect30.Visible = false;
            this.dataGridViewCheckBoxColumnSelect30.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect29
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle7.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect29.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewCheckBoxColumnSelect29.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect29.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect29.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect29.Name = "dataGridViewCheckBoxColumnSelect29";
            this.dataGridViewCheckBoxColumnSelect29.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect29.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect29.Visible = false;
            this.dataGridViewCheckBoxColumnSelect29.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect28
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle8.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect28.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewCheckBoxColumnSelect28.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect28.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect28.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect28.Name = "dataGridViewCheckBoxColumnSelect28";
            this.dataGridViewCheckBoxColumnSelect28.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect28.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect28.Visible = false;
            this.dataGridViewCheckBoxColumnSelect28.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect27
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle9.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect27.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewCheckBoxColumnSelect27.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect27.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect27.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect27.Name = "dataGridViewCheckBoxColumnSelect27";
            this.dataGridViewCheckBoxColumnSelect27.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect27.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect27.Visible = false;
            this.dataGridViewCheckBoxColumnSelect27.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect26
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle10.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect26.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewCheckBoxColumnSelect26.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect26.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect26.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect26.Name = "dataGridViewCheckBoxColumnSelect26";
            this.dataGridViewCheckBoxColumnSelect26.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect26.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect26.Visible = false;
            this.dataGridViewCheckBoxColumnSelect26.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect25
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle11.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect25.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewCheckBoxColumnSelect25.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect25.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect25.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect25.Name = "dataGridViewCheckBoxColumnSelect25";
            this.dataGridViewCheckBoxColumnSelect25.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect25.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect25.Visible = false;
            this.dataGridViewCheckBoxColumnSelect25.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect24
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle12.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect24.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewCheckBoxColumnSelect24.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect24.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect24.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect24.Name = "dataGridViewCheckBoxColumnSelect24";
            this.dataGridViewCheckBoxColumnSelect24.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect24.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect24.Visible = false;
            this.dataGridViewCheckBoxColumnSelect24.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect23
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle13.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect23.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewCheckBoxColumnSelect23.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect23.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect23.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect23.Name = "dataGridViewCheckBoxColumnSelect23";
            this.dataGridViewCheckBoxColumnSelect23.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect23.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect23.Visible = false;
            this.dataGridViewCheckBoxColumnSelect23.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect22
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle14.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect22.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewCheckBoxColumnSelect22.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect22.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect22.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect22.Name = "dataGridViewCheckBoxColumnSelect22";
            this.dataGridViewCheckBoxColumnSelect22.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect22.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect22.Visible = false;
            this.dataGridViewCheckBoxColumnSelect22.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect21
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle15.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect21.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewCheckBoxColumnSelect21.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect21.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect21.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect21.Name = "dataGridViewCheckBoxColumnSelect21";
            this.dataGridViewCheckBoxColumnSelect21.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect21.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect21.Visible = false;
            this.dataGridViewCheckBoxColumnSelect21.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect20
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle16.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect20.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewCheckBoxColumnSelect20.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect20.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect20.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect20.Name = "dataGridViewCheckBoxColumnSelect20";
            this.dataGridViewCheckBoxColumnSelect20.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect20.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect20.Visible = false;
            this.dataGridViewCheckBoxColumnSelect20.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect19
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle17.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect19.DefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridViewCheckBoxColumnSelect19.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect19.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect19.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect19.Name = "dataGridViewCheckBoxColumnSelect19";
            this.dataGridViewCheckBoxColumnSelect19.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect19.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect19.Visible = false;
            this.dataGridViewCheckBoxColumnSelect19.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect18
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle18.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect18.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewCheckBoxColumnSelect18.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect18.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect18.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect18.Name = "dataGridViewCheckBoxColumnSelect18";
            this.dataGridViewCheckBoxColumnSelect18.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect18.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect18.Visible = false;
            this.dataGridViewCheckBoxColumnSelect18.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect17
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle19.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect17.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewCheckBoxColumnSelect17.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect17.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect17.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect17.Name = "dataGridViewCheckBoxColumnSelect17";
            this.dataGridViewCheckBoxColumnSelect17.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect17.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect17.Visible = false;
            this.dataGridViewCheckBoxColumnSelect17.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect16
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle20.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect16.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewCheckBoxColumnSelect16.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect16.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect16.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect16.Name = "dataGridViewCheckBoxColumnSelect16";
            this.dataGridViewCheckBoxColumnSelect16.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect16.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect16.Visible = false;
            this.dataGridViewCheckBoxColumnSelect16.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect15
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle21.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect15.DefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridViewCheckBoxColumnSelect15.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect15.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect15.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect15.Name = "dataGridViewCheckBoxColumnSelect15";
            this.dataGridViewCheckBoxColumnSelect15.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect15.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect15.Visible = false;
            this.dataGridViewCheckBoxColumnSelect15.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect14
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle22.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect14.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewCheckBoxColumnSelect14.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect14.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect14.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect14.Name = "dataGridViewCheckBoxColumnSelect14";
            this.dataGridViewCheckBoxColumnSelect14.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect14.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect14.Visible = false;
            this.dataGridViewCheckBoxColumnSelect14.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect13
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle23.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect13.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewCheckBoxColumnSelect13.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect13.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect13.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect13.Name = "dataGridViewCheckBoxColumnSelect13";
            this.dataGridViewCheckBoxColumnSelect13.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect13.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect13.Visible = false;
            this.dataGridViewCheckBoxColumnSelect13.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect12
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle24.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect12.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewCheckBoxColumnSelect12.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect12.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect12.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect12.Name = "dataGridViewCheckBoxColumnSelect12";
            this.dataGridViewCheckBoxColumnSelect12.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect12.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect12.Visible = false;
            this.dataGridViewCheckBoxColumnSelect12.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect11
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle25.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect11.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewCheckBoxColumnSelect11.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect11.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect11.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect11.Name = "dataGridViewCheckBoxColumnSelect11";
            this.dataGridViewCheckBoxColumnSelect11.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect11.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect11.Visible = false;
            this.dataGridViewCheckBoxColumnSelect11.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect10
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle26.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect10.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewCheckBoxColumnSelect10.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect10.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect10.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect10.Name = "dataGridViewCheckBoxColumnSelect10";
            this.dataGridViewCheckBoxColumnSelect10.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect10.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect10.Visible = false;
            this.dataGridViewCheckBoxColumnSelect10.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect9
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle27.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect9.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewCheckBoxColumnSelect9.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect9.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect9.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect9.Name = "dataGridViewCheckBoxColumnSelect9";
            this.dataGridViewCheckBoxColumnSelect9.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect9.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect9.Visible = false;
            this.dataGridViewCheckBoxColumnSelect9.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect8
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle28.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect8.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewCheckBoxColumnSelect8.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect8.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect8.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect8.Name = "dataGridViewCheckBoxColumnSelect8";
            this.dataGridViewCheckBoxColumnSelect8.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect8.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect8.Visible = false;
            this.dataGridViewCheckBoxColumnSelect8.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect7
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle29.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect7.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewCheckBoxColumnSelect7.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect7.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect7.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect7.Name = "dataGridViewCheckBoxColumnSelect7";
            this.dataGridViewCheckBoxColumnSelect7.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect7.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect7.Visible = false;
            this.dataGridViewCheckBoxColumnSelect7.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect6
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle30.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect6.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewCheckBoxColumnSelect6.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect6.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect6.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect6.Name = "dataGridViewCheckBoxColumnSelect6";
            this.dataGridViewCheckBoxColumnSelect6.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect6.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect6.Visible = false;
            this.dataGridViewCheckBoxColumnSelect6.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect5
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle31.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect5.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewCheckBoxColumnSelect5.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect5.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect5.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect5.Name = "dataGridViewCheckBoxColumnSelect5";
            this.dataGridViewCheckBoxColumnSelect5.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect5.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect5.Visible = false;
            this.dataGridViewCheckBoxColumnSelect5.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect4
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle32.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect4.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewCheckBoxColumnSelect4.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect4.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect4.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect4.Name = "dataGridViewCheckBoxColumnSelect4";
            this.dataGridViewCheckBoxColumnSelect4.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect4.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect4.Visible = false;
            this.dataGridViewCheckBoxColumnSelect4.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect3
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle33.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect3.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewCheckBoxColumnSelect3.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect3.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect3.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect3.Name = "dataGridViewCheckBoxColumnSelect3";
            this.dataGridViewCheckBoxColumnSelect3.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect3.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect3.Visible = false;
            this.dataGridViewCheckBoxColumnSelect3.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect2
            // 
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle34.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect2.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect2.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            this.dataGridViewCheckBoxColumnSelect2.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect2.Visible = false;
            this.dataGridViewCheckBoxColumnSelect2.Width = 30;
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(222, 236, 221);
            dataGridViewCellStyle35.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect1.DefaultCellStyle = dataGridViewCellStyle35;
            this.dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect1.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            this.dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(11, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(47, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Número:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 46);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(52, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Situação:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(16, 72);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(42, 13);
            this.labelDefault3.TabIndex = 4;
            this.labelDefault3.Text = "Cliente:";
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(428, 14);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(201, 45);
            this.uscPeriodo.TabIndex = 3;
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(64, 17);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(354, 20);
            this.txtNumero.TabIndex = 0;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSituacao.AutoState_User = true;
            this.cmbSituacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSituacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSituacao.EnabledAnteriorBusca = false;
            this.cmbSituacao.FormattingEnabled = true;
            this.cmbSituacao.Location = new System.Drawing.Point(64, 43);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.ReadOnly_User = false;
            this.cmbSituacao.Size = new System.Drawing.Size(354, 21);
            this.cmbSituacao.TabIndex = 1;
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.uscBuscaCliente.FrmModeloBusca = null;
            this.uscBuscaCliente.Location = new System.Drawing.Point(63, 69);
            this.uscBuscaCliente.MostrarBotao = true;
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = false;
            this.uscBuscaCliente.Size = new System.Drawing.Size(263, 22);
            this.uscBuscaCliente.TabIndex = 2;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCliente.Visualizar_User += new System.EventHandler(this.uscBuscaCliente_Visualizar_User);
            this.uscBuscaCliente.Limpar_User += new System.EventHandler(this.uscBuscaCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(QualaRio.Cliente.ICliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // rdbVencimento
            // 
            this.rdbVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVencimento.AutoSize = true;
            this.rdbVencimento.AutoState_User = true;
            this.rdbVencimento.BackColor = System.Drawing.Color.Transparent;
            this.rdbVencimento.EnabledAnteriorBusca = false;
            this.rdbVencimento.Location = new System.Drawing.Point(635, 39);
            this.rdbVencimento.Name = "rdbVencimento";
            this.rdbVencimento.Size = new System.Drawing.Size(81, 17);
            this.rdbVencimento.TabIndex = 5;
            this.rdbVencimento.TabStop = true;
            this.rdbVencimento.Text = "Vencimento";
            this.rdbVencimento.UseVisualStyleBackColor = true;
            // 
            // rdbEmissao
            // 
            this.rdbEmissao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbEmissao.AutoSize = true;
            this.rdbEmissao.AutoState_User = true;
            this.rdbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbEmissao.Checked = true;
            this.rdbEmissao.EnabledAnteriorBusca = false;
            this.rdbEmissao.Location = new System.Drawing.Point(635, 21);
            this.rdbEmissao.Name = "rdbEmissao";
            this.rdbEmissao.Size = new System.Drawing.Size(64, 17);
            this.rdbEmissao.TabIndex = 4;
            this.rdbEmissao.TabStop = true;
            this.rdbEmissao.Text = "Emissão";
            this.rdbEmissao.UseVisualStyleBackColor = true;
            // 
            // uscBuscaConta
            // 
            this.uscBuscaConta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaConta.AutoState_User = true;
            this.uscBuscaConta.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaConta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "NomeBanco", true));
            this.uscBuscaConta.EnabledAnteriorBusca = false;
            this.uscBuscaConta.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.uscBuscaConta.FrmModeloBusca = this.frmContaBancariaBusca;
            this.uscBuscaConta.Location = new System.Drawing.Point(376, 69);
            this.uscBuscaConta.MostrarBotao = true;
            this.uscBuscaConta.Name = "uscBuscaConta";
            this.uscBuscaConta.ReadOnly_User = false;
            this.uscBuscaConta.Size = new System.Drawing.Size(134, 22);
            this.uscBuscaConta.TabIndex = 6;
            this.uscBuscaConta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaConta.Visualizar_User += new System.EventHandler(this.uscBuscaConta_Visualizar_User);
            this.uscBuscaConta.Limpar_User += new System.EventHandler(this.uscBuscaConta_Limpar_User);
            // 
            // bdsContaBancaria
            // 
            this.bdsContaBancaria.DataSource = typeof(QualaRio.ContaBancaria.ClsContaBancaria);
            this.bdsContaBancaria.SupportsSorting_User = true;
            // 
            // frmContaBancariaBusca
            // 
            this.frmContaBancariaBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmContaBancariaBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmContaBancariaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmContaBancariaBusca.FrmModeloBusca = null;
            this.frmContaBancariaBusca.FrmOwner = null;
            this.frmContaBancariaBusca.HelpKeyword_User = null;
            this.frmContaBancariaBusca.KeyPreview = true;
            this.frmContaBancariaBusca.Location = new System.Drawing.Point(408, 248);
            this.frmContaBancariaBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmContaBancariaBusca.Name = "frmContaBancariaBusca";
            this.frmContaBancariaBusca.ShowIcon = false;
            this.frmContaBancariaBusca.ShowInTaskbar = false;
            this.frmContaBancariaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmContaBancariaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmContaBancariaBusca.Text = "Buscar Conta Bancária";
            this.frmContaBancariaBusca.Visible = false;
            this.frmContaBancariaBusca.btnInAltClick_user += new System.EventHandler(this.frmContaBancariaBusca_btnInAltClick_user);
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(332, 72);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(38, 13);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "Conta:";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new System.Drawing.Point(571, 71);
            this.txtValor.MaxLength = 18;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(58, 20);
            this.txtValor.TabIndex = 8;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(516, 75);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(51, 13);
            this.labelDefault5.TabIndex = 7;
            this.labelDefault5.Text = "Valor R$:";
            // 
            // dataGridViewCheckBoxColumnSelect34
            // 
            this.dataGridViewCheckBoxColumnSelect34.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect34.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect34.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect34.Name = "dataGridViewCheckBoxColumnSelect34";
            this.dataGridViewCheckBoxColumnSelect34.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect34.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect34.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect34.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect34.Visible = false;
            this.dataGridViewCheckBoxColumnSelect34.Width = 30;
            // 
            // numeroDocumentoDataGridViewTextBoxColumn
            // 
            this.numeroDocumentoDataGridViewTextBoxColumn.DataPropertyName = "NumeroDocumento";
            this.numeroDocumentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroDocumentoDataGridViewTextBoxColumn.HeaderText = "Nro. Doc.";
            this.numeroDocumentoDataGridViewTextBoxColumn.Name = "numeroDocumentoDataGridViewTextBoxColumn";
            this.numeroDocumentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroDocumentoDataGridViewTextBoxColumn.ToolTipText = "Número do Documento";
            this.numeroDocumentoDataGridViewTextBoxColumn.Width = 90;
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "Dt. Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            this.dataEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoDataGridViewTextBoxColumn.ToolTipText = "Data de Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Width = 90;
            // 
            // dataVencimentoDisplayDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.DataPropertyName = "DataVencimentoDisplay";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.HeaderText = "Dt. Venc.";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.Name = "dataVencimentoDisplayDataGridViewTextBoxColumn";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.ToolTipText = "Data de Vencimento";
            this.dataVencimentoDisplayDataGridViewTextBoxColumn.Width = 90;
            // 
            // nomeClienteDataGridViewTextBoxColumn
            // 
            this.nomeClienteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeClienteDataGridViewTextBoxColumn.DataPropertyName = "NomeCliente";
            this.nomeClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeClienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.nomeClienteDataGridViewTextBoxColumn.Name = "nomeClienteDataGridViewTextBoxColumn";
            this.nomeClienteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // SituacaoDisplay
            // 
            this.SituacaoDisplay.DataPropertyName = "SituacaoDisplay";
            this.SituacaoDisplay.ExportarParaExcel = true;
            this.SituacaoDisplay.HeaderText = "Situação";
            this.SituacaoDisplay.Name = "SituacaoDisplay";
            this.SituacaoDisplay.ReadOnly = true;
            this.SituacaoDisplay.Width = 125;
            // 
            // ValorDocumento
            // 
            this.ValorDocumento.DataPropertyName = "ValorDocumento";
            this.ValorDocumento.ExportarParaExcel = true;
            this.ValorDocumento.HeaderText = "Valor R$";
            this.ValorDocumento.Name = "ValorDocumento";
            this.ValorDocumento.ReadOnly = true;
            this.ValorDocumento.Width = 80;
            // 
            // FrmBoletoBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 389);
            this.MinimumSize = new System.Drawing.Size(750, 428);
            this.Name = "FrmBoletoBusca";
            this.Text = "Buscar Boletos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxResultadosBusca, 0);
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBoletos)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaBancaria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsBoleto;
        private FenvoVex.Componentes.DataGridViewBusca dtgBoletos;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.ComboBoxDefault cmbSituacao;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.RadioButtonDefault rdbVencimento;
        private FenvoVex.Componentes.RadioButtonDefault rdbEmissao;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect3;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect4;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect6;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect7;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect8;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect9;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect10;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect11;
        private FenvoVex.Componentes.UserControlBusca uscBuscaConta;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private QualaRio.ContaBancaria.FrmContaBancariaBusca frmContaBancariaBusca;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect12;
        private FenvoVex.Componentes.BindingSourceDefault bdsContaBancaria;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect13;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect14;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect15;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect16;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImprimir;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect17;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect18;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect19;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect20;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect21;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmLiquidarManualmente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmComandoInstrucao;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect22;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect23;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect24;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect25;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect26;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect27;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect28;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect29;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect30;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect31;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect32;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect33;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect34;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroDocumentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataVencimentoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SituacaoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorDocumento;
    }
}
