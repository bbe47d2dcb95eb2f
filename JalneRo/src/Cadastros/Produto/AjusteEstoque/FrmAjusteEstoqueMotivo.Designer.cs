namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    partial class FrmAjusteEstoqueMotivo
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.lblDisplayQtdProdutos = new FenvoVex.Componentes.LabelDefault();
            this.userControlInAltDelItens = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgMotivos = new FenvoVex.Componentes.DataGridViewChange();
            this.motivoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsMotivos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.userControlInAltDelProdutos = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Unidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdEstoqueDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.UltimoAjusteDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmiRemoveUltimoAjuste = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblMotivoSelecionado = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.frmProdutoBusca = new FrmProdutoBusca();
            this.btnRemoveTodosAjustes = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMotivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMotivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.cmsOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 345);
            this.pnlDefault.Size = new System.Drawing.Size(731, 30);
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(473, 8);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(47, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Motivos:";
            // 
            // lblDisplayQtdProdutos
            // 
            this.lblDisplayQtdProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDisplayQtdProdutos.AutoSize = true;
            this.lblDisplayQtdProdutos.AutoState_User = true;
            this.lblDisplayQtdProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayQtdProdutos.EnabledAnteriorBusca = false;
            this.lblDisplayQtdProdutos.Location = new System.Drawing.Point(4, 262);
            this.lblDisplayQtdProdutos.Name = "lblDisplayQtdProdutos";
            this.lblDisplayQtdProdutos.Size = new System.Drawing.Size(118, 13);
            this.lblDisplayQtdProdutos.TabIndex = 2;
            this.lblDisplayQtdProdutos.Text = "0 produto(s) para ajuste";
            // 
            // userControlInAltDelItens
            // 
            this.userControlInAltDelItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelItens.AutoState_User = true;
            this.userControlInAltDelItens.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelItens.EnabledAnteriorBusca = false;
            this.userControlInAltDelItens.Location = new System.Drawing.Point(642, 262);
            this.userControlInAltDelItens.Name = "userControlInAltDelItens";
            this.userControlInAltDelItens.Owner_User = this.dtgMotivos;
            this.userControlInAltDelItens.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelItens.TabIndex = 8;
            this.userControlInAltDelItens.TabStop = false;
            // 
            // dtgMotivos
            // 
            this.dtgMotivos.AllowUserToAddRows = false;
            this.dtgMotivos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgMotivos.AllowUserToResizeRows = false;
            this.dtgMotivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgMotivos.AutoGenerateColumns = false;
            this.dtgMotivos.AutoState_User = false;
            this.dtgMotivos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgMotivos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dtgMotivos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
		this.dtgMotivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dtgMotivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.motivoDataGridViewTextBoxColumn});
            this.dtgMotivos.DataSource = this.bdsMotivos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgMotivos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgMotivos.EnabledAnteriorBusca = false;
            this.dtgMotivos.Location = new System.Drawing.Point(474, 24);
            this.dtgMotivos.Name = "dtgMotivos";
            this.dtgMotivos.ReadOnly = true;
            this.dtgMotivos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgMotivos.RowHeadersWidth = 25;
            this.dtgMotivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgMotivos.Size = new System.Drawing.Size(253, 235);
            this.dtgMotivos.StandardTab = true;
            this.dtgMotivos.TabIndex = 7;
            this.dtgMotivos.AddNewItem_User += new System.EventHandler(this.dtgMotivos_AddNewItem_User);
            this.dtgMotivos.UpdateItem_User += new System.EventHandler(this.dtgMotivos_UpdateItem_User);
            this.dtgMotivos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgMotivos_RowRemoving_User);
            // 
            // motivoDataGridViewTextBoxColumn
            // 
            this.motivoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.motivoDataGridViewTextBoxColumn.DataPropertyName = "Motivo";
            this.motivoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.motivoDataGridViewTextBoxColumn.HeaderText = "Motivo";
            this.motivoDataGridViewTextBoxColumn.Name = "motivoDataGridViewTextBoxColumn";
            this.motivoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsMotivos
            // 
            this.bdsMotivos.DataSource = typeof(JalneRo.Cadastros.Produto.AjusteEstoque.ClsAjusteEstoqueMotivo);
            this.bdsMotivos.SupportsSorting_User = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(3, 8);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(52, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Produtos:";
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparTodos.Location = new System.Drawing.Point(270, 262);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(90, 24);
            this.btnLimparTodos.TabIndex = 4;
            this.btnLimparTodos.TabStop = false;
            this.btnLimparTodos.Text = "Remover produtos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // userControlInAltDelProdutos
            // 
            this.userControlInAltDelProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelProdutos.AutoState_User = true;
            this.userControlInAltDelProdutos.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelProdutos.EnabledAnteriorBusca = false;
            this.userControlInAltDelProdutos.Location = new System.Drawing.Point(178, 262);
            this.userControlInAltDelProdutos.Name = "userControlInAltDelProdutos";
            this.userControlInAltDelProdutos.Owner_User = this.dtgProdutos;
            this.userControlInAltDelProdutos.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelProdutos.TabIndex = 3;
            this.userControlInAltDelProdutos.TabStop = false;
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = false;
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
		dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
		this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
		this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
		this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.Unidade,
            this.qtdEstoqueDataGridViewTextBoxColumn,
            this.UltimoAjusteDisplay});
            this.dtgProdutos.ContextMenuStrip = this.cmsOpcoes;
            this.dtgProdutos.DataSource = this.bdsProdutos;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(4, 24);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(464, 235);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 1;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            this.dtgProdutos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgProdutos_CellValueChanged);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 50;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 197;
            // 
            // Unidade
            // 
            this.Unidade.DataPropertyName = "Unidade";
            this.Unidade.ExportarParaExcel = true;
            this.Unidade.HeaderText = "Un.";
            this.Unidade.Name = "Unidade";
            this.Unidade.ReadOnly = true;
            this.Unidade.Width = 50;
            // 
            // qtdEstoqueDataGridViewTextBoxColumn
            // 
            this.qtdEstoqueDataGridViewTextBoxColumn.DataPropertyName = "QtdEstoque";
            this.qtdEstoqueDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEstoqueDataGridViewTextBoxColumn.HeaderText = "Estoque";
            this.qtdEstoqueDataGridViewTextBoxColumn.Name = "qtdEstoqueDataGridViewTextBoxColumn";
            this.qtdEstoqueDataGridViewTextBoxColumn.Width = 60;
            // 
            // UltimoAjusteDisplay
            // 
            this.UltimoAjusteDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.UltimoAjusteDisplay.DataPropertyName = "UltimoAjusteDisplay";
            this.UltimoAjusteDisplay.ExportarParaExcel = true;
            this.UltimoAjusteDisplay.HeaderText = "Últ. Ajuste";
            this.UltimoAjusteDisplay.Name = "UltimoAjusteDisplay";
            this.UltimoAjusteDisplay.ReadOnly = true;
            this.UltimoAjusteDisplay.ToolTipText = "Último Ajuste";
            this.UltimoAjusteDisplay.Width = 80;
            // 
            // cmsOpcoes
            // 
            this.cmsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRemoveUltimoAjuste});
            this.cmsOpcoes.Name = "cmsOpcoes";
            this.cmsOpcoes.Size = new System.Drawing.Size(191, 54);
            // 
            // tsmiRemoveUltimoAjuste
            // 
            this.tsmiRemoveUltimoAjuste.Image = global::JalneRo.Properties.Resources.Undo_16;
            this.tsmiRemoveUltimoAjuste.Name = "tsmiRemoveUltimoAjuste";
            this.tsmiRemoveUltimoAjuste.Size = new System.Drawing.Size(190, 22);
            this.tsmiRemoveUltimoAjuste.Text = "Desfazer último ajuste";
            this.tsmiRemoveUltimoAjuste.Click += new System.EventHandler(this.tsmiRemoveUltimoAjuste_Click);
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataSource = typeof(JalneRo.Cadastros.Produto.AjusteEstoque.ClsProdutoAjusteMotivo);
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.lblMotivoSelecionado);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 287);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(723, 52);
            this.groupBoxDefault2.TabIndex = 9;
            this.groupBoxDefault2.TabStop = false;
            // 
            // lblMotivoSelecionado
            // 
            this.lblMotivoSelecionado.AutoSize = true;
            this.lblMotivoSelecionado.AutoState_User = true;
            this.lblMotivoSelecionado.BackColor = System.Drawing.Color.Transparent;
            this.lblMotivoSelecionado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsMotivos, "Motivo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblMotivoSelecionado.EnabledAnteriorBusca = false;
            this.lblMotivoSelecionado.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMotivoSelecionado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMotivoSelecionado.Location = new System.Drawing.Point(116, 18);
            this.lblMotivoSelecionado.Name = "lblMotivoSelecionado";
            this.lblMotivoSelecionado.Size = new System.Drawing.Size(17, 24);
            this.lblMotivoSelecionado.TabIndex = 1;
            this.lblMotivoSelecionado.Text = "-";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(102, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Motivo selecionado:";
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(772, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.MultiSelect_User = true;
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // btnRemoveTodosAjustes
            // 
            this.btnRemoveTodosAjustes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveTodosAjustes.AutoState_User = true;
            this.btnRemoveTodosAjustes.EnabledAnteriorBusca = false;
            this.btnRemoveTodosAjustes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveTodosAjustes.Image = global::JalneRo.Properties.Resources.Undo_16;
            this.btnRemoveTodosAjustes.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRemoveTodosAjustes.Location = new System.Drawing.Point(366, 262);
            this.btnRemoveTodosAjustes.Name = "btnRemoveTodosAjustes";
            this.btnRemoveTodosAjustes.Size = new System.Drawing.Size(102, 24);
            this.btnRemoveTodosAjustes.TabIndex = 5;
            this.btnRemoveTodosAjustes.TabStop = false;
            this.btnRemoveTodosAjustes.Text = "Desfazer ajustes";
            this.btnRemoveTodosAjustes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoveTodosAjustes.UseVisualStyleBackColor = true;
            this.btnRemoveTodosAjustes.Click += new System.EventHandler(this.btnRemoveTodosAjustes_Click);
            // 
            // FrmAjusteEstoqueMotivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 375);
            this.Controls.Add(this.btnRemoveTodosAjustes);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.lblDisplayQtdProdutos);
            this.Controls.Add(this.userControlInAltDelItens);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.dtgMotivos);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.userControlInAltDelProdutos);
            this.Controls.Add(this.dtgProdutos);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(747, 414);
            this.Name = "FrmAjusteEstoqueMotivo";
            this.Text = "Ajuste de Estoque com Motivo";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgProdutos, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelProdutos, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            this.Controls.SetChildIndex(this.dtgMotivos, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelItens, 0);
            this.Controls.SetChildIndex(this.lblDisplayQtdProdutos, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.btnRemoveTodosAjustes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgMotivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMotivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            this.cmsOpcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault lblDisplayQtdProdutos;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelItens;
        private FenvoVex.Componentes.DataGridViewChange dtgMotivos;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelProdutos;
        private FenvoVex.Componentes.DataGridViewChange dtgProdutos;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsMotivos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault motivoDataGridViewTextBoxColumn;
        private FrmProdutoBusca frmProdutoBusca;
        private FenvoVex.Componentes.LabelDefault lblMotivoSelecionado;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcoes;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmiRemoveUltimoAjuste;
        private FenvoVex.Componentes.ButtonDefault btnRemoveTodosAjustes;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Unidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEstoqueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault UltimoAjusteDisplay;
    }
}
