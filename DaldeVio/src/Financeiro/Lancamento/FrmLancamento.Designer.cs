using FenvoVex;

namespace DaldeVio.Financeiro.Lancamento
{
    partial class FrmLancamento
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgParcela = new FenvoVex.Componentes.DataGridViewChange();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.hasVencimentoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.dataVencimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoPcDestinoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.documentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.statusDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.obsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsParcelas = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmInserirParcela = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmMesmoDestino = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAtribMesmoValParcela = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsParcelas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsLancamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoFonte = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsFonte = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorFonte = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnVerFonte = new FenvoVex.Componentes.ButtonDefault();
            this.uscOrigem = new FenvoVex.Componentes.UserControlBusca();
            this.frmItemPlanoDeContasBusca = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.cmsFontes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmMesmaOrigem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmMesmoValorFonte = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLancarSaldo = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmVerFonte = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.dtgAdicional = new FenvoVex.Componentes.DataGridViewChange();
            this.valorDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoPcItemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsAdicionais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtObsGeral = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dtgFonte = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumn3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Column1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoPcOrigem = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Documento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtRequerido = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.txtDiferenca = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.lblSaldo = new FenvoVex.Componentes.LabelDefault();
            this.label2 = new FenvoVex.Componentes.LabelDefault();
            this.dtpEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.frmContasAPagarOuReceberBusca = new DaldeVio.Financeiro.Contas.FrmContasAPagarOuReceberBusca();
            this.frmLancamentoBusca = new DaldeVio.Financeiro.Lancamento.FrmLancamentoBusca();
            this.lblNroFontes = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.tableLayoutPanelDefault2 = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.panelDefault4 = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.comboBoxDefault1 = new FenvoVex.Componentes.ComboBoxDefault();
            this.checkBoxDefault1 = new FenvoVex.Componentes.CheckBoxDefault();
            this.userControlBusca1 = new FenvoVex.Componentes.UserControlBusca();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.panelDefault5 = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewChange2 = new FenvoVex.Componentes.DataGridViewChange();
            this.panelDefault6 = new FenvoVex.Componentes.PanelDefault();
            this.dataGridViewChange3 = new FenvoVex.Componentes.DataGridViewChange();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault3 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewTextBoxColumnDefault12 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault11 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault10 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault9 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault8 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault7 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault6 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault5 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewCheckBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.splitContainerDefault1 = new FenvoVex.Componentes.SplitContainerDefault();
            this.splitContainerDefault2 = new FenvoVex.Componentes.SplitContainerDefault();
            this.lnkLancamento = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcela)).BeginInit();
            this.cmsParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLancamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFonte)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.cmsFontes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAdicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAdicionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFonte)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.tableLayoutPanelDefault2.SuspendLayout();
            this.panelDefault4.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            this.panelDefault5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange2)).BeginInit();
            this.panelDefault6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault1)).BeginInit();
            this.splitContainerDefault1.Panel1.SuspendLayout();
            this.splitContainerDefault1.Panel2.SuspendLayout();
            this.splitContainerDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault2)).BeginInit();
            this.splitContainerDefault2.Panel1.SuspendLayout();
            this.splitContainerDefault2.Panel2.SuspendLayout();
            this.splitContainerDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 457);
            this.pnlDefault.Size = new System.Drawing.Size(782, 30);
            // 
            // dtgParcela
            // 
            this.dtgParcela.AllowUserToAddRows = false;
            this.dtgParcela.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgParcela.AllowUserToResizeRows = false;
            this.dtgParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgParcela.AutoGenerateColumns = false;
            this.dtgParcela.AutoState_User = true;
            this.dtgParcela.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgParcela.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgParcela.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgParcela.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgParcela.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valorDataGridViewTextBoxColumn,
            this.hasVencimentoDataGridViewCheckBoxColumn,
            this.dataVencimentoDataGridViewTextBoxColumn,
            this.descricaoPcDestinoDataGridViewTextBoxColumn,
            this.documentoDataGridViewTextBoxColumn,
            this.serieDataGridViewTextBoxColumn,
            this.statusDataGridViewTextBoxColumn,
            this.obsDataGridViewTextBoxColumn});
            this.dtgParcela.ContextMenuStrip = this.cmsParcelas;
            this.dtgParcela.DataSource = this.bdsParcelas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgParcela.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgParcela.EnabledAnteriorBusca = false;
            this.dtgParcela.Location = new System.Drawing.Point(3, 13);
            this.dtgParcela.Name = "dtgParcela";
            this.dtgParcela.ReadOnly = true;
            this.dtgParcela.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgParcela.RowHeadersWidth = 25;
            this.dtgParcela.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgParcela.Size = new System.Drawing.Size(769, 129);
            this.dtgParcela.StandardTab = true;
            this.dtgParcela.TabIndex = 3;
            this.dtgParcela.AddNewItem_User += new System.EventHandler(this.dtgParcela_AddNewItem_User);
            this.dtgParcela.UpdateItem_User += new System.EventHandler(this.dtgParcela_UpdateItem_User);
            this.dtgParcela.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgParcela_RowRemoving_User);
            this.dtgParcela.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcela_CellValueChanged);
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn.Width = 90;
            // 
            // hasVencimentoDataGridViewCheckBoxColumn
            // 
            this.hasVencimentoDataGridViewCheckBoxColumn.DataPropertyName = "HasVencimento";
            this.hasVencimentoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.hasVencimentoDataGridViewCheckBoxColumn.HeaderText = "V.";
            this.hasVencimentoDataGridViewCheckBoxColumn.Name = "hasVencimentoDataGridViewCheckBoxColumn";
            this.hasVencimentoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.hasVencimentoDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.hasVencimentoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.hasVencimentoDataGridViewCheckBoxColumn.ToolTipText = "Se possui vencimento";
            this.hasVencimentoDataGridViewCheckBoxColumn.Width = 28;
            // 
            // dataVencimentoDataGridViewTextBoxColumn
            // 
            this.dataVencimentoDataGridViewTextBoxColumn.DataPropertyName = "DataVencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataVencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.dataVencimentoDataGridViewTextBoxColumn.Name = "dataVencimentoDataGridViewTextBoxColumn";
            this.dataVencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataVencimentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataVencimentoDataGridViewTextBoxColumn.Width = 80;
            // 
            // descricaoPcDestinoDataGridViewTextBoxColumn
            // 
            this.descricaoPcDestinoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoPcDestino";
            this.descricaoPcDestinoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoPcDestinoDataGridViewTextBoxColumn.HeaderText = "Destino";
            this.descricaoPcDestinoDataGridViewTextBoxColumn.Name = "descricaoPcDestinoDataGridViewTextBoxColumn";
            this.descricaoPcDestinoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoPcDestinoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoPcDestinoDataGridViewTextBoxColumn.Width = 200;
            // 
            // documentoDataGridViewTextBoxColumn
            // 
            this.documentoDataGridViewTextBoxColumn.DataPropertyName = "Documento";
            this.documentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.documentoDataGridViewTextBoxColumn.HeaderText = "Documento";
            this.documentoDataGridViewTextBoxColumn.Name = "documentoDataGridViewTextBoxColumn";
            this.documentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.documentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.serieDataGridViewTextBoxColumn.HeaderText = "Serie";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // statusDataGridViewTextBoxColumn
            // 
            this.statusDataGridViewTextBoxColumn.DataPropertyName = "Status";
            this.statusDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.statusDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusDataGridViewTextBoxColumn.Name = "statusDataGridViewTextBoxColumn";
            this.statusDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.obsDataGridViewTextBoxColumn.HeaderText = "Obs";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.obsDataGridViewTextBoxColumn.Width = 200;
            // 
            // cmsParcelas
            // 
            this.cmsParcelas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInserirParcela,
            this.tsmMesmoDestino,
            this.tsmAtribMesmoValParcela});
            this.cmsParcelas.Name = "contextMenuStripDefault1";
            this.cmsParcelas.Size = new System.Drawing.Size(200, 98);
            // 
            // tsmInserirParcela
            // 
            this.tsmInserirParcela.Name = "tsmInserirParcela";
            this.tsmInserirParcela.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmInserirParcela.Size = new System.Drawing.Size(199, 22);
            this.tsmInserirParcela.Text = "Inserir Parcela";
            this.tsmInserirParcela.Click += new System.EventHandler(this.tsmInserirParcela_Click);
            // 
            // tsmMesmoDestino
            // 
            this.tsmMesmoDestino.Name = "tsmMesmoDestino";
            this.tsmMesmoDestino.Size = new System.Drawing.Size(199, 22);
            this.tsmMesmoDestino.Text = "Atribuir mesmo destino";
            this.tsmMesmoDestino.Click += new System.EventHandler(this.tsmMesmoDestino_Click);
            // 
            // tsmAtribMesmoValParcela
            // 
            this.tsmAtribMesmoValParcela.Name = "tsmAtribMesmoValParcela";
            this.tsmAtribMesmoValParcela.Size = new System.Drawing.Size(199, 22);
            this.tsmAtribMesmoValParcela.Text = "Atribuir mesmo valor";
            this.tsmAtribMesmoValParcela.Click += new System.EventHandler(this.tsmAtribMesmoValParcela_Click);
            // 
            // bdsParcelas
            // 
            this.bdsParcelas.DataMember = "Parcelas";
            this.bdsParcelas.DataSource = this.bdsLancamento;
            this.bdsParcelas.SupportsSorting_User = true;
            // 
            // bdsLancamento
            // 
            this.bdsLancamento.DataSource = typeof(DaldeVio.Financeiro.Lancamento.ClsLancamentoFull);
            this.bdsLancamento.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(0, -2);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(51, 13);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "Parcelas:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 19);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(58, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Descrição:";
            // 
            // txtDescricaoFonte
            // 
            this.txtDescricaoFonte.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDescricaoFonte.AutoState_User = false;
            this.txtDescricaoFonte.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoFonte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFonte, "DescricaoFonte", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricaoFonte.EnabledAnteriorBusca = false;
            this.txtDescricaoFonte.Location = new System.Drawing.Point(65, 15);
            this.txtDescricaoFonte.Name = "txtDescricaoFonte";
            this.txtDescricaoFonte.ReadOnly = true;
            this.txtDescricaoFonte.Size = new System.Drawing.Size(282, 20);
            this.txtDescricaoFonte.TabIndex = 0;
            this.txtDescricaoFonte.TabStop = false;
            this.txtDescricaoFonte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoFonte.ValorPadrao_User = "0";
            // 
            // bdsFonte
            // 
            this.bdsFonte.DataMember = "Fonte";
            this.bdsFonte.DataSource = this.bdsLancamento;
            this.bdsFonte.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(30, 71);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(34, 13);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "Valor:";
            // 
            // txtValorFonte
            // 
            this.txtValorFonte.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtValorFonte.AutoState_User = true;
            this.txtValorFonte.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorFonte.CampoObrigatorio = true;
            this.txtValorFonte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFonte, "ValorRequerido", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorFonte.EnabledAnteriorBusca = false;
            this.txtValorFonte.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtValorFonte.Location = new System.Drawing.Point(65, 67);
            this.txtValorFonte.Name = "txtValorFonte";
            this.txtValorFonte.ReadOnly = true;
            this.txtValorFonte.Size = new System.Drawing.Size(132, 20);
            this.txtValorFonte.TabIndex = 2;
            this.txtValorFonte.Text = "0";
            this.txtValorFonte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFonte.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorFonte.ValorPadrao_User = "0";
            this.txtValorFonte.Validated += new System.EventHandler(this.txtValorFonte_Validated);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.btnVerFonte);
            this.groupBoxDefault1.Controls.Add(this.uscOrigem);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoFonte);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtValorFonte);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "DescricaoFonteLock", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(420, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(355, 98);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Fonte:";
            // 
            // btnVerFonte
            // 
            this.btnVerFonte.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnVerFonte.AutoState_User = false;
            this.btnVerFonte.EnabledAnteriorBusca = false;
            this.btnVerFonte.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerFonte.Location = new System.Drawing.Point(234, 66);
            this.btnVerFonte.Name = "btnVerFonte";
            this.btnVerFonte.Size = new System.Drawing.Size(113, 23);
            this.btnVerFonte.TabIndex = 3;
            this.btnVerFonte.Text = "Ver Fonte ...";
            this.btnVerFonte.UseVisualStyleBackColor = true;
            this.btnVerFonte.Click += new System.EventHandler(this.btnVerFonte_Click);
            // 
            // uscOrigem
            // 
            this.uscOrigem.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.uscOrigem.AutoState_User = true;
            this.uscOrigem.BackColor = System.Drawing.Color.Transparent;
            this.uscOrigem.CampoObrigatorio = true;
            this.uscOrigem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFonte, "DescricaoPcOrigem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscOrigem.EnabledAnteriorBusca = false;
            this.uscOrigem.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscOrigem.FrmModeloBusca = this.frmItemPlanoDeContasBusca;
            this.uscOrigem.Location = new System.Drawing.Point(65, 41);
            this.uscOrigem.MostrarBotao = true;
            this.uscOrigem.Name = "uscOrigem";
            this.uscOrigem.ReadOnly_User = true;
            this.uscOrigem.Size = new System.Drawing.Size(282, 22);
            this.uscOrigem.TabIndex = 1;
            this.uscOrigem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscOrigem.Limpar_User += new global::System.EventHandler(this.uscOrigem_Limpar_User);
            // 
            // frmItemPlanoDeContasBusca
            // 
            this.frmItemPlanoDeContasBusca.AbreFiltrado_User = true;
            this.frmItemPlanoDeContasBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPlanoDeContasBusca.FrmModeloBusca = null;
            this.frmItemPlanoDeContasBusca.FrmOwner = this;
            this.frmItemPlanoDeContasBusca.HelpKeyword_User = null;
            this.frmItemPlanoDeContasBusca.KeyPreview = true;
            this.frmItemPlanoDeContasBusca.Location = new System.Drawing.Point(608, 374);
            this.frmItemPlanoDeContasBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPlanoDeContasBusca.Name = "frmItemPlanoDeContasBusca";
            this.frmItemPlanoDeContasBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuantePositivo);
            this.frmItemPlanoDeContasBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.naoFlutuanteNegativo);
            this.frmItemPlanoDeContasBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DrePositivo);
            this.frmItemPlanoDeContasBusca.Orientacao.Add(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem.pcOrientacao.DreNegativo);
            this.frmItemPlanoDeContasBusca.ShowIcon = false;
            this.frmItemPlanoDeContasBusca.ShowInTaskbar = false;
            this.frmItemPlanoDeContasBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPlanoDeContasBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPlanoDeContasBusca.Text = "Item do Plano de Contas";
            this.frmItemPlanoDeContasBusca.Visible = false;
            this.frmItemPlanoDeContasBusca.btnInAltClick_user += new System.EventHandler(this.frmItemPlanoDeContasBusca_btnInAltClick_user);
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(23, 46);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(43, 13);
            this.labelDefault7.TabIndex = 8;
            this.labelDefault7.Text = "Origem:";
            // 
            // cmsFontes
            // 
            this.cmsFontes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMesmaOrigem,
            this.tsmMesmoValorFonte,
            this.tsmLancarSaldo,
            this.toolStripSeparatorDefault1,
            this.tsmVerFonte});
            this.cmsFontes.Name = "cmsFontes";
            this.cmsFontes.Size = new System.Drawing.Size(199, 126);
            // 
            // tsmMesmaOrigem
            // 
            this.tsmMesmaOrigem.Name = "tsmMesmaOrigem";
            this.tsmMesmaOrigem.Size = new System.Drawing.Size(198, 22);
            this.tsmMesmaOrigem.Text = "Atribuir mesma origem";
            this.tsmMesmaOrigem.Click += new System.EventHandler(this.tsmMesmaOrigem_Click);
            // 
            // tsmMesmoValorFonte
            // 
            this.tsmMesmoValorFonte.Name = "tsmMesmoValorFonte";
            this.tsmMesmoValorFonte.Size = new System.Drawing.Size(198, 22);
            this.tsmMesmoValorFonte.Text = "Atribuir mesmo valor";
            this.tsmMesmoValorFonte.Click += new System.EventHandler(this.tsmMesmoValorFonte_Click);
            // 
            // tsmLancarSaldo
            // 
            this.tsmLancarSaldo.Name = "tsmLancarSaldo";
            this.tsmLancarSaldo.Size = new System.Drawing.Size(198, 22);
            this.tsmLancarSaldo.Text = "Lançar Saldo na Parcela";
            this.tsmLancarSaldo.Click += new System.EventHandler(this.tsmLancarSaldo_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(195, 6);
            // 
            // tsmVerFonte
            // 
            this.tsmVerFonte.Name = "tsmVerFonte";
            this.tsmVerFonte.Size = new System.Drawing.Size(198, 22);
            this.tsmVerFonte.Text = "Ver Fonte";
            this.tsmVerFonte.Click += new System.EventHandler(this.btnVerFonte_Click);
            // 
            // dtgAdicional
            // 
            this.dtgAdicional.AllowUserToAddRows = false;
            this.dtgAdicional.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgAdicional.AllowUserToResizeRows = false;
            this.dtgAdicional.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAdicional.AutoGenerateColumns = false;
            this.dtgAdicional.AutoState_User = true;
            this.dtgAdicional.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgAdicional.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAdicional.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgAdicional.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAdicional.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valorDataGridViewTextBoxColumn1,
            this.descricaoPcItemDataGridViewTextBoxColumn});
            this.dtgAdicional.DataSource = this.bdsAdicionais;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAdicional.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgAdicional.EnabledAnteriorBusca = false;
            this.dtgAdicional.Location = new System.Drawing.Point(3, 14);
            this.dtgAdicional.Name = "dtgAdicional";
            this.dtgAdicional.ReadOnly = true;
            this.dtgAdicional.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgAdicional.RowHeadersWidth = 25;
            this.dtgAdicional.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgAdicional.Size = new System.Drawing.Size(405, 75);
            this.dtgAdicional.StandardTab = true;
            this.dtgAdicional.TabIndex = 4;
            this.dtgAdicional.AddNewItem_User += new System.EventHandler(this.dtgAdicional_AddNewItem_User);
            this.dtgAdicional.UpdateItem_User += new System.EventHandler(this.dtgAdicional_UpdateItem_User);
            this.dtgAdicional.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgAdicional_RowRemoving_User);
            this.dtgAdicional.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcela_CellValueChanged);
            // 
            // valorDataGridViewTextBoxColumn1
            // 
            this.valorDataGridViewTextBoxColumn1.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn1.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn1.Name = "valorDataGridViewTextBoxColumn1";
            this.valorDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorDataGridViewTextBoxColumn1.Width = 80;
            // 
            // descricaoPcItemDataGridViewTextBoxColumn
            // 
            this.descricaoPcItemDataGridViewTextBoxColumn.DataPropertyName = "DescricaoPcItem";
            this.descricaoPcItemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoPcItemDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoPcItemDataGridViewTextBoxColumn.Name = "descricaoPcItemDataGridViewTextBoxColumn";
            this.descricaoPcItemDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoPcItemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoPcItemDataGridViewTextBoxColumn.Width = 200;
            // 
            // bdsAdicionais
            // 
            this.bdsAdicionais.DataMember = "Adicionais";
            this.bdsAdicionais.DataSource = this.bdsLancamento;
            this.bdsAdicionais.SupportsSorting_User = true;
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(0, -2);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(124, 13);
            this.labelDefault6.TabIndex = 23;
            this.labelDefault6.Text = "Lançamentos adicionais:";
            // 
            // txtObsGeral
            // 
            this.txtObsGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObsGeral.AutoState_User = true;
            this.txtObsGeral.BackColor = System.Drawing.SystemColors.Control;
            this.txtObsGeral.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObsGeral.EnabledAnteriorBusca = false;
            this.txtObsGeral.Location = new System.Drawing.Point(414, 14);
            this.txtObsGeral.Multiline = true;
            this.txtObsGeral.Name = "txtObsGeral";
            this.txtObsGeral.ReadOnly = true;
            this.txtObsGeral.Size = new System.Drawing.Size(358, 75);
            this.txtObsGeral.TabIndex = 5;
            this.txtObsGeral.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObsGeral.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(410, -2);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(29, 13);
            this.labelDefault2.TabIndex = 23;
            this.labelDefault2.Text = "Obs:";
            // 
            // dtgFonte
            // 
            this.dtgFonte.AllowUserToAddRows = false;
            this.dtgFonte.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgFonte.AllowUserToResizeRows = false;
            this.dtgFonte.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgFonte.AutoGenerateColumns = false;
            this.dtgFonte.AutoState_User = true;
            this.dtgFonte.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgFonte.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFonte.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dtgFonte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFonte.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.Column1,
            this.DescricaoPcOrigem,
            this.Documento});
            this.dtgFonte.ContextMenuStrip = this.cmsFontes;
            this.dtgFonte.DataSource = this.bdsFonte;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFonte.DefaultCellStyle = dataGridViewCellStyle7;
            this.dtgFonte.EnabledAnteriorBusca = false;
            this.dtgFonte.Location = new System.Drawing.Point(6, 14);
            this.dtgFonte.Name = "dtgFonte";
            this.dtgFonte.ReadOnly = true;
            this.dtgFonte.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgFonte.RowHeadersWidth = 25;
            this.dtgFonte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgFonte.Size = new System.Drawing.Size(408, 90);
            this.dtgFonte.StandardTab = true;
            this.dtgFonte.TabIndex = 0;
            this.dtgFonte.AddNewItem_User += new System.EventHandler(this.dtgFonte_AddNewItem_User);
            this.dtgFonte.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgFonte_RowRemoving_User);
            this.dtgFonte.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgParcela_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ValorRequerido";
            this.dataGridViewTextBoxColumn3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Valor R$";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "DescricaoFonte";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column1.ExportarParaExcel = true;
            this.Column1.HeaderText = "Descrição";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.Width = 200;
            // 
            // DescricaoPcOrigem
            // 
            this.DescricaoPcOrigem.DataPropertyName = "DescricaoPcOrigem";
            this.DescricaoPcOrigem.ExportarParaExcel = true;
            this.DescricaoPcOrigem.HeaderText = "Origem";
            this.DescricaoPcOrigem.Name = "DescricaoPcOrigem";
            this.DescricaoPcOrigem.ReadOnly = true;
            this.DescricaoPcOrigem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DescricaoPcOrigem.Width = 200;
            // 
            // Documento
            // 
            this.Documento.DataPropertyName = "Documento";
            this.Documento.ExportarParaExcel = true;
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(3, -1);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(42, 13);
            this.labelDefault5.TabIndex = 19;
            this.labelDefault5.Text = "Fontes:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "ValorParcelasString", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(604, 143);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(168, 13);
            this.labelDefault9.TabIndex = 19;
            this.labelDefault9.Text = "R$ 0,00";
            this.labelDefault9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.txtRequerido);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.txtDiferenca);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.txtTotal);
            this.groupBoxDefault2.Controls.Add(this.lblSaldo);
            this.groupBoxDefault2.Controls.Add(this.label2);
            this.groupBoxDefault2.Controls.Add(this.dtpEmissao);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, 2);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(775, 59);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtRequerido
            // 
            this.txtRequerido.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRequerido.AutoState_User = false;
            this.txtRequerido.BackColor = System.Drawing.SystemColors.Control;
            this.txtRequerido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "ValorRequerido", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtRequerido.EnabledAnteriorBusca = false;
            this.txtRequerido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRequerido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtRequerido.Location = new System.Drawing.Point(302, 23);
            this.txtRequerido.Name = "txtRequerido";
            this.txtRequerido.ReadOnly = true;
            this.txtRequerido.Size = new System.Drawing.Size(82, 20);
            this.txtRequerido.TabIndex = 1;
            this.txtRequerido.TabStop = false;
            this.txtRequerido.Text = "0";
            this.txtRequerido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRequerido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtRequerido.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault10.Location = new System.Drawing.Point(218, 22);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(78, 23);
            this.labelDefault10.TabIndex = 22;
            this.labelDefault10.Text = "Requerido R$:";
            this.labelDefault10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDiferenca
            // 
            this.txtDiferenca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtDiferenca.AutoState_User = false;
            this.txtDiferenca.BackColor = System.Drawing.SystemColors.Control;
            this.txtDiferenca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "DiferencaRequeridoETotal", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtDiferenca.EnabledAnteriorBusca = false;
            this.txtDiferenca.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiferenca.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtDiferenca.Location = new System.Drawing.Point(672, 23);
            this.txtDiferenca.Name = "txtDiferenca";
            this.txtDiferenca.ReadOnly = true;
            this.txtDiferenca.Size = new System.Drawing.Size(82, 20);
            this.txtDiferenca.TabIndex = 3;
            this.txtDiferenca.TabStop = false;
            this.txtDiferenca.Text = "0";
            this.txtDiferenca.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferenca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDiferenca.ValorPadrao_User = "0";
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDefault11.Location = new System.Drawing.Point(584, 22);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(82, 23);
            this.labelDefault11.TabIndex = 22;
            this.labelDefault11.Text = "Diferença R$:";
            this.labelDefault11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotal.AutoState_User = false;
            this.txtTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "ValorTotal", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotal.EnabledAnteriorBusca = false;
            this.txtTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.txtTotal.Location = new System.Drawing.Point(487, 22);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(82, 20);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.TabStop = false;
            this.txtTotal.Text = "0";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotal.ValorPadrao_User = "0";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSaldo.AutoState_User = true;
            this.lblSaldo.BackColor = System.Drawing.Color.Transparent;
            this.lblSaldo.EnabledAnteriorBusca = false;
            this.lblSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSaldo.Location = new System.Drawing.Point(425, 22);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(56, 23);
            this.lblSaldo.TabIndex = 22;
            this.lblSaldo.Text = "Total R$:";
            this.lblSaldo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.AutoState_User = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.EnabledAnteriorBusca = false;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Emissão:";
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dtpEmissao.AutoState_User = true;
            this.dtpEmissao.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsLancamento, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpEmissao.EnabledAnteriorBusca = false;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEmissao.Location = new System.Drawing.Point(58, 23);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(141, 20);
            this.dtpEmissao.TabIndex = 0;
            this.dtpEmissao.Value = new System.DateTime(2009, 2, 20, 17, 20, 20, 750);
            this.dtpEmissao.Value = new System.DateTime(2009, 2, 20, 17, 20, 20, 750);
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "ValorRequeridoString", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(246, 105);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(168, 13);
            this.labelDefault8.TabIndex = 19;
            this.labelDefault8.Text = "R$ 0,00";
            this.labelDefault8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmContasAPagarOuReceberBusca
            // 
            this.frmContasAPagarOuReceberBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmContasAPagarOuReceberBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmContasAPagarOuReceberBusca.ClientSize = new System.Drawing.Size(805, 454);
            this.frmContasAPagarOuReceberBusca.FrmModeloBusca = null;
            this.frmContasAPagarOuReceberBusca.FrmOwner = this;
            this.frmContasAPagarOuReceberBusca.HelpKeyword_User = null;
            this.frmContasAPagarOuReceberBusca.HideOnBtnInAlt = false;
            this.frmContasAPagarOuReceberBusca.KeyPreview = true;
            this.frmContasAPagarOuReceberBusca.Location = new System.Drawing.Point(492, 316);
            this.frmContasAPagarOuReceberBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmContasAPagarOuReceberBusca.MultiSelect_User = true;
            this.frmContasAPagarOuReceberBusca.Name = "frmContasAPagarOuReceberBusca";
            this.frmContasAPagarOuReceberBusca.ShowIcon = false;
            this.frmContasAPagarOuReceberBusca.ShowInTaskbar = false;
            this.frmContasAPagarOuReceberBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmContasAPagarOuReceberBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmContasAPagarOuReceberBusca.Text = "Buscar Contas Pagar/Receber";
            this.frmContasAPagarOuReceberBusca.Visible = false;
            this.frmContasAPagarOuReceberBusca.btnInAltClick_user += new System.EventHandler(this.frmContasAPagarOuReceberBusca_btnInAltClick_user);
            // 
            // frmLancamentoBusca
            // 
            this.frmLancamentoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmLancamentoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmLancamentoBusca.ClientSize = new System.Drawing.Size(731, 445);
            this.frmLancamentoBusca.FrmModeloBusca = null;
            this.frmLancamentoBusca.FrmOwner = this;
            this.frmLancamentoBusca.HelpKeyword_User = null;
            this.frmLancamentoBusca.KeyPreview = true;
            this.frmLancamentoBusca.Location = new System.Drawing.Point(508, 298);
            this.frmLancamentoBusca.MinimumSize = new System.Drawing.Size(664, 483);
            this.frmLancamentoBusca.Name = "frmLancamentoBusca";
            this.frmLancamentoBusca.ShowIcon = false;
            this.frmLancamentoBusca.ShowInTaskbar = false;
            this.frmLancamentoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmLancamentoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmLancamentoBusca.Text = "Buscar Lançamento";
            this.frmLancamentoBusca.Visible = false;
            this.frmLancamentoBusca.btnInAltClick_user += new System.EventHandler(this.frmLancamentoBusca_btnInAltClick_user);
            // 
            // lblNroFontes
            // 
            this.lblNroFontes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblNroFontes.AutoState_User = true;
            this.lblNroFontes.BackColor = System.Drawing.Color.Transparent;
            this.lblNroFontes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "CountFontes", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblNroFontes.EnabledAnteriorBusca = false;
            this.lblNroFontes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNroFontes.Location = new System.Drawing.Point(3, 105);
            this.lblNroFontes.Name = "lblNroFontes";
            this.lblNroFontes.Size = new System.Drawing.Size(168, 13);
            this.lblNroFontes.TabIndex = 19;
            this.lblNroFontes.Text = "0";
            this.lblNroFontes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault21
            // 
            this.labelDefault21.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsLancamento, "CountParcelas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(3, 143);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(168, 13);
            this.labelDefault21.TabIndex = 19;
            this.labelDefault21.Text = "0";
            this.labelDefault21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelDefault2
            // 
            this.tableLayoutPanelDefault2.AutoState_User = true;
            this.tableLayoutPanelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelDefault2.ColumnCount = 1;
            this.tableLayoutPanelDefault2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelDefault2.Controls.Add(this.panelDefault4, 0, 0);
            this.tableLayoutPanelDefault2.Controls.Add(this.panelDefault5, 0, 1);
            this.tableLayoutPanelDefault2.EnabledAnteriorBusca = false;
            this.tableLayoutPanelDefault2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelDefault2.Name = "tableLayoutPanelDefault2";
            this.tableLayoutPanelDefault2.RowCount = 3;
            this.tableLayoutPanelDefault2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDefault2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDefault2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDefault2.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanelDefault2.TabIndex = 0;
            // 
            // panelDefault4
            // 
            this.panelDefault4.AutoState_User = true;
            this.panelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault4.Controls.Add(this.labelDefault12);
            this.panelDefault4.Controls.Add(this.groupBoxDefault3);
            this.panelDefault4.Controls.Add(this.dataGridViewChange1);
            this.panelDefault4.Controls.Add(this.labelDefault16);
            this.panelDefault4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault4.EnabledAnteriorBusca = false;
            this.panelDefault4.Location = new System.Drawing.Point(3, 3);
            this.panelDefault4.Name = "panelDefault4";
            this.panelDefault4.Size = new System.Drawing.Size(194, 14);
            this.panelDefault4.TabIndex = 3;
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(550, 49);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(168, 13);
            this.labelDefault12.TabIndex = 19;
            this.labelDefault12.Text = "R$ 0,00";
            this.labelDefault12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault3.Controls.Add(this.comboBoxDefault1);
            this.groupBoxDefault3.Controls.Add(this.checkBoxDefault1);
            this.groupBoxDefault3.Controls.Add(this.userControlBusca1);
            this.groupBoxDefault3.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault3.Controls.Add(this.labelDefault13);
            this.groupBoxDefault3.Controls.Add(this.labelDefault14);
            this.groupBoxDefault3.Controls.Add(this.textBoxDefault2);
            this.groupBoxDefault3.Controls.Add(this.labelDefault15);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(659, 14);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(191, 76);
            this.groupBoxDefault3.TabIndex = 2;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Fonte:";
            // 
            // comboBoxDefault1
            // 
            this.comboBoxDefault1.AutoState_User = false;
            this.comboBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxDefault1.DisplayMember = "DescricaoEspecie";
            this.comboBoxDefault1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxDefault1.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxDefault1.EnabledAnteriorBusca = false;
            this.comboBoxDefault1.FormattingEnabled = true;
            this.comboBoxDefault1.Location = new System.Drawing.Point(71, 49);
            this.comboBoxDefault1.Name = "comboBoxDefault1";
            this.comboBoxDefault1.ReadOnly_User = true;
            this.comboBoxDefault1.Size = new System.Drawing.Size(152, 21);
            this.comboBoxDefault1.TabIndex = 2;
            this.comboBoxDefault1.TabStop = false;
            this.comboBoxDefault1.ValueMember = "DescricaoEspecie";
            // 
            // checkBoxDefault1
            // 
            this.checkBoxDefault1.AutoState_User = false;
            this.checkBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefault1.Enabled = false;
            this.checkBoxDefault1.EnabledAnteriorBusca = false;
            this.checkBoxDefault1.Location = new System.Drawing.Point(7, 50);
            this.checkBoxDefault1.Name = "checkBoxDefault1";
            this.checkBoxDefault1.Size = new System.Drawing.Size(67, 21);
            this.checkBoxDefault1.TabIndex = 1;
            this.checkBoxDefault1.TabStop = false;
            this.checkBoxDefault1.Text = "Espécie:";
            this.checkBoxDefault1.UseVisualStyleBackColor = true;
            // 
            // userControlBusca1
            // 
            this.userControlBusca1.AutoState_User = true;
            this.userControlBusca1.BackColor = System.Drawing.SystemColors.Control;
            this.userControlBusca1.EnabledAnteriorBusca = false;
            this.userControlBusca1.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlBusca1.FrmModeloBusca = null;
            this.userControlBusca1.Location = new System.Drawing.Point(71, 76);
            this.userControlBusca1.MostrarBotao = true;
            this.userControlBusca1.Name = "userControlBusca1";
            this.userControlBusca1.ReadOnly_User = true;
            this.userControlBusca1.Size = new System.Drawing.Size(275, 22);
            this.userControlBusca1.TabIndex = 4;
            this.userControlBusca1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.userControlBusca1.Limpar_User += new global::System.EventHandler(this.uscOrigem_Limpar_User);
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.AutoState_User = false;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(71, 18);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(275, 20);
            this.textBoxDefault1.TabIndex = 0;
            this.textBoxDefault1.TabStop = false;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(30, 81);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(43, 13);
            this.labelDefault13.TabIndex = 8;
            this.labelDefault13.Text = "Origem:";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(229, 52);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(34, 13);
            this.labelDefault14.TabIndex = 8;
            this.labelDefault14.Text = "Valor:";
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            this.textBoxDefault2.Location = new System.Drawing.Point(264, 48);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Size = new System.Drawing.Size(82, 20);
            this.textBoxDefault2.TabIndex = 3;
            this.textBoxDefault2.Text = "0";
            this.textBoxDefault2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(15, 22);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(58, 13);
            this.labelDefault15.TabIndex = 0;
            this.labelDefault15.Text = "Descrição:";
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault3});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(7, 13);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(487, 90);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 1;
            this.dataGridViewChange1.AddNewItem_User += new System.EventHandler(this.dtgFonte_AddNewItem_User);
            this.dataGridViewChange1.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgFonte_RowRemoving_User);
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "DescricaoFonte";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault2.Width = 200;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "DescricaoPcOrigem";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Origem";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault3.Width = 200;
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(13, 6);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(42, 13);
            this.labelDefault16.TabIndex = 19;
            this.labelDefault16.Text = "Fontes:";
            // 
            // panelDefault5
            // 
            this.panelDefault5.AutoState_User = true;
            this.panelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault5.Controls.Add(this.labelDefault17);
            this.panelDefault5.Controls.Add(this.labelDefault18);
            this.panelDefault5.Controls.Add(this.dataGridViewChange2);
            this.panelDefault5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault5.EnabledAnteriorBusca = false;
            this.panelDefault5.Location = new System.Drawing.Point(3, 23);
            this.panelDefault5.Name = "panelDefault5";
            this.panelDefault5.Size = new System.Drawing.Size(194, 14);
            this.panelDefault5.TabIndex = 4;
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(4, 4);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(51, 13);
            this.labelDefault17.TabIndex = 19;
            this.labelDefault17.Text = "Parcelas:";
            // 
            // labelDefault18
            // 
            this.labelDefault18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(682, 144);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(168, 13);
            this.labelDefault18.TabIndex = 19;
            this.labelDefault18.Text = "R$ 0,00";
            this.labelDefault18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataGridViewChange2
            // 
            this.dataGridViewChange2.AllowUserToAddRows = false;
            this.dataGridViewChange2.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange2.AllowUserToResizeRows = false;
            this.dataGridViewChange2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange2.AutoState_User = true;
            this.dataGridViewChange2.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewChange2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange2.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewChange2.EnabledAnteriorBusca = false;
            this.dataGridViewChange2.Location = new System.Drawing.Point(7, 20);
            this.dataGridViewChange2.Name = "dataGridViewChange2";
            this.dataGridViewChange2.ReadOnly = true;
            this.dataGridViewChange2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange2.RowHeadersWidth = 25;
            this.dataGridViewChange2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange2.Size = new System.Drawing.Size(843, 121);
            this.dataGridViewChange2.StandardTab = true;
            this.dataGridViewChange2.TabIndex = 3;
            this.dataGridViewChange2.AddNewItem_User += new System.EventHandler(this.dtgParcela_AddNewItem_User);
            this.dataGridViewChange2.UpdateItem_User += new System.EventHandler(this.dtgParcela_UpdateItem_User);
            this.dataGridViewChange2.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgParcela_RowRemoving_User);
            // 
            // panelDefault6
            // 
            this.panelDefault6.AutoState_User = true;
            this.panelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault6.Controls.Add(this.dataGridViewChange3);
            this.panelDefault6.Controls.Add(this.labelDefault19);
            this.panelDefault6.Controls.Add(this.textBoxDefault3);
            this.panelDefault6.Controls.Add(this.labelDefault20);
            this.panelDefault6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDefault6.EnabledAnteriorBusca = false;
            this.panelDefault6.Location = new System.Drawing.Point(3, 278);
            this.panelDefault6.Name = "panelDefault6";
            this.panelDefault6.Size = new System.Drawing.Size(853, 100);
            this.panelDefault6.TabIndex = 5;
            // 
            // dataGridViewChange3
            // 
            this.dataGridViewChange3.AllowUserToAddRows = false;
            this.dataGridViewChange3.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange3.AllowUserToResizeRows = false;
            this.dataGridViewChange3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange3.AutoState_User = true;
            this.dataGridViewChange3.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewChange3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange3.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewChange3.EnabledAnteriorBusca = false;
            this.dataGridViewChange3.Location = new System.Drawing.Point(11, 29);
            this.dataGridViewChange3.Name = "dataGridViewChange3";
            this.dataGridViewChange3.ReadOnly = true;
            this.dataGridViewChange3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange3.RowHeadersWidth = 25;
            this.dataGridViewChange3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange3.Size = new System.Drawing.Size(537, 90);
            this.dataGridViewChange3.StandardTab = true;
            this.dataGridViewChange3.TabIndex = 4;
            this.dataGridViewChange3.AddNewItem_User += new System.EventHandler(this.dtgAdicional_AddNewItem_User);
            this.dataGridViewChange3.UpdateItem_User += new System.EventHandler(this.dtgAdicional_UpdateItem_User);
            this.dataGridViewChange3.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgAdicional_RowRemoving_User);
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(8, 13);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(124, 13);
            this.labelDefault19.TabIndex = 23;
            this.labelDefault19.Text = "Lançamentos adicionais:";
            // 
            // textBoxDefault3
            // 
            this.textBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault3.AutoState_User = true;
            this.textBoxDefault3.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault3.EnabledAnteriorBusca = false;
            this.textBoxDefault3.Location = new System.Drawing.Point(562, 29);
            this.textBoxDefault3.Multiline = true;
            this.textBoxDefault3.Name = "textBoxDefault3";
            this.textBoxDefault3.ReadOnly = true;
            this.textBoxDefault3.Size = new System.Drawing.Size(357, 90);
            this.textBoxDefault3.TabIndex = 5;
            this.textBoxDefault3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.textBoxDefault3.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            this.labelDefault20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(562, 13);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(29, 13);
            this.labelDefault20.TabIndex = 23;
            this.labelDefault20.Text = "Obs:";
            // 
            // dataGridViewTextBoxColumnDefault12
            // 
            this.dataGridViewTextBoxColumnDefault12.DataPropertyName = "DescricaoPcItem";
            this.dataGridViewTextBoxColumnDefault12.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault12.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumnDefault12.Name = "dataGridViewTextBoxColumnDefault12";
            this.dataGridViewTextBoxColumnDefault12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault12.Width = 200;
            // 
            // dataGridViewTextBoxColumnDefault11
            // 
            this.dataGridViewTextBoxColumnDefault11.DataPropertyName = "Valor";
            this.dataGridViewTextBoxColumnDefault11.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault11.HeaderText = "Valor R$";
            this.dataGridViewTextBoxColumnDefault11.Name = "dataGridViewTextBoxColumnDefault11";
            this.dataGridViewTextBoxColumnDefault11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault11.Width = 80;
            // 
            // dataGridViewTextBoxColumnDefault10
            // 
            this.dataGridViewTextBoxColumnDefault10.DataPropertyName = "Obs";
            this.dataGridViewTextBoxColumnDefault10.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault10.HeaderText = "Obs";
            this.dataGridViewTextBoxColumnDefault10.Name = "dataGridViewTextBoxColumnDefault10";
            this.dataGridViewTextBoxColumnDefault10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault10.Width = 200;
            // 
            // dataGridViewTextBoxColumnDefault9
            // 
            this.dataGridViewTextBoxColumnDefault9.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumnDefault9.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault9.HeaderText = "Status";
            this.dataGridViewTextBoxColumnDefault9.Name = "dataGridViewTextBoxColumnDefault9";
            this.dataGridViewTextBoxColumnDefault9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumnDefault8
            // 
            this.dataGridViewTextBoxColumnDefault8.DataPropertyName = "Serie";
            this.dataGridViewTextBoxColumnDefault8.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault8.HeaderText = "Serie";
            this.dataGridViewTextBoxColumnDefault8.Name = "dataGridViewTextBoxColumnDefault8";
            this.dataGridViewTextBoxColumnDefault8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumnDefault7
            // 
            this.dataGridViewTextBoxColumnDefault7.DataPropertyName = "Documento";
            this.dataGridViewTextBoxColumnDefault7.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault7.HeaderText = "Documento";
            this.dataGridViewTextBoxColumnDefault7.Name = "dataGridViewTextBoxColumnDefault7";
            this.dataGridViewTextBoxColumnDefault7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumnDefault6
            // 
            this.dataGridViewTextBoxColumnDefault6.DataPropertyName = "DescricaoPcDestino";
            this.dataGridViewTextBoxColumnDefault6.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault6.HeaderText = "Destino";
            this.dataGridViewTextBoxColumnDefault6.Name = "dataGridViewTextBoxColumnDefault6";
            this.dataGridViewTextBoxColumnDefault6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault6.Width = 200;
            // 
            // dataGridViewTextBoxColumnDefault5
            // 
            this.dataGridViewTextBoxColumnDefault5.DataPropertyName = "DataVencimento";
            this.dataGridViewTextBoxColumnDefault5.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault5.HeaderText = "Vencimento";
            this.dataGridViewTextBoxColumnDefault5.Name = "dataGridViewTextBoxColumnDefault5";
            this.dataGridViewTextBoxColumnDefault5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault5.Width = 80;
            // 
            // dataGridViewCheckBoxColumnDefault1
            // 
            this.dataGridViewCheckBoxColumnDefault1.DataPropertyName = "HasVencimento";
            this.dataGridViewCheckBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewCheckBoxColumnDefault1.HeaderText = "V.";
            this.dataGridViewCheckBoxColumnDefault1.Name = "dataGridViewCheckBoxColumnDefault1";
            this.dataGridViewCheckBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumnDefault1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnDefault1.ToolTipText = "Se possui vencimento";
            this.dataGridViewCheckBoxColumnDefault1.Width = 28;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "Valor";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "Valor R$";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault4.Width = 90;
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "ValorRequerido";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Valor R$";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault1.Width = 80;
            // 
            // splitContainerDefault1
            // 
            this.splitContainerDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerDefault1.AutoState_User = false;
            this.splitContainerDefault1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerDefault1.EnabledAnteriorBusca = false;
            this.splitContainerDefault1.Location = new System.Drawing.Point(3, 3);
            this.splitContainerDefault1.Name = "splitContainerDefault1";
            this.splitContainerDefault1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDefault1.Panel1
            // 
            this.splitContainerDefault1.Panel1.Controls.Add(this.labelDefault1);
            this.splitContainerDefault1.Panel1.Controls.Add(this.labelDefault21);
            this.splitContainerDefault1.Panel1.Controls.Add(this.dtgParcela);
            this.splitContainerDefault1.Panel1.Controls.Add(this.labelDefault9);
            // 
            // splitContainerDefault1.Panel2
            // 
            this.splitContainerDefault1.Panel2.Controls.Add(this.dtgAdicional);
            this.splitContainerDefault1.Panel2.Controls.Add(this.labelDefault6);
            this.splitContainerDefault1.Panel2.Controls.Add(this.labelDefault2);
            this.splitContainerDefault1.Panel2.Controls.Add(this.txtObsGeral);
            this.splitContainerDefault1.Size = new System.Drawing.Size(777, 260);
            this.splitContainerDefault1.SplitterDistance = 158;
            this.splitContainerDefault1.SplitterWidth = 10;
            this.splitContainerDefault1.TabIndex = 2;
            this.splitContainerDefault1.TabStop = false;
            // 
            // splitContainerDefault2
            // 
            this.splitContainerDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerDefault2.AutoState_User = false;
            this.splitContainerDefault2.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerDefault2.EnabledAnteriorBusca = false;
            this.splitContainerDefault2.Location = new System.Drawing.Point(2, 64);
            this.splitContainerDefault2.Name = "splitContainerDefault2";
            this.splitContainerDefault2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDefault2.Panel1
            // 
            this.splitContainerDefault2.Panel1.Controls.Add(this.lblNroFontes);
            this.splitContainerDefault2.Panel1.Controls.Add(this.labelDefault5);
            this.splitContainerDefault2.Panel1.Controls.Add(this.labelDefault8);
            this.splitContainerDefault2.Panel1.Controls.Add(this.dtgFonte);
            this.splitContainerDefault2.Panel1.Controls.Add(this.groupBoxDefault1);
            // 
            // splitContainerDefault2.Panel2
            // 
            this.splitContainerDefault2.Panel2.Controls.Add(this.splitContainerDefault1);
            this.splitContainerDefault2.Size = new System.Drawing.Size(780, 397);
            this.splitContainerDefault2.SplitterDistance = 116;
            this.splitContainerDefault2.SplitterWidth = 10;
            this.splitContainerDefault2.TabIndex = 1;
            this.splitContainerDefault2.TabStop = false;
            // 
            // lnkLancamento
            // 
            this.lnkLancamento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkLancamento.AutoSize = true;
            this.lnkLancamento.AutoState_User = false;
            this.lnkLancamento.EnabledAnteriorBusca = false;
            this.lnkLancamento.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkLancamento.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkLancamento.Location = new System.Drawing.Point(46, 464);
            this.lnkLancamento.Name = "lnkLancamento";
            this.lnkLancamento.Size = new System.Drawing.Size(159, 13);
            this.lnkLancamento.TabIndex = 16;
            this.lnkLancamento.TabStop = true;
            this.lnkLancamento.Text = "Ir para o lançamento reduzido ...";
            this.lnkLancamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLancamento_LinkClicked);
            // 
            // FrmLancamento
            // 
            this.ClientSize = new System.Drawing.Size(782, 487);
            this.Controls.Add(this.lnkLancamento);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.splitContainerDefault2);
            this.FrmModeloBusca = this.frmLancamentoBusca;
            this.HelpKeyword_User = "Lancamento.html";
            this.Name = "FrmLancamento";
            this.Text = "Lançamento";
            this.Controls.SetChildIndex(this.splitContainerDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.lnkLancamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgParcela)).EndInit();
            this.cmsParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLancamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFonte)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.cmsFontes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgAdicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAdicionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFonte)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.tableLayoutPanelDefault2.ResumeLayout(false);
            this.panelDefault4.ResumeLayout(false);
            this.panelDefault4.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            this.panelDefault5.ResumeLayout(false);
            this.panelDefault5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange2)).EndInit();
            this.panelDefault6.ResumeLayout(false);
            this.panelDefault6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange3)).EndInit();
            this.splitContainerDefault1.Panel1.ResumeLayout(false);
            this.splitContainerDefault1.Panel1.PerformLayout();
            this.splitContainerDefault1.Panel2.ResumeLayout(false);
            this.splitContainerDefault1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault1)).EndInit();
            this.splitContainerDefault1.ResumeLayout(false);
            this.splitContainerDefault2.Panel1.ResumeLayout(false);
            this.splitContainerDefault2.Panel1.PerformLayout();
            this.splitContainerDefault2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault2)).EndInit();
            this.splitContainerDefault2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
