namespace JalneRo.Financeiro.GerenciaCustos
{
    partial class FrmGerenciaCustos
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGerenciaCustos));
            this.bdsGerenciaCustos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Grupo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Subrupo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdEstoque = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoCustoOldDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoCustoNewDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoCustoUtilizadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.outrosCustosNewDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.margemNewDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoVendaOldDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoVendaNewDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.FonteDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizarProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmApplyCustosToAll = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmApplyMargemToAll = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmColunas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaTodas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmColunaGrupo = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaSubgrupo = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.lblPrecoCusto = new FenvoVex.Componentes.LabelDefault();
            this.btnUsarPrecoCustoAntigo = new FenvoVex.Componentes.ButtonDefault();
            this.btnUsarPrecoCustoNovo = new FenvoVex.Componentes.ButtonDefault();
            this.btnManterPrecoVendaAntigo = new FenvoVex.Componentes.ButtonDefault();
            this.rdbMostrarSomenteComPrecoCustoAlterado = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbMostrarTodos = new FenvoVex.Componentes.RadioButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxPrecoCusto = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnUsarPrecoCustoMedio = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnManterMargem = new FenvoVex.Componentes.ButtonDefault();
            this.ttpGeral = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnGerarEtiqueta = new FenvoVex.Componentes.ButtonDefault();
            this.btnSincronizarProdutosLojas = new FenvoVex.Componentes.ButtonDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.frmCompraBusca = new JalneRo.Estoque.Compra.FrmCompraBusca();
            this.frmNotaEntradaBusca = new JalneRo.Estoque.NotaEntrada.FrmNotaEntradaBusca();
            this.ttpCustoMedio = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsGerenciaCustos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.cmsItens.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.gbxPrecoCusto.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 417);
            this.pnlDefault.Size = new System.Drawing.Size(832, 30);
            this.pnlDefault.TabIndex = 9;
            // 
            // bdsGerenciaCustos
            // 
            this.bdsGerenciaCustos.DataSource = typeof(JalneRo.Financeiro.GerenciaCustos.ClsGerenciaCustos);
            this.bdsGerenciaCustos.SupportsSorting_User = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "ItensDisplay";
            this.bdsItens.DataSource = this.bdsGerenciaCustos;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selecionado,
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.Grupo,
            this.Subrupo,
            this.QtdEstoque,
            this.precoCustoOldDataGridViewTextBoxColumn,
            this.precoCustoNewDataGridViewTextBoxColumn,
            this.precoCustoUtilizadoDataGridViewTextBoxColumn,
            this.outrosCustosNewDataGridViewTextBoxColumn1,
            this.margemNewDataGridViewTextBoxColumn1,
            this.precoVendaOldDataGridViewTextBoxColumn1,
            this.precoVendaNewDataGridViewTextBoxColumn1,
            this.FonteDisplay});
            this.dtgItens.ContextMenuStrip = this.cmsItens;
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.EnableHeadersVisualStyles = false;
            this.dtgItens.Location = new System.Drawing.Point(8, 70);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(815, 311);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0;
            this.dtgItens.AddNewItem_User += new System.EventHandler(this.dtgItens_AddNewItem_User);
            this.dtgItens.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            this.dtgItens.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgItens_DataBindingComplete);
            this.dtgItens.SelectionChanged += new System.EventHandler(this.dtgItens_SelectionChanged);
            // 
            // Selecionado
            // 
            this.Selecionado.DataPropertyName = "Selecionado";
            this.Selecionado.ExportarParaExcel = true;
            this.Selecionado.Frozen = true;
            this.Selecionado.HeaderText = "";
            this.Selecionado.Name = "Selecionado";
            this.Selecionado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Selecionado.ToolTipText = "Selecionado";
            this.Selecionado.Width = 25;
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.ToolTipText = "Código do produto";
            this.codigoDataGridViewTextBoxColumn.Width = 60;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.ToolTipText = "Descrição do produto";
            this.descricaoDataGridViewTextBoxColumn.Width = 162;
            // 
            // Grupo
            // 
            this.Grupo.DataPropertyName = "Grupo";
            this.Grupo.ExportarParaExcel = true;
            this.Grupo.HeaderText = "Grupo";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            this.Grupo.Visible = false;
            // 
            // Subrupo
            // 
            this.Subrupo.DataPropertyName = "Subrupo";
            this.Subrupo.ExportarParaExcel = true;
            this.Subrupo.HeaderText = "Subrupo";
            this.Subrupo.Name = "Subrupo";
            this.Subrupo.ReadOnly = true;
            this.Subrupo.Visible = false;
            // 
            // QtdEstoque
            // 
            this.QtdEstoque.DataPropertyName = "QtdEstoque";
            dataGridViewCellStyle3.NullValue = null;
            this.QtdEstoque.DefaultCellStyle = dataGridViewCellStyle3;
            this.QtdEstoque.ExportarParaExcel = true;
            this.QtdEstoque.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.QtdEstoque.HeaderText = "Estoque";
            this.QtdEstoque.Name = "QtdEstoque";
            this.QtdEstoque.ReadOnly = true;
            this.QtdEstoque.Visible = false;
            // 
            // precoCustoOldDataGridViewTextBoxColumn
            // 
            this.precoCustoOldDataGridViewTextBoxColumn.DataPropertyName = "PrecoCustoOld";
            this.precoCustoOldDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoCustoOldDataGridViewTextBoxColumn.HeaderText = "Atual";
            this.precoCustoOldDataGridViewTextBoxColumn.Name = "precoCustoOldDataGridViewTextBoxColumn";
            this.precoCustoOldDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoCustoOldDataGridViewTextBoxColumn.ToolTipText = "Preço de custo atual (cadastrado)";
            this.precoCustoOldDataGridViewTextBoxColumn.Width = 66;
            // 
            // precoCustoNewDataGridViewTextBoxColumn
            // 
            this.precoCustoNewDataGridViewTextBoxColumn.DataPropertyName = "PrecoCustoNew";
            this.precoCustoNewDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoCustoNewDataGridViewTextBoxColumn.HeaderText = "Novo";
            this.precoCustoNewDataGridViewTextBoxColumn.Name = "precoCustoNewDataGridViewTextBoxColumn";
            this.precoCustoNewDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoCustoNewDataGridViewTextBoxColumn.ToolTipText = "Preço de custo na compra";
            this.precoCustoNewDataGridViewTextBoxColumn.Width = 65;
            // 
            // precoCustoUtilizadoDataGridViewTextBoxColumn
            // 
            this.precoCustoUtilizadoDataGridViewTextBoxColumn.DataPropertyName = "PrecoCustoUtilizado";
            this.precoCustoUtilizadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoCustoUtilizadoDataGridViewTextBoxColumn.HeaderText = "Utilizado";
            this.precoCustoUtilizadoDataGridViewTextBoxColumn.Name = "precoCustoUtilizadoDataGridViewTextBoxColumn";
            this.precoCustoUtilizadoDataGridViewTextBoxColumn.ToolTipText = "Preço de custo utilizado";
            this.precoCustoUtilizadoDataGridViewTextBoxColumn.Width = 70;
            // 
            // outrosCustosNewDataGridViewTextBoxColumn1
            // 
            this.outrosCustosNewDataGridViewTextBoxColumn1.DataPropertyName = "OutrosCustosNew";
            this.outrosCustosNewDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.outrosCustosNewDataGridViewTextBoxColumn1.HeaderText = "Custos %";
            this.outrosCustosNewDataGridViewTextBoxColumn1.Name = "outrosCustosNewDataGridViewTextBoxColumn1";
            this.outrosCustosNewDataGridViewTextBoxColumn1.ToolTipText = "Outros custos";
            this.outrosCustosNewDataGridViewTextBoxColumn1.Width = 76;
            // 
            // margemNewDataGridViewTextBoxColumn1
            // 
            this.margemNewDataGridViewTextBoxColumn1.DataPropertyName = "MargemNew";
            this.margemNewDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.margemNewDataGridViewTextBoxColumn1.HeaderText = "Margem %";
            this.margemNewDataGridViewTextBoxColumn1.Name = "margemNewDataGridViewTextBoxColumn1";
            this.margemNewDataGridViewTextBoxColumn1.ToolTipText = "Margem";
            this.margemNewDataGridViewTextBoxColumn1.Width = 82;
            // 
            // precoVendaOldDataGridViewTextBoxColumn1
            // 
            this.precoVendaOldDataGridViewTextBoxColumn1.DataPropertyName = "PrecoVendaOld";
            this.precoVendaOldDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.precoVendaOldDataGridViewTextBoxColumn1.HeaderText = "Atual";
            this.precoVendaOldDataGridViewTextBoxColumn1.Name = "precoVendaOldDataGridViewTextBoxColumn1";
            this.precoVendaOldDataGridViewTextBoxColumn1.ReadOnly = true;
            this.precoVendaOldDataGridViewTextBoxColumn1.ToolTipText = "Preço de venda atual (cadastrado)";
            this.precoVendaOldDataGridViewTextBoxColumn1.Width = 68;
            // 
            // precoVendaNewDataGridViewTextBoxColumn1
            // 
            this.precoVendaNewDataGridViewTextBoxColumn1.DataPropertyName = "PrecoVendaNew";
            this.precoVendaNewDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.precoVendaNewDataGridViewTextBoxColumn1.HeaderText = "Utilizado";
            this.precoVendaNewDataGridViewTextBoxColumn1.Name = "precoVendaNewDataGridViewTextBoxColumn1";
            this.precoVendaNewDataGridViewTextBoxColumn1.ToolTipText = "Preço de venda utilizado";
            this.precoVendaNewDataGridViewTextBoxColumn1.Width = 68;
            // 
            // FonteDisplay
            // 
            this.FonteDisplay.DataPropertyName = "FonteDisplay";
            this.FonteDisplay.ExportarParaExcel = true;
            this.FonteDisplay.HeaderText = "Fonte";
            this.FonteDisplay.Name = "FonteDisplay";
            this.FonteDisplay.ReadOnly = true;
            this.FonteDisplay.Width = 150;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizarProduto,
            this.toolStripSeparatorDefault1,
            this.tsmApplyCustosToAll,
            this.tsmApplyMargemToAll,
            this.toolStripSeparatorDefault2,
            this.tsmColunas});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(262, 132);
            this.cmsItens.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItens_Opening);
            // 
            // tsmVisualizarProduto
            // 
            this.tsmVisualizarProduto.Name = "tsmVisualizarProduto";
            this.tsmVisualizarProduto.Size = new System.Drawing.Size(261, 22);
            this.tsmVisualizarProduto.Text = "Visualizar &produto";
            this.tsmVisualizarProduto.Click += new System.EventHandler(this.tsmVisualizarProduto_Click);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(258, 6);
            // 
            // tsmApplyCustosToAll
            // 
            this.tsmApplyCustosToAll.Name = "tsmApplyCustosToAll";
            this.tsmApplyCustosToAll.Size = new System.Drawing.Size(261, 22);
            this.tsmApplyCustosToAll.Text = "Aplicar custo para todos os itens";
            this.tsmApplyCustosToAll.Click += new System.EventHandler(this.tsmApplyCustosToAll_Click);
            // 
            // tsmApplyMargemToAll
            // 
            this.tsmApplyMargemToAll.Name = "tsmApplyMargemToAll";
            this.tsmApplyMargemToAll.Size = new System.Drawing.Size(261, 22);
            this.tsmApplyMargemToAll.Text = "Aplicar margem para todos os itens";
            this.tsmApplyMargemToAll.Click += new System.EventHandler(this.tsmApplyAll_Click);
            // 
            // toolStripSeparatorDefault2
            // 
            this.toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            this.toolStripSeparatorDefault2.Size = new System.Drawing.Size(258, 6);
            // 
            // tsmColunas
            // 
            this.tsmColunas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmColunaTodas,
            this.toolStripSeparator1,
            this.tsmColunaGrupo,
            this.tsmColunaSubgrupo,
            this.tsmColunaEstoque});
            this.tsmColunas.Name = "tsmColunas";
            this.tsmColunas.Size = new System.Drawing.Size(261, 22);
            this.tsmColunas.Text = "Colunas";
            // 
            // tsmColunaTodas
            // 
            this.tsmColunaTodas.CheckOnClick = true;
            this.tsmColunaTodas.Name = "tsmColunaTodas";
            this.tsmColunaTodas.Size = new System.Drawing.Size(126, 22);
            this.tsmColunaTodas.Text = "Todas";
            this.tsmColunaTodas.Click += new System.EventHandler(this.tsmColunaTodas_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(123, 6);
            // 
            // tsmColunaGrupo
            // 
            this.tsmColunaGrupo.CheckOnClick = true;
            this.tsmColunaGrupo.Name = "tsmColunaGrupo";
            this.tsmColunaGrupo.Size = new System.Drawing.Size(126, 22);
            this.tsmColunaGrupo.Text = "Grupo";
            this.tsmColunaGrupo.Click += new System.EventHandler(this.tsmColunaGrupo_Click);
            // 
            // tsmColunaSubgrupo
            // 
            this.tsmColunaSubgrupo.CheckOnClick = true;
            this.tsmColunaSubgrupo.Name = "tsmColunaSubgrupo";
            this.tsmColunaSubgrupo.Size = new System.Drawing.Size(126, 22);
            this.tsmColunaSubgrupo.Text = "Subgrupo";
            this.tsmColunaSubgrupo.Click += new System.EventHandler(this.tsmColunaSubgrupo_Click);
            // 
            // tsmColunaEstoque
            // 
            this.tsmColunaEstoque.CheckOnClick = true;
            this.tsmColunaEstoque.Name = "tsmColunaEstoque";
            this.tsmColunaEstoque.Size = new System.Drawing.Size(126, 22);
            this.tsmColunaEstoque.Text = "Estoque";
            this.tsmColunaEstoque.Click += new System.EventHandler(this.tsmColunaEstoque_Click);
            // 
            // lblPrecoCusto
            // 
            this.lblPrecoCusto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPrecoCusto.AutoState_User = true;
            this.lblPrecoCusto.BackColor = System.Drawing.Color.Orange;
            this.lblPrecoCusto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrecoCusto.EnabledAnteriorBusca = false;
            this.lblPrecoCusto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblPrecoCusto.ForeColor = System.Drawing.Color.Black;
            this.lblPrecoCusto.Location = new System.Drawing.Point(12, 387);
            this.lblPrecoCusto.Name = "lblPrecoCusto";
            this.lblPrecoCusto.Size = new System.Drawing.Size(20, 20);
            this.lblPrecoCusto.TabIndex = 1;
            this.lblPrecoCusto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUsarPrecoCustoAntigo
            // 
            this.btnUsarPrecoCustoAntigo.AutoState_User = true;
            this.btnUsarPrecoCustoAntigo.EnabledAnteriorBusca = false;
            this.btnUsarPrecoCustoAntigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsarPrecoCustoAntigo.Location = new System.Drawing.Point(19, 24);
            this.btnUsarPrecoCustoAntigo.Name = "btnUsarPrecoCustoAntigo";
            this.btnUsarPrecoCustoAntigo.Size = new System.Drawing.Size(71, 23);
            this.btnUsarPrecoCustoAntigo.TabIndex = 0;
            this.btnUsarPrecoCustoAntigo.Text = "Manter atual";
            this.ttpGeral.SetToolTip(this.btnUsarPrecoCustoAntigo, "Manter preço de custo atual (cadastrado)");
            this.btnUsarPrecoCustoAntigo.UseVisualStyleBackColor = true;
            this.btnUsarPrecoCustoAntigo.Click += new System.EventHandler(this.btnUsarPrecoCustoAntigo_Click);
            // 
            // btnUsarPrecoCustoNovo
            // 
            this.btnUsarPrecoCustoNovo.AutoState_User = true;
            this.btnUsarPrecoCustoNovo.EnabledAnteriorBusca = false;
            this.btnUsarPrecoCustoNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsarPrecoCustoNovo.Location = new System.Drawing.Point(90, 24);
            this.btnUsarPrecoCustoNovo.Name = "btnUsarPrecoCustoNovo";
            this.btnUsarPrecoCustoNovo.Size = new System.Drawing.Size(71, 23);
            this.btnUsarPrecoCustoNovo.TabIndex = 1;
            this.btnUsarPrecoCustoNovo.Text = "Usar novo";
            this.ttpGeral.SetToolTip(this.btnUsarPrecoCustoNovo, "Usar preço de custo da compra");
            this.btnUsarPrecoCustoNovo.UseVisualStyleBackColor = true;
            this.btnUsarPrecoCustoNovo.Click += new System.EventHandler(this.btnUsarPrecoCustoNovo_Click);
            // 
            // btnManterPrecoVendaAntigo
            // 
            this.btnManterPrecoVendaAntigo.AutoState_User = true;
            this.btnManterPrecoVendaAntigo.EnabledAnteriorBusca = false;
            this.btnManterPrecoVendaAntigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManterPrecoVendaAntigo.Location = new System.Drawing.Point(129, 24);
            this.btnManterPrecoVendaAntigo.Name = "btnManterPrecoVendaAntigo";
            this.btnManterPrecoVendaAntigo.Size = new System.Drawing.Size(107, 23);
            this.btnManterPrecoVendaAntigo.TabIndex = 1;
            this.btnManterPrecoVendaAntigo.Text = "Manter preço atual";
            this.ttpGeral.SetToolTip(this.btnManterPrecoVendaAntigo, "Manter preço de venda atual (cadastrado)");
            this.btnManterPrecoVendaAntigo.UseVisualStyleBackColor = true;
            this.btnManterPrecoVendaAntigo.Click += new System.EventHandler(this.btnManterPrecoVendaAntigo_Click);
            // 
            // rdbMostrarSomenteComPrecoCustoAlterado
            // 
            this.rdbMostrarSomenteComPrecoCustoAlterado.AutoSize = true;
            this.rdbMostrarSomenteComPrecoCustoAlterado.AutoState_User = true;
            this.rdbMostrarSomenteComPrecoCustoAlterado.BackColor = System.Drawing.Color.Transparent;
            this.rdbMostrarSomenteComPrecoCustoAlterado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsGerenciaCustos, "MostrarSomenteComPrecoCustoAlterado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbMostrarSomenteComPrecoCustoAlterado.EnabledAnteriorBusca = false;
            this.rdbMostrarSomenteComPrecoCustoAlterado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbMostrarSomenteComPrecoCustoAlterado.Location = new System.Drawing.Point(12, 19);
            this.rdbMostrarSomenteComPrecoCustoAlterado.Name = "rdbMostrarSomenteComPrecoCustoAlterado";
            this.rdbMostrarSomenteComPrecoCustoAlterado.Size = new System.Drawing.Size(205, 17);
            this.rdbMostrarSomenteComPrecoCustoAlterado.TabIndex = 0;
            this.rdbMostrarSomenteComPrecoCustoAlterado.TabStop = true;
            this.rdbMostrarSomenteComPrecoCustoAlterado.Text = "Somente com preço de custo alterado";
            this.rdbMostrarSomenteComPrecoCustoAlterado.UseVisualStyleBackColor = true;
            this.rdbMostrarSomenteComPrecoCustoAlterado.CheckedChanged += new System.EventHandler(this.rdmMostrarSomenteComPrecoCustoAlterado_CheckedChanged);
            // 
            // rdbMostrarTodos
            // 
            this.rdbMostrarTodos.AutoSize = true;
            this.rdbMostrarTodos.AutoState_User = true;
            this.rdbMostrarTodos.BackColor = System.Drawing.Color.Transparent;
            this.rdbMostrarTodos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsGerenciaCustos, "MostrarTodos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbMostrarTodos.EnabledAnteriorBusca = false;
            this.rdbMostrarTodos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdbMostrarTodos.Location = new System.Drawing.Point(12, 37);
            this.rdbMostrarTodos.Name = "rdbMostrarTodos";
            this.rdbMostrarTodos.Size = new System.Drawing.Size(55, 17);
            this.rdbMostrarTodos.TabIndex = 1;
            this.rdbMostrarTodos.TabStop = true;
            this.rdbMostrarTodos.Text = "Todos";
            this.rdbMostrarTodos.UseVisualStyleBackColor = true;
            this.rdbMostrarTodos.CheckedChanged += new System.EventHandler(this.rdbMostrarTodos_CheckedChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Salmon;
            this.labelDefault1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.ForeColor = System.Drawing.Color.Black;
            this.labelDefault1.Location = new System.Drawing.Point(128, 387);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(20, 20);
            this.labelDefault1.TabIndex = 3;
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.rdbMostrarTodos);
            this.groupBoxDefault2.Controls.Add(this.rdbMostrarSomenteComPrecoCustoAlterado);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(8, 2);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(300, 62);
            this.groupBoxDefault2.TabIndex = 10;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Exibir:";
            // 
            // gbxPrecoCusto
            // 
            this.gbxPrecoCusto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPrecoCusto.AutoState_User = true;
            this.gbxPrecoCusto.BackColor = System.Drawing.Color.Transparent;
            this.gbxPrecoCusto.Controls.Add(this.btnUsarPrecoCustoMedio);
            this.gbxPrecoCusto.Controls.Add(this.btnUsarPrecoCustoAntigo);
            this.gbxPrecoCusto.Controls.Add(this.btnUsarPrecoCustoNovo);
            this.gbxPrecoCusto.EnabledAnteriorBusca = false;
            this.gbxPrecoCusto.Location = new System.Drawing.Point(314, 2);
            this.gbxPrecoCusto.Name = "gbxPrecoCusto";
            this.gbxPrecoCusto.Size = new System.Drawing.Size(250, 62);
            this.gbxPrecoCusto.TabIndex = 11;
            this.gbxPrecoCusto.TabStop = false;
            this.gbxPrecoCusto.Text = "Preço de custo:";
            // 
            // btnUsarPrecoCustoMedio
            // 
            this.btnUsarPrecoCustoMedio.AutoState_User = true;
            this.btnUsarPrecoCustoMedio.EnabledAnteriorBusca = false;
            this.btnUsarPrecoCustoMedio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsarPrecoCustoMedio.Location = new System.Drawing.Point(161, 24);
            this.btnUsarPrecoCustoMedio.Name = "btnUsarPrecoCustoMedio";
            this.btnUsarPrecoCustoMedio.Size = new System.Drawing.Size(71, 23);
            this.btnUsarPrecoCustoMedio.TabIndex = 2;
            this.btnUsarPrecoCustoMedio.Text = "Custo médio";
            this.ttpCustoMedio.SetToolTip(this.btnUsarPrecoCustoMedio, "Fórmula: {[(estoque * preço de custo) + (qtd. recebida * custo recebido)] / (estoque + qtd. recebida)}");
            this.btnUsarPrecoCustoMedio.UseVisualStyleBackColor = true;
            this.btnUsarPrecoCustoMedio.Click += new System.EventHandler(this.btnUsarPrecoCustoMedio_Click);
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault4.Controls.Add(this.btnManterMargem);
            this.groupBoxDefault4.Controls.Add(this.btnManterPrecoVendaAntigo);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(570, 2);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(253, 62);
            this.groupBoxDefault4.TabIndex = 12;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Preço de venda:";
            // 
            // btnManterMargem
            // 
            this.btnManterMargem.AutoState_User = true;
            this.btnManterMargem.EnabledAnteriorBusca = false;
            this.btnManterMargem.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnManterMargem.Location = new System.Drawing.Point(16, 24);
            this.btnManterMargem.Name = "btnManterMargem";
            this.btnManterMargem.Size = new System.Drawing.Size(107, 23);
            this.btnManterMargem.TabIndex = 0;
            this.btnManterMargem.Text = "Manter margem atual";
            this.ttpGeral.SetToolTip(this.btnManterMargem, "Manter margem de venda atual (cadastrada)");
            this.btnManterMargem.UseVisualStyleBackColor = true;
            this.btnManterMargem.Click += new System.EventHandler(this.btnManterMargem_Click);
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkSelecionarTodos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsGerenciaCustos, "SelecionarTodos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(15, 74);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(13, 13);
            this.chkSelecionarTodos.TabIndex = 3;
            this.chkSelecionarTodos.TabStop = false;
            this.ttpGeral.SetToolTip(this.chkSelecionarTodos, "Selecionar todos");
            this.chkSelecionarTodos.UseVisualStyleBackColor = true;
            // 
            // btnGerarEtiqueta
            // 
            this.btnGerarEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerarEtiqueta.AutoState_User = true;
            this.btnGerarEtiqueta.EnabledAnteriorBusca = false;
            this.btnGerarEtiqueta.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarEtiqueta.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarEtiqueta.Image")));
            this.btnGerarEtiqueta.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGerarEtiqueta.Location = new System.Drawing.Point(513, 387);
            this.btnGerarEtiqueta.Name = "btnGerarEtiqueta";
            this.btnGerarEtiqueta.Size = new System.Drawing.Size(110, 24);
            this.btnGerarEtiqueta.TabIndex = 5;
            this.btnGerarEtiqueta.Text = "Gerar etiqueta ...  ";
            this.btnGerarEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpGeral.SetToolTip(this.btnGerarEtiqueta, "Gerar etiquetas dos produtos selecionados");
            this.btnGerarEtiqueta.UseVisualStyleBackColor = true;
            this.btnGerarEtiqueta.Click += new System.EventHandler(this.btnGerarEtiqueta_Click);
            // 
            // btnSincronizarProdutosLojas
            // 
            this.btnSincronizarProdutosLojas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSincronizarProdutosLojas.AutoState_User = true;
            this.btnSincronizarProdutosLojas.EnabledAnteriorBusca = false;
            this.btnSincronizarProdutosLojas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnSincronizarProdutosLojas.Image = global::JalneRo.Properties.Resources.exchange_16;
            this.btnSincronizarProdutosLojas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSincronizarProdutosLojas.Location = new System.Drawing.Point(400, 387);
            this.btnSincronizarProdutosLojas.Name = "btnSincronizarProdutosLojas";
            this.btnSincronizarProdutosLojas.Size = new System.Drawing.Size(110, 24);
            this.btnSincronizarProdutosLojas.TabIndex = 4;
            this.btnSincronizarProdutosLojas.Text = "Sincronizar lojas ...";
            this.btnSincronizarProdutosLojas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpGeral.SetToolTip(this.btnSincronizarProdutosLojas, "Sincronizar produtos selecionados com as outras lojas");
            this.btnSincronizarProdutosLojas.UseVisualStyleBackColor = true;
            this.btnSincronizarProdutosLojas.Click += new System.EventHandler(this.btnSincronizarProdutosLojas_Click);
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(739, 387);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgItens;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 7;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(32, 391);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(96, 13);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "Preço de custo R$";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(148, 391);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(100, 13);
            this.labelDefault7.TabIndex = 4;
            this.labelDefault7.Text = "Preço de venda R$";
            // 
            // frmCompraBusca
            // 
            this.frmCompraBusca.AbreFiltrado_User = true;
            this.frmCompraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCompraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCompraBusca.ClientSize = new System.Drawing.Size(678, 367);
            this.frmCompraBusca.FrmModeloBusca = null;
            this.frmCompraBusca.FrmOwner = null;
            this.frmCompraBusca.GerenciaCustosRealizada = System.Windows.Forms.CheckState.Unchecked;
            this.frmCompraBusca.HelpKeyword_User = null;
            this.frmCompraBusca.KeyPreview = true;
            this.frmCompraBusca.Location = new System.Drawing.Point(373, 267);
            this.frmCompraBusca.MinimumSize = new System.Drawing.Size(694, 403);
            this.frmCompraBusca.Name = "frmCompraBusca";
            this.frmCompraBusca.ShowIcon = false;
            this.frmCompraBusca.ShowInTaskbar = false;
            this.frmCompraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCompraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCompraBusca.Text = "Buscar Compras";
            this.frmCompraBusca.Visible = false;
            this.frmCompraBusca.btnInAltClick_user += new System.EventHandler(this.frmCompraBusca_btnInAltClick_user);
            // 
            // frmNotaEntradaBusca
            // 
            this.frmNotaEntradaBusca.AbreFiltrado_User = true;
            this.frmNotaEntradaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNotaEntradaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNotaEntradaBusca.ClientSize = new System.Drawing.Size(705, 421);
            this.frmNotaEntradaBusca.FrmModeloBusca = null;
            this.frmNotaEntradaBusca.FrmOwner = null;
            this.frmNotaEntradaBusca.GerenciaCustosRealizada = System.Windows.Forms.CheckState.Unchecked;
            this.frmNotaEntradaBusca.HelpKeyword_User = "";
            this.frmNotaEntradaBusca.KeyPreview = true;
            this.frmNotaEntradaBusca.Limite = "100";
            this.frmNotaEntradaBusca.Location = new System.Drawing.Point(381, 244);
            this.frmNotaEntradaBusca.MinimumSize = new System.Drawing.Size(677, 451);
            this.frmNotaEntradaBusca.Name = "frmNotaEntradaBusca";
            this.frmNotaEntradaBusca.PeriodoChecked = false;
            this.frmNotaEntradaBusca.ShowIcon = false;
            this.frmNotaEntradaBusca.ShowInTaskbar = false;
            this.frmNotaEntradaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNotaEntradaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNotaEntradaBusca.Text = "Buscar Nota de Entrada";
            this.frmNotaEntradaBusca.Visible = false;
            this.frmNotaEntradaBusca.btnInAltClick_user += new System.EventHandler(this.frmNotaEntradaBusca_btnInAltClick_user);
            // 
            // ttpCustoMedio
            // 
            this.ttpCustoMedio.AutoPopDelay = 10000;
            this.ttpCustoMedio.InitialDelay = 500;
            this.ttpCustoMedio.ReshowDelay = 100;
            this.ttpCustoMedio.ToolTipTitle = "Calcular custo médio";
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.Location = new System.Drawing.Point(626, 387);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(110, 24);
            this.btnLimparTodos.TabIndex = 6;
            this.btnLimparTodos.Text = "Remover selecionados";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // FrmGerenciaCustos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 447);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.btnSincronizarProdutosLojas);
            this.Controls.Add(this.btnGerarEtiqueta);
            this.Controls.Add(this.gbxPrecoCusto);
            this.Controls.Add(this.userControlInAltDel1);
            this.Controls.Add(this.lblPrecoCusto);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.chkSelecionarTodos);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.labelDefault7);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault2);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "Compra.html";
            this.MinimumSize = new System.Drawing.Size(848, 486);
            this.Name = "FrmGerenciaCustos";
            this.Text = "Gerência de Custos e Preço de Venda";
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.labelDefault7, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodos, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.lblPrecoCusto, 0);
            this.Controls.SetChildIndex(this.userControlInAltDel1, 0);
            this.Controls.SetChildIndex(this.gbxPrecoCusto, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnGerarEtiqueta, 0);
            this.Controls.SetChildIndex(this.btnSincronizarProdutosLojas, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsGerenciaCustos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.cmsItens.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxPrecoCusto.ResumeLayout(false);
            this.groupBoxDefault4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsGerenciaCustos;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.LabelDefault lblPrecoCusto;
        private FenvoVex.Componentes.ButtonDefault btnUsarPrecoCustoAntigo;
        private FenvoVex.Componentes.ButtonDefault btnUsarPrecoCustoNovo;
        private FenvoVex.Componentes.ButtonDefault btnManterPrecoVendaAntigo;
        private FenvoVex.Componentes.RadioButtonDefault rdbMostrarSomenteComPrecoCustoAlterado;
        private FenvoVex.Componentes.RadioButtonDefault rdbMostrarTodos;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.GroupBoxDefault gbxPrecoCusto;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.ButtonDefault btnManterMargem;
        private FenvoVex.Componentes.ToolTipDefault ttpGeral;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodos;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private JalneRo.Estoque.Compra.FrmCompraBusca frmCompraBusca;
        private JalneRo.Estoque.NotaEntrada.FrmNotaEntradaBusca frmNotaEntradaBusca;
        private FenvoVex.Componentes.ButtonDefault btnGerarEtiqueta;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmApplyMargemToAll;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmApplyCustosToAll;
        private FenvoVex.Componentes.ButtonDefault btnUsarPrecoCustoMedio;
        private FenvoVex.Componentes.ToolTipDefault ttpCustoMedio;
        private FenvoVex.Componentes.ButtonDefault btnSincronizarProdutosLojas;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault2;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunas;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaTodas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaGrupo;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaSubgrupo;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmColunaEstoque;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Selecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Grupo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Subrupo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdEstoque;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoCustoOldDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoCustoNewDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoCustoUtilizadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault outrosCustosNewDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault margemNewDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoVendaOldDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoVendaNewDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault FonteDisplay;
    }
}
