namespace JalneRo.Cadastros.DescontoCondicional {
    partial class FrmDescontoCondicional {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDescontoCondicional));
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsDescontoCondicional = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataFinal = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpDataInicial = new FenvoVex.Componentes.DateTimePickerDefault();
            this.chkDataFinal = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkDataInicial = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgDescontosCondicionaisPorProduto = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescontoPercentualProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoVendaProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdMinimaDesconto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descontoPercentualDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoComDescontoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoDescontoCondicionalConflitante = new FenvoVex.Componentes.DataGridViewLinkColumnDefault();
            this.cmsDescontosCondicionaisPorProduto = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmAplicarDescontoPercentualParaTodos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAplicarQtdMinimaParaTodos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsDescontosCondicionaisPorProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelDescontosCondicionaisPorProduto = new FenvoVex.Componentes.UserControlInAltDel();
            this.btnRemoverTodos = new FenvoVex.Componentes.ButtonDefault();
            this.cmbTipoPagamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkTemTipoPagamento = new FenvoVex.Componentes.CheckBoxDefault();
            this.frmDescontoCondicionalBusca = new FrmDescontoCondicionalBusca();
            this.lblObs1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.lblDisplayQtdProdutos = new FenvoVex.Componentes.LabelDefault();
            this.btnGerarEtiqueta = new FenvoVex.Componentes.ButtonDefault();
            this.btnConfiguracoes = new FenvoVex.Componentes.ButtonDefault();
            this.gbxProdutos = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxFormaAplicacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbFormaDeAplicacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbRegraAplicacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtDescontoGeral = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.lblRegraAplicacao = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescontoCondicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDescontosCondicionaisPorProduto)).BeginInit();
            this.cmsDescontosCondicionaisPorProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescontosCondicionaisPorProduto)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.gbxProdutos.SuspendLayout();
            this.gbxFormaAplicacao.SuspendLayout();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(734, 30);
            this.pnlDefault.TabIndex = 6;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkInativo);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(722, 46);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDescontoCondicional, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(658, 18);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 6;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // bdsDescontoCondicional
            // 
            this.bdsDescontoCondicional.DataSource = typeof(ClsDescontoCondicional);
            this.bdsDescontoCondicional.SupportsSorting_User = true;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDescontoCondicional, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(169, 16);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(474, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.CampoObrigatorio = true;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDescontoCondicional, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(55, 16);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(44, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(105, 19);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // dtpDataFinal
            // 
            this.dtpDataFinal.AutoState_User = false;
            this.dtpDataFinal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsDescontoCondicional, "DataFinal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataFinal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDescontoCondicional, "TemDataFinal", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpDataFinal.EnabledAnteriorBusca = false;
            this.dtpDataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataFinal.Location = new System.Drawing.Point(319, 18);
            this.dtpDataFinal.Name = "dtpDataFinal";
            this.dtpDataFinal.Size = new System.Drawing.Size(98, 20);
            this.dtpDataFinal.TabIndex = 3;
            this.dtpDataFinal.Value = new System.DateTime(2017, 4, 5, 9, 27, 20, 498);
            // 
            // dtpDataInicial
            // 
            this.dtpDataInicial.AutoState_User = false;
            this.dtpDataInicial.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsDescontoCondicional, "DataInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataInicial.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDescontoCondicional, "TemDataInicial", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpDataInicial.EnabledAnteriorBusca = false;
            this.dtpDataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInicial.Location = new System.Drawing.Point(91, 18);
            this.dtpDataInicial.Name = "dtpDataInicial";
            this.dtpDataInicial.Size = new System.Drawing.Size(98, 20);
            this.dtpDataInicial.TabIndex = 1;
            this.dtpDataInicial.Value = new System.DateTime(2017, 4, 5, 9, 26, 39, 428);
            // 
            // chkDataFinal
            // 
            this.chkDataFinal.AutoSize = true;
            this.chkDataFinal.AutoState_User = true;
            this.chkDataFinal.BackColor = System.Drawing.Color.Transparent;
            this.chkDataFinal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDescontoCondicional, "TemDataFinal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDataFinal.EnabledAnteriorBusca = false;
            this.chkDataFinal.Location = new System.Drawing.Point(239, 20);
            this.chkDataFinal.Name = "chkDataFinal";
            this.chkDataFinal.Size = new System.Drawing.Size(74, 17);
            this.chkDataFinal.TabIndex = 2;
            this.chkDataFinal.Text = "Data final:";
            this.chkDataFinal.UseVisualStyleBackColor = false;
            // 
            // chkDataInicial
            // 
            this.chkDataInicial.AutoSize = true;
            this.chkDataInicial.AutoState_User = true;
            this.chkDataInicial.BackColor = System.Drawing.Color.Transparent;
            this.chkDataInicial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDescontoCondicional, "TemDataInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDataInicial.EnabledAnteriorBusca = false;
            this.chkDataInicial.Location = new System.Drawing.Point(9, 20);
            this.chkDataInicial.Name = "chkDataInicial";
            this.chkDataInicial.Size = new System.Drawing.Size(81, 17);
            this.chkDataInicial.TabIndex = 0;
            this.chkDataInicial.Text = "Data inicial:";
            this.chkDataInicial.UseVisualStyleBackColor = false;
            // 
            // dtgDescontosCondicionaisPorProduto
            // 
            this.dtgDescontosCondicionaisPorProduto.AllowUserToAddRows = false;
            this.dtgDescontosCondicionaisPorProduto.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDescontosCondicionaisPorProduto.AllowUserToResizeRows = false;
            this.dtgDescontosCondicionaisPorProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDescontosCondicionaisPorProduto.AutoGenerateColumns = false;
            this.dtgDescontosCondicionaisPorProduto.AutoState_User = true;
            this.dtgDescontosCondicionaisPorProduto.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDescontosCondicionaisPorProduto.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDescontosCondicionaisPorProduto.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDescontosCondicionaisPorProduto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDescontosCondicionaisPorProduto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDescontosCondicionaisPorProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoProdutoDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn,
            this.DescontoPercentualProduto,
            this.precoVendaProdutoDataGridViewTextBoxColumn,
            this.QtdMinimaDesconto,
            this.descontoPercentualDataGridViewTextBoxColumn,
            this.precoComDescontoDataGridViewTextBoxColumn,
            this.CodigoDescontoCondicionalConflitante});
            this.dtgDescontosCondicionaisPorProduto.ContextMenuStrip = this.cmsDescontosCondicionaisPorProduto;
            this.dtgDescontosCondicionaisPorProduto.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDescontosCondicionaisPorProduto.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDescontosCondicionaisPorProduto.DataSource = this.bdsDescontosCondicionaisPorProduto;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDescontosCondicionaisPorProduto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDescontosCondicionaisPorProduto.EnabledAnteriorBusca = false;
            this.dtgDescontosCondicionaisPorProduto.Location = new System.Drawing.Point(9, 31);
            this.dtgDescontosCondicionaisPorProduto.Name = "dtgDescontosCondicionaisPorProduto";
            this.dtgDescontosCondicionaisPorProduto.ReadOnly = true;
            this.dtgDescontosCondicionaisPorProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDescontosCondicionaisPorProduto.RowHeadersVisible = false;
            this.dtgDescontosCondicionaisPorProduto.RowHeadersWidth = 25;
            this.dtgDescontosCondicionaisPorProduto.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDescontosCondicionaisPorProduto.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDescontosCondicionaisPorProduto.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDescontosCondicionaisPorProduto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDescontosCondicionaisPorProduto.Size = new System.Drawing.Size(707, 198);
            this.dtgDescontosCondicionaisPorProduto.StandardTab = true;
            this.dtgDescontosCondicionaisPorProduto.TabIndex = 2;
            this.dtgDescontosCondicionaisPorProduto.AddNewItem_User += new System.EventHandler(this.dtgDescontosCondicionaisPorProduto_AddNewItem_User);
            this.dtgDescontosCondicionaisPorProduto.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgDescontosCondicionaisPorProduto_RowRemoved_User);
            this.dtgDescontosCondicionaisPorProduto.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDescontosCondicionaisPorProduto_CellClick);
            this.dtgDescontosCondicionaisPorProduto.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgDescontosCondicionaisPorProduto_CellValueChanged);
            this.dtgDescontosCondicionaisPorProduto.Sorted += new System.EventHandler(this.dtgDescontosCondicionaisPorProduto_Sorted);
            // 
            // codigoProdutoDataGridViewTextBoxColumn
            // 
            this.codigoProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodigoProduto";
            this.codigoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoDataGridViewTextBoxColumn.Frozen = true;
            this.codigoProdutoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoDataGridViewTextBoxColumn.Name = "codigoProdutoDataGridViewTextBoxColumn";
            this.codigoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigoProdutoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // descricaoUnidadeProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidadeProduto";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Name = "descricaoUnidadeProdutoDataGridViewTextBoxColumn";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Width = 40;
            // 
            // DescontoPercentualProduto
            // 
            this.DescontoPercentualProduto.DataPropertyName = "DescontoPercentualMaximoProduto";
            this.DescontoPercentualProduto.ExportarParaExcel = true;
            this.DescontoPercentualProduto.HeaderText = "Desc. máx. %";
            this.DescontoPercentualProduto.Name = "DescontoPercentualProduto";
            this.DescontoPercentualProduto.ReadOnly = true;
            this.DescontoPercentualProduto.ToolTipText = "Desconto máximo percentual do produto";
            this.DescontoPercentualProduto.Width = 90;
            // 
            // precoVendaProdutoDataGridViewTextBoxColumn
            // 
            this.precoVendaProdutoDataGridViewTextBoxColumn.DataPropertyName = "PrecoVendaProduto";
            this.precoVendaProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoVendaProdutoDataGridViewTextBoxColumn.HeaderText = "Preço atual R$";
            this.precoVendaProdutoDataGridViewTextBoxColumn.Name = "precoVendaProdutoDataGridViewTextBoxColumn";
            this.precoVendaProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoVendaProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.precoVendaProdutoDataGridViewTextBoxColumn.Width = 90;
            // 
            // QtdMinimaDesconto
            // 
            this.QtdMinimaDesconto.DataPropertyName = "QtdMinimaDesconto";
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = null;
            this.QtdMinimaDesconto.DefaultCellStyle = dataGridViewCellStyle3;
            this.QtdMinimaDesconto.ExportarParaExcel = true;
            this.QtdMinimaDesconto.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            this.QtdMinimaDesconto.HeaderText = "Qtd. mínima";
            this.QtdMinimaDesconto.Name = "QtdMinimaDesconto";
            this.QtdMinimaDesconto.ReadOnly = true;
            this.QtdMinimaDesconto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QtdMinimaDesconto.Width = 80;
            // 
            // descontoPercentualDataGridViewTextBoxColumn
            // 
            this.descontoPercentualDataGridViewTextBoxColumn.DataPropertyName = "DescontoPercentual";
            this.descontoPercentualDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descontoPercentualDataGridViewTextBoxColumn.HeaderText = "(-) %";
            this.descontoPercentualDataGridViewTextBoxColumn.Name = "descontoPercentualDataGridViewTextBoxColumn";
            this.descontoPercentualDataGridViewTextBoxColumn.ReadOnly = true;
            this.descontoPercentualDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descontoPercentualDataGridViewTextBoxColumn.ToolTipText = "Percentual de desconto condicional";
            this.descontoPercentualDataGridViewTextBoxColumn.Width = 50;
            this.descontoPercentualDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Decimal;
            // 
            // precoComDescontoDataGridViewTextBoxColumn
            // 
            this.precoComDescontoDataGridViewTextBoxColumn.DataPropertyName = "PrecoComDesconto";
            this.precoComDescontoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoComDescontoDataGridViewTextBoxColumn.HeaderText = "Preço R$";
            this.precoComDescontoDataGridViewTextBoxColumn.Name = "precoComDescontoDataGridViewTextBoxColumn";
            this.precoComDescontoDataGridViewTextBoxColumn.ReadOnly = true;
            this.precoComDescontoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.precoComDescontoDataGridViewTextBoxColumn.Width = 80;
            // 
            // CodigoDescontoCondicionalConflitante
            // 
            this.CodigoDescontoCondicionalConflitante.DataPropertyName = "DescontoCondicionalConflitanteDisplay";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CodigoDescontoCondicionalConflitante.DefaultCellStyle = dataGridViewCellStyle4;
            this.CodigoDescontoCondicionalConflitante.ExportarParaExcel = true;
            this.CodigoDescontoCondicionalConflitante.HeaderText = "Conflito";
            this.CodigoDescontoCondicionalConflitante.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.CodigoDescontoCondicionalConflitante.LinkColor = System.Drawing.Color.Chocolate;
            this.CodigoDescontoCondicionalConflitante.Name = "CodigoDescontoCondicionalConflitante";
            this.CodigoDescontoCondicionalConflitante.ReadOnly = true;
            this.CodigoDescontoCondicionalConflitante.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CodigoDescontoCondicionalConflitante.ToolTipText = "Desconto condicional conflitante";
            this.CodigoDescontoCondicionalConflitante.TrackVisitedState = false;
            this.CodigoDescontoCondicionalConflitante.Width = 80;
            // 
            // cmsDescontosCondicionaisPorProduto
            // 
            this.cmsDescontosCondicionaisPorProduto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAplicarDescontoPercentualParaTodos,
            this.tsmAplicarQtdMinimaParaTodos});
            this.cmsDescontosCondicionaisPorProduto.Name = "cmsDescontosCondicionaisPorProduto";
            this.cmsDescontosCondicionaisPorProduto.Size = new System.Drawing.Size(269, 76);
            this.cmsDescontosCondicionaisPorProduto.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDescontosCondicionaisPorProduto_Opening);
            // 
            // tsmAplicarDescontoPercentualParaTodos
            // 
            this.tsmAplicarDescontoPercentualParaTodos.Name = "tsmAplicarDescontoPercentualParaTodos";
            this.tsmAplicarDescontoPercentualParaTodos.Size = new System.Drawing.Size(268, 22);
            this.tsmAplicarDescontoPercentualParaTodos.Text = "Aplicar {0}% de desconto para todos ";
            this.tsmAplicarDescontoPercentualParaTodos.Click += new System.EventHandler(this.tsmAplicarDescontoPercentualParaTodos_Click);
            // 
            // tsmAplicarQtdMinimaParaTodos
            // 
            this.tsmAplicarQtdMinimaParaTodos.Name = "tsmAplicarQtdMinimaParaTodos";
            this.tsmAplicarQtdMinimaParaTodos.Size = new System.Drawing.Size(268, 22);
            this.tsmAplicarQtdMinimaParaTodos.Text = "Aplicar qtd. mínima {0} para todos";
            this.tsmAplicarQtdMinimaParaTodos.Click += new System.EventHandler(this.tsmAplicarQtdMinimaParaTodos_Click);
            // 
            // bdsDescontosCondicionaisPorProduto
            // 
            this.bdsDescontosCondicionaisPorProduto.DataMember = "DescontosCondicionaisPorProduto";
            this.bdsDescontosCondicionaisPorProduto.DataSource = this.bdsDescontoCondicional;
            this.bdsDescontosCondicionaisPorProduto.SupportsSorting_User = true;
            // 
            // uscInAltDelDescontosCondicionaisPorProduto
            // 
            this.uscInAltDelDescontosCondicionaisPorProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelDescontosCondicionaisPorProduto.AutoState_User = true;
            this.uscInAltDelDescontosCondicionaisPorProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelDescontosCondicionaisPorProduto.EnabledAnteriorBusca = false;
            this.uscInAltDelDescontosCondicionaisPorProduto.Location = new System.Drawing.Point(631, 235);
            this.uscInAltDelDescontosCondicionaisPorProduto.Name = "uscInAltDelDescontosCondicionaisPorProduto";
            this.uscInAltDelDescontosCondicionaisPorProduto.Owner_User = this.dtgDescontosCondicionaisPorProduto;
            this.uscInAltDelDescontosCondicionaisPorProduto.Size = new System.Drawing.Size(85, 24);
            this.uscInAltDelDescontosCondicionaisPorProduto.TabIndex = 5;
            this.uscInAltDelDescontosCondicionaisPorProduto.TabStop = false;
            // 
            // btnRemoverTodos
            // 
            this.btnRemoverTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverTodos.AutoState_User = true;
            this.btnRemoverTodos.EnabledAnteriorBusca = false;
            this.btnRemoverTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoverTodos.Location = new System.Drawing.Point(525, 235);
            this.btnRemoverTodos.Name = "btnRemoverTodos";
            this.btnRemoverTodos.Size = new System.Drawing.Size(100, 24);
            this.btnRemoverTodos.TabIndex = 4;
            this.btnRemoverTodos.TabStop = false;
            this.btnRemoverTodos.Text = "Remover todos";
            this.btnRemoverTodos.UseVisualStyleBackColor = true;
            this.btnRemoverTodos.Click += new System.EventHandler(this.btnRemoverTodos_Click);
            // 
            // cmbTipoPagamento
            // 
            this.cmbTipoPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoPagamento.AutoState_User = true;
            this.cmbTipoPagamento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDescontoCondicional, "TipoPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDescontoCondicional, "TemTipoPagamento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbTipoPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoPagamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoPagamento.EnabledAnteriorBusca = false;
            this.cmbTipoPagamento.FormattingEnabled = true;
            this.cmbTipoPagamento.Location = new System.Drawing.Point(602, 70);
            this.cmbTipoPagamento.Name = "cmbTipoPagamento";
            this.cmbTipoPagamento.ReadOnly_User = true;
            this.cmbTipoPagamento.Size = new System.Drawing.Size(120, 21);
            this.cmbTipoPagamento.TabIndex = 2;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.dtpDataFinal);
            this.groupBoxDefault2.Controls.Add(this.dtpDataInicial);
            this.groupBoxDefault2.Controls.Add(this.chkTemTipoPagamento);
            this.groupBoxDefault2.Controls.Add(this.chkDataFinal);
            this.groupBoxDefault2.Controls.Add(this.chkDataInicial);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 52);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(722, 48);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Condições:";
            // 
            // chkTemTipoPagamento
            // 
            this.chkTemTipoPagamento.AutoSize = true;
            this.chkTemTipoPagamento.AutoState_User = true;
            this.chkTemTipoPagamento.BackColor = System.Drawing.Color.Transparent;
            this.chkTemTipoPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDescontoCondicional, "TemTipoPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemTipoPagamento.EnabledAnteriorBusca = false;
            this.chkTemTipoPagamento.Location = new System.Drawing.Point(469, 20);
            this.chkTemTipoPagamento.Name = "chkTemTipoPagamento";
            this.chkTemTipoPagamento.Size = new System.Drawing.Size(121, 17);
            this.chkTemTipoPagamento.TabIndex = 4;
            this.chkTemTipoPagamento.Text = "Tipo de pagamento:";
            this.chkTemTipoPagamento.UseVisualStyleBackColor = false;
            // 
            // frmDescontoCondicionalBusca
            // 
            this.frmDescontoCondicionalBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmDescontoCondicionalBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmDescontoCondicionalBusca.ClientSize = new System.Drawing.Size(654, 421);
            this.frmDescontoCondicionalBusca.FrmModeloBusca = null;
            this.frmDescontoCondicionalBusca.FrmOwner = this;
            this.frmDescontoCondicionalBusca.HelpKeyword_User = null;
            this.frmDescontoCondicionalBusca.KeyPreview = true;
            this.frmDescontoCondicionalBusca.Location = new System.Drawing.Point(385, 200);
            this.frmDescontoCondicionalBusca.MinimumSize = new System.Drawing.Size(670, 460);
            this.frmDescontoCondicionalBusca.Name = "frmDescontoCondicionalBusca";
            this.frmDescontoCondicionalBusca.ShowIcon = false;
            this.frmDescontoCondicionalBusca.ShowInTaskbar = false;
            this.frmDescontoCondicionalBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmDescontoCondicionalBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmDescontoCondicionalBusca.Text = "Buscar Desconto Condicional";
            this.frmDescontoCondicionalBusca.Visible = false;
            this.frmDescontoCondicionalBusca.btnInAltClick_user += new System.EventHandler(this.frmDescontoCondicionalBusca_btnInAltClick_user);
            // 
            // lblObs1
            // 
            this.lblObs1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblObs1.AutoSize = true;
            this.lblObs1.AutoState_User = true;
            this.lblObs1.BackColor = System.Drawing.Color.Transparent;
            this.lblObs1.EnabledAnteriorBusca = false;
            this.lblObs1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObs1.Location = new System.Drawing.Point(6, 241);
            this.lblObs1.Name = "lblObs1";
            this.lblObs1.Size = new System.Drawing.Size(377, 12);
            this.lblObs1.TabIndex = 3;
            this.lblObs1.Text = "* O desconto condicional será aplicado independentemente do desconto máximo do produto";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.Location = new System.Drawing.Point(7, 16);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(101, 12);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Produtos selecionados:";
            // 
            // lblDisplayQtdProdutos
            // 
            this.lblDisplayQtdProdutos.AutoSize = true;
            this.lblDisplayQtdProdutos.AutoState_User = true;
            this.lblDisplayQtdProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayQtdProdutos.EnabledAnteriorBusca = false;
            this.lblDisplayQtdProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplayQtdProdutos.Location = new System.Drawing.Point(114, 16);
            this.lblDisplayQtdProdutos.Name = "lblDisplayQtdProdutos";
            this.lblDisplayQtdProdutos.Size = new System.Drawing.Size(10, 12);
            this.lblDisplayQtdProdutos.TabIndex = 1;
            this.lblDisplayQtdProdutos.Text = "0";
            // 
            // btnGerarEtiqueta
            // 
            this.btnGerarEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGerarEtiqueta.AutoState_User = true;
            this.btnGerarEtiqueta.EnabledAnteriorBusca = false;
            this.btnGerarEtiqueta.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarEtiqueta.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarEtiqueta.Image")));
            this.btnGerarEtiqueta.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnGerarEtiqueta.Location = new System.Drawing.Point(127, 433);
            this.btnGerarEtiqueta.Name = "btnGerarEtiqueta";
            this.btnGerarEtiqueta.Size = new System.Drawing.Size(110, 25);
            this.btnGerarEtiqueta.TabIndex = 8;
            this.btnGerarEtiqueta.TabStop = false;
            this.btnGerarEtiqueta.Text = "Gerar etiqueta ...  ";
            this.btnGerarEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGerarEtiqueta.UseVisualStyleBackColor = true;
            this.btnGerarEtiqueta.Click += new System.EventHandler(this.btnGerarEtiqueta_Click);
            // 
            // btnConfiguracoes
            // 
            this.btnConfiguracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfiguracoes.AutoState_User = false;
            this.btnConfiguracoes.EnabledAnteriorBusca = false;
            this.btnConfiguracoes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfiguracoes.Image = global::JalneRo.Properties.Resources.process_16;
            this.btnConfiguracoes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfiguracoes.Location = new System.Drawing.Point(45, 433);
            this.btnConfiguracoes.Name = "btnConfiguracoes";
            this.btnConfiguracoes.Size = new System.Drawing.Size(82, 25);
            this.btnConfiguracoes.TabIndex = 6;
            this.btnConfiguracoes.TabStop = false;
            this.btnConfiguracoes.Text = "Config ...      ";
            this.btnConfiguracoes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfiguracoes.UseVisualStyleBackColor = true;
            this.btnConfiguracoes.Click += new System.EventHandler(this.btnConfiguracoes_Click);
            // 
            // gbxProdutos
            // 
            this.gbxProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxProdutos.AutoState_User = false;
            this.gbxProdutos.Controls.Add(this.dtgDescontosCondicionaisPorProduto);
            this.gbxProdutos.Controls.Add(this.lblDisplayQtdProdutos);
            this.gbxProdutos.Controls.Add(this.labelDefault4);
            this.gbxProdutos.Controls.Add(this.uscInAltDelDescontosCondicionaisPorProduto);
            this.gbxProdutos.Controls.Add(this.lblObs1);
            this.gbxProdutos.Controls.Add(this.btnRemoverTodos);
            this.gbxProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDescontoCondicional, "FormaDeAplicacaoPorProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxProdutos.EnabledAnteriorBusca = false;
            this.gbxProdutos.Location = new System.Drawing.Point(6, 160);
            this.gbxProdutos.Name = "gbxProdutos";
            this.gbxProdutos.Size = new System.Drawing.Size(722, 265);
            this.gbxProdutos.TabIndex = 5;
            this.gbxProdutos.TabStop = false;
            this.gbxProdutos.Text = "Produtos:";
            // 
            // gbxFormaAplicacao
            // 
            this.gbxFormaAplicacao.AutoState_User = true;
            this.gbxFormaAplicacao.Controls.Add(this.cmbFormaDeAplicacao);
            this.gbxFormaAplicacao.EnabledAnteriorBusca = false;
            this.gbxFormaAplicacao.Location = new System.Drawing.Point(6, 106);
            this.gbxFormaAplicacao.Name = "gbxFormaAplicacao";
            this.gbxFormaAplicacao.Size = new System.Drawing.Size(170, 48);
            this.gbxFormaAplicacao.TabIndex = 3;
            this.gbxFormaAplicacao.TabStop = false;
            this.gbxFormaAplicacao.Text = "Forma de aplicação:";
            // 
            // cmbFormaDeAplicacao
            // 
            this.cmbFormaDeAplicacao.AutoState_User = true;
            this.cmbFormaDeAplicacao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbFormaDeAplicacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDescontoCondicional, "FormaDeAplicacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaDeAplicacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbFormaDeAplicacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaDeAplicacao.EnabledAnteriorBusca = false;
            this.cmbFormaDeAplicacao.FormattingEnabled = true;
            this.cmbFormaDeAplicacao.Location = new System.Drawing.Point(6, 18);
            this.cmbFormaDeAplicacao.Name = "cmbFormaDeAplicacao";
            this.cmbFormaDeAplicacao.ReadOnly_User = true;
            this.cmbFormaDeAplicacao.Size = new System.Drawing.Size(157, 21);
            this.cmbFormaDeAplicacao.TabIndex = 8;
            this.cmbFormaDeAplicacao.SelectedIndexChanged += new System.EventHandler(this.cmbFormaDeAplicacao_SelectedIndexChanged);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = false;
            this.gbxGeral.Controls.Add(this.cmbRegraAplicacao);
            this.gbxGeral.Controls.Add(this.txtDescontoGeral);
            this.gbxGeral.Controls.Add(this.labelDefault5);
            this.gbxGeral.Controls.Add(this.lblRegraAplicacao);
            this.gbxGeral.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDescontoCondicional, "FormaDeAplicacaoGeral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(182, 106);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(545, 48);
            this.gbxGeral.TabIndex = 4;
            this.gbxGeral.TabStop = false;
            this.gbxGeral.Text = "Geral";
            // 
            // cmbRegraAplicacao
            // 
            this.cmbRegraAplicacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRegraAplicacao.AutoState_User = true;
            this.cmbRegraAplicacao.BackColor = System.Drawing.SystemColors.Control;
            this.cmbRegraAplicacao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDescontoCondicional, "RegraDeAplicacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbRegraAplicacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbRegraAplicacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegraAplicacao.EnabledAnteriorBusca = false;
            this.cmbRegraAplicacao.FormattingEnabled = true;
            this.cmbRegraAplicacao.Location = new System.Drawing.Point(349, 18);
            this.cmbRegraAplicacao.Name = "cmbRegraAplicacao";
            this.cmbRegraAplicacao.ReadOnly_User = true;
            this.cmbRegraAplicacao.Size = new System.Drawing.Size(188, 21);
            this.cmbRegraAplicacao.TabIndex = 5;
            // 
            // txtDescontoGeral
            // 
            this.txtDescontoGeral.AutoState_User = true;
            this.txtDescontoGeral.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescontoGeral.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDescontoCondicional, "DescontoPercentualGeral", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDescontoGeral.EnabledAnteriorBusca = false;
            this.txtDescontoGeral.Format_User = default(FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle);
            this.txtDescontoGeral.Location = new System.Drawing.Point(79, 19);
            this.txtDescontoGeral.Name = "txtDescontoGeral";
            this.txtDescontoGeral.ReadOnly = true;
            this.txtDescontoGeral.Size = new System.Drawing.Size(129, 20);
            this.txtDescontoGeral.TabIndex = 1;
            this.txtDescontoGeral.Text = "0";
            this.txtDescontoGeral.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoGeral.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtDescontoGeral.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(6, 22);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(67, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Desconto %:";
            // 
            // lblRegraAplicacao
            // 
            this.lblRegraAplicacao.AutoSize = true;
            this.lblRegraAplicacao.AutoState_User = true;
            this.lblRegraAplicacao.BackColor = System.Drawing.Color.Transparent;
            this.lblRegraAplicacao.EnabledAnteriorBusca = false;
            this.lblRegraAplicacao.Location = new System.Drawing.Point(240, 22);
            this.lblRegraAplicacao.Name = "lblRegraAplicacao";
            this.lblRegraAplicacao.Size = new System.Drawing.Size(103, 13);
            this.lblRegraAplicacao.TabIndex = 4;
            this.lblRegraAplicacao.Text = "Regra de aplicação:";
            // 
            // FrmDescontoCondicional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsDescontoCondicional;
            this.ClientSize = new System.Drawing.Size(734, 461);
            this.Controls.Add(this.btnGerarEtiqueta);
            this.Controls.Add(this.btnConfiguracoes);
            this.Controls.Add(this.gbxFormaAplicacao);
            this.Controls.Add(this.cmbTipoPagamento);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.gbxGeral);
            this.Controls.Add(this.gbxProdutos);
            this.FrmModeloBusca = this.frmDescontoCondicionalBusca;
            this.MinimumSize = new System.Drawing.Size(750, 500);
            this.Name = "FrmDescontoCondicional";
            this.Text = "Desconto Condicional";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxProdutos, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.cmbTipoPagamento, 0);
            this.Controls.SetChildIndex(this.gbxFormaAplicacao, 0);
            this.Controls.SetChildIndex(this.btnConfiguracoes, 0);
            this.Controls.SetChildIndex(this.btnGerarEtiqueta, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescontoCondicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDescontosCondicionaisPorProduto)).EndInit();
            this.cmsDescontosCondicionaisPorProduto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescontosCondicionaisPorProduto)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.gbxProdutos.ResumeLayout(false);
            this.gbxProdutos.PerformLayout();
            this.gbxFormaAplicacao.ResumeLayout(false);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataFinal;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataInicial;
        private FenvoVex.Componentes.CheckBoxDefault chkDataFinal;
        private FenvoVex.Componentes.CheckBoxDefault chkDataInicial;
        private FenvoVex.Componentes.DataGridViewChange dtgDescontosCondicionaisPorProduto;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelDescontosCondicionaisPorProduto;
        private FenvoVex.Componentes.ButtonDefault btnRemoverTodos;
        private FenvoVex.Componentes.BindingSourceDefault bdsDescontoCondicional;
        private FenvoVex.Componentes.BindingSourceDefault bdsDescontosCondicionaisPorProduto;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoPagamento;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FrmDescontoCondicionalBusca frmDescontoCondicionalBusca;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsDescontosCondicionaisPorProduto;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAplicarDescontoPercentualParaTodos;
        private FenvoVex.Componentes.CheckBoxDefault chkTemTipoPagamento;
        private FenvoVex.Componentes.LabelDefault lblObs1;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault lblDisplayQtdProdutos;
        private FenvoVex.Componentes.ButtonDefault btnGerarEtiqueta;
        private FenvoVex.Componentes.ButtonDefault btnConfiguracoes;
        private FenvoVex.Componentes.GroupBoxDefault gbxProdutos;
        private FenvoVex.Componentes.GroupBoxDefault gbxFormaAplicacao;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault lblRegraAplicacao;
        private FenvoVex.Componentes.TextBoxDefault txtDescontoGeral;
        private FenvoVex.Componentes.ComboBoxDefault cmbRegraAplicacao;
        private FenvoVex.Componentes.ComboBoxDefault cmbFormaDeAplicacao;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmAplicarQtdMinimaParaTodos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescontoPercentualProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoVendaProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault QtdMinimaDesconto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descontoPercentualDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoComDescontoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewLinkColumnDefault CodigoDescontoCondicionalConflitante;
    }
}
