namespace JalneRo.Cadastros.Produto.OpcaoProduto
{
    partial class FrmOpcoesProdutoPorSubgrupo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the resources
        /// </summary>
        /// <param name="disposing">TRUE if the managed resources should be
        /// disposed otherwise FALSE.</param>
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
            this.bdsOpcoesProdutoPorSubgrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblSubgrupo = new FenvoVex.Componentes.LabelDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.precoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmstImportar = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmImportarExcel = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsOpcoesItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsOpcoesProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tsmImportarDoExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.lblListaOpcoes = new FenvoVex.Componentes.LabelDefault();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelListaOpcoes = new FenvoVex.Componentes.UserControlInAltDel();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.pnlOpcoesSubgrupo = new FenvoVex.Componentes.PanelDefault();
            this.lblListaOpcoesSubgrupo = new FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelOpcoesSubgrupo = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgOpcoesSubgrupo = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.panelDefault5 = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.panelDefault2 = new FenvoVex.Componentes.PanelDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlDetalhesOpcao = new FenvoVex.Componentes.PanelDefault();
            this.cmbTipoComplemento = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.lblItensHelp = new FenvoVex.Componentes.LabelDefault();
            this.dudLimiteMaximo = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dudLimiteMinimo = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.lblLimiteMaximoHelp = new FenvoVex.Componentes.LabelDefault();
            this.chkLimiteMaximo = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblLimiteMinimoHelp = new FenvoVex.Componentes.LabelDefault();
            this.chkLimiteMinimo = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoesProdutoPorSubgrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.cmstImportar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoesItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoesProduto)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.pnlOpcoesSubgrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoesSubgrupo)).BeginInit();
            this.panelDefault5.SuspendLayout();
            this.panelDefault2.SuspendLayout();
            this.gbxGeral.SuspendLayout();
            this.pnlDetalhesOpcao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 441);
            this.pnlDefault.Size = new System.Drawing.Size(694, 30);
            // 
            // bdsOpcoesProdutoPorSubgrupo
            // 
            this.bdsOpcoesProdutoPorSubgrupo.DataSource = typeof(JalneRo.Cadastros.Produto.OpcaoProduto.ClsOpcoesProdutoPorSubgrupo);
            this.bdsOpcoesProdutoPorSubgrupo.SupportsSorting_User = true;
            // 
            // lblSubgrupo
            // 
            this.lblSubgrupo.AutoSize = true;
            this.lblSubgrupo.AutoState_User = true;
            this.lblSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.lblSubgrupo.EnabledAnteriorBusca = false;
            this.lblSubgrupo.Location = new System.Drawing.Point(21, 15);
            this.lblSubgrupo.Name = "lblSubgrupo";
            this.lblSubgrupo.Size = new System.Drawing.Size(39, 13);
            this.lblSubgrupo.TabIndex = 0;
            this.lblSubgrupo.Text = "Grupo:";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            // 
            // 
            // 
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            // 
            // 
            // 
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.dtgItens.AutoGenerateColumns = false;
            // 
            // 
            // 
            this.dtgItens.AutoState_User = true;
            // 
            // 
            // 
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // 
            // 
            // 
            this.dtgItens.CmsConfigVisibleColumns = null;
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
            this.descricaoDataGridViewTextBoxColumn,
            this.precoDataGridViewTextBoxColumn});
            this.dtgItens.ContextMenuStrip = this.cmstImportar;
            // 
            // 
            // 
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            // 
            // 
            // 
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsOpcoesItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(25, 86);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            // 
            // 
            // 
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            // 
            // 
            // 
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            // 
            // 
            // 
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(384, 138);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 3;
            this.dtgItens.AddNewItem_User += new System.EventHandler(this.dtgItens_AddNewItem_User);
            this.dtgItens.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // precoDataGridViewTextBoxColumn
            // 
            this.precoDataGridViewTextBoxColumn.DataPropertyName = "Preco";
            this.precoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.precoDataGridViewTextBoxColumn.HeaderText = "Preço R$";
            this.precoDataGridViewTextBoxColumn.Name = "precoDataGridViewTextBoxColumn";
            this.precoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.precoDataGridViewTextBoxColumn.Width = 190;
            // 
            // cmstImportar
            // 
            this.cmstImportar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparatorDefault1,
            this.tsmImportarExcel});
            this.cmstImportar.Name = "cmstImportar";
            this.cmstImportar.Size = new System.Drawing.Size(168, 60);
            // 
            // toolStripSeparatorDefault1
            // 
            this.toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            this.toolStripSeparatorDefault1.Size = new System.Drawing.Size(164, 6);
            // 
            // tsmImportarExcel
            // 
            this.tsmImportarExcel.Image = global::JalneRo.Properties.Resources.import_16;
            this.tsmImportarExcel.Name = "tsmImportarExcel";
            this.tsmImportarExcel.Size = new System.Drawing.Size(167, 22);
            this.tsmImportarExcel.Text = "Importar do Excel";
            this.tsmImportarExcel.Click += new System.EventHandler(this.tsmImportarExcel_Click_1);
            // 
            // bdsOpcoesItens
            // 
            this.bdsOpcoesItens.DataMember = "Itens";
            this.bdsOpcoesItens.DataSource = this.bdsOpcoesProduto;
            this.bdsOpcoesItens.SupportsSorting_User = true;
            // 
            // bdsOpcoesProduto
            // 
            this.bdsOpcoesProduto.DataMember = "OpcoesProdutos";
            this.bdsOpcoesProduto.DataSource = this.bdsOpcoesProdutoPorSubgrupo;
            this.bdsOpcoesProduto.SupportsSorting_User = true;
            // 
            // tsmImportarDoExcel
            // 
            this.tsmImportarDoExcel.Name = "tsmImportarDoExcel";
            this.tsmImportarDoExcel.Size = new System.Drawing.Size(32, 19);
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.SystemColors.Window;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOpcoesProduto, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(25, 29);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(384, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // lblListaOpcoes
            // 
            this.lblListaOpcoes.AutoSize = true;
            this.lblListaOpcoes.AutoState_User = true;
            this.lblListaOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.lblListaOpcoes.EnabledAnteriorBusca = false;
            this.lblListaOpcoes.Location = new System.Drawing.Point(22, 60);
            this.lblListaOpcoes.Name = "lblListaOpcoes";
            this.lblListaOpcoes.Size = new System.Drawing.Size(33, 13);
            this.lblListaOpcoes.TabIndex = 2;
            this.lblListaOpcoes.Text = "Itens:";
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.AutoState_User = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.EnabledAnteriorBusca = false;
            this.lblNome.Location = new System.Drawing.Point(22, 13);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(38, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome:";
            // 
            // uscInAltDelListaOpcoes
            // 
            this.uscInAltDelListaOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.uscInAltDelListaOpcoes.AutoState_User = true;
            this.uscInAltDelListaOpcoes.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelListaOpcoes.EnabledAnteriorBusca = false;
            this.uscInAltDelListaOpcoes.Location = new System.Drawing.Point(323, 229);
            this.uscInAltDelListaOpcoes.Name = "uscInAltDelListaOpcoes";
            this.uscInAltDelListaOpcoes.Owner_User = this.dtgItens;
            this.uscInAltDelListaOpcoes.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelListaOpcoes.TabIndex = 4;
            this.uscInAltDelListaOpcoes.TabStop = false;
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            // 
            // 
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.panelDefault1.Controls.Add(this.pnlOpcoesSubgrupo);
            this.panelDefault1.Controls.Add(this.panelDefault5);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(1, 7);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(241, 426);
            this.panelDefault1.TabIndex = 0;
            // 
            // pnlOpcoesSubgrupo
            // 
            // 
            // 
            // 
            this.pnlOpcoesSubgrupo.AutoState_User = true;
            this.pnlOpcoesSubgrupo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.pnlOpcoesSubgrupo.Controls.Add(this.lblListaOpcoesSubgrupo);
            this.pnlOpcoesSubgrupo.Controls.Add(this.uscInAltDelOpcoesSubgrupo);
            this.pnlOpcoesSubgrupo.Controls.Add(this.dtgOpcoesSubgrupo);
            this.pnlOpcoesSubgrupo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOpcoesProdutoPorSubgrupo, "TemSubgrupo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.pnlOpcoesSubgrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOpcoesSubgrupo.EnabledAnteriorBusca = false;
            this.pnlOpcoesSubgrupo.Location = new System.Drawing.Point(0, 70);
            this.pnlOpcoesSubgrupo.Name = "pnlOpcoesSubgrupo";
            this.pnlOpcoesSubgrupo.Size = new System.Drawing.Size(241, 356);
            this.pnlOpcoesSubgrupo.TabIndex = 1;
            // 
            // lblListaOpcoesSubgrupo
            // 
            this.lblListaOpcoesSubgrupo.AutoSize = true;
            this.lblListaOpcoesSubgrupo.AutoState_User = true;
            this.lblListaOpcoesSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.lblListaOpcoesSubgrupo.EnabledAnteriorBusca = false;
            this.lblListaOpcoesSubgrupo.Location = new System.Drawing.Point(4, 4);
            this.lblListaOpcoesSubgrupo.Name = "lblListaOpcoesSubgrupo";
            this.lblListaOpcoesSubgrupo.Size = new System.Drawing.Size(143, 13);
            this.lblListaOpcoesSubgrupo.TabIndex = 0;
            this.lblListaOpcoesSubgrupo.Text = "Complementos do Subgrupo:";
            // 
            // uscInAltDelOpcoesSubgrupo
            // 
            this.uscInAltDelOpcoesSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.uscInAltDelOpcoesSubgrupo.AutoState_User = true;
            this.uscInAltDelOpcoesSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelOpcoesSubgrupo.EnabledAnteriorBusca = false;
            this.uscInAltDelOpcoesSubgrupo.Location = new System.Drawing.Point(149, 325);
            this.uscInAltDelOpcoesSubgrupo.Name = "uscInAltDelOpcoesSubgrupo";
            this.uscInAltDelOpcoesSubgrupo.Owner_User = this.dtgOpcoesSubgrupo;
            this.uscInAltDelOpcoesSubgrupo.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelOpcoesSubgrupo.TabIndex = 2;
            // 
            // dtgOpcoesSubgrupo
            // 
            this.dtgOpcoesSubgrupo.AllowUserToAddRows = false;
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.AllowUserToAlterStructOnReadOnly_User = false;
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.AllowUserToResizeRows = false;
            this.dtgOpcoesSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.dtgOpcoesSubgrupo.AutoGenerateColumns = false;
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.AutoState_User = true;
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgOpcoesSubgrupo.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgOpcoesSubgrupo.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOpcoesSubgrupo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgOpcoesSubgrupo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOpcoesSubgrupo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDisplayDataGridViewTextBoxColumn});
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgOpcoesSubgrupo.DataSource = this.bdsOpcoesProduto;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOpcoesSubgrupo.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgOpcoesSubgrupo.EnabledAnteriorBusca = false;
            this.dtgOpcoesSubgrupo.Location = new System.Drawing.Point(10, 20);
            this.dtgOpcoesSubgrupo.Name = "dtgOpcoesSubgrupo";
            this.dtgOpcoesSubgrupo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgOpcoesSubgrupo.RowHeadersVisible = false;
            this.dtgOpcoesSubgrupo.RowHeadersWidth = 25;
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            // 
            // 
            // 
            this.dtgOpcoesSubgrupo.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgOpcoesSubgrupo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgOpcoesSubgrupo.Size = new System.Drawing.Size(225, 302);
            this.dtgOpcoesSubgrupo.StandardTab = true;
            this.dtgOpcoesSubgrupo.TabIndex = 1;
            this.dtgOpcoesSubgrupo.AddNewItem_User += new System.EventHandler(this.dtgOpcoesSubgrupo_AddNewItem_User);
            this.dtgOpcoesSubgrupo.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgOpcoesSubgrupo_RowRemoved_User);
            this.dtgOpcoesSubgrupo.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgOpcoesSubgrupo_RowRemoving_User);
            // 
            // nomeDisplayDataGridViewTextBoxColumn
            // 
            this.nomeDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDisplayDataGridViewTextBoxColumn.DataPropertyName = "NomeDisplay";
            this.nomeDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDisplayDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDisplayDataGridViewTextBoxColumn.Name = "nomeDisplayDataGridViewTextBoxColumn";
            this.nomeDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panelDefault5
            // 
            // 
            // 
            // 
            this.panelDefault5.AutoState_User = true;
            this.panelDefault5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.panelDefault5.Controls.Add(this.labelDefault1);
            this.panelDefault5.Controls.Add(this.uscSubgrupo);
            this.panelDefault5.Controls.Add(this.uscGrupo);
            this.panelDefault5.Controls.Add(this.lblSubgrupo);
            this.panelDefault5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDefault5.EnabledAnteriorBusca = false;
            this.panelDefault5.Location = new System.Drawing.Point(0, 0);
            this.panelDefault5.Name = "panelDefault5";
            this.panelDefault5.Size = new System.Drawing.Size(241, 70);
            this.panelDefault5.TabIndex = 0;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(4, 45);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(56, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Subgrupo:";
            // 
            // uscSubgrupo
            // 
            this.uscSubgrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.uscSubgrupo.AutoState_User = true;
            this.uscSubgrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscSubgrupo.CampoObrigatorio = true;
            this.uscSubgrupo.EnabledAnteriorBusca = false;
            this.uscSubgrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscSubgrupo.Location = new System.Drawing.Point(66, 40);
            this.uscSubgrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscSubgrupo.MostrarBotao = true;
            this.uscSubgrupo.Name = "uscSubgrupo";
            this.uscSubgrupo.ReadOnly_User = false;
            this.uscSubgrupo.Size = new System.Drawing.Size(169, 22);
            this.uscSubgrupo.TabIndex = 3;
            this.uscSubgrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscSubgrupo.UscGrupo_User = this.uscGrupo;
            this.uscSubgrupo.OnBeforeLimpar_User += new System.ComponentModel.CancelEventHandler(this.uscSubgrupo_OnBeforeLimpar_User);
            this.uscSubgrupo.BindingContextChanged += new System.EventHandler(this.uscSubgrupo_BindingContextChanged);
            // 
            // uscGrupo
            // 
            this.uscGrupo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.uscGrupo.AutoState_User = true;
            this.uscGrupo.BackColor = System.Drawing.Color.Transparent;
            this.uscGrupo.CampoObrigatorio = true;
            this.uscGrupo.EnabledAnteriorBusca = false;
            this.uscGrupo.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscGrupo.Location = new System.Drawing.Point(66, 12);
            this.uscGrupo.MinimumSize = new System.Drawing.Size(0, 22);
            this.uscGrupo.MostrarBotao = true;
            this.uscGrupo.Name = "uscGrupo";
            this.uscGrupo.ReadOnly_User = false;
            this.uscGrupo.Size = new System.Drawing.Size(169, 22);
            this.uscGrupo.TabIndex = 1;
            this.uscGrupo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscGrupo.UscSubgrupo_User = this.uscSubgrupo;
            this.uscGrupo.OnBeforeLimpar_User += new System.ComponentModel.CancelEventHandler(this.uscGrupo_OnBeforeLimpar_User);
            // 
            // panelDefault2
            // 
            this.panelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.panelDefault2.AutoState_User = true;
            this.panelDefault2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.panelDefault2.Controls.Add(this.gbxGeral);
            this.panelDefault2.EnabledAnteriorBusca = false;
            this.panelDefault2.Location = new System.Drawing.Point(4, 6);
            this.panelDefault2.Name = "panelDefault2";
            this.panelDefault2.Size = new System.Drawing.Size(686, 431);
            this.panelDefault2.TabIndex = 0;
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.gbxGeral.Controls.Add(this.pnlDetalhesOpcao);
            this.gbxGeral.Controls.Add(this.panelDefault1);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(1, -5);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(683, 435);
            this.gbxGeral.TabIndex = 2;
            this.gbxGeral.TabStop = false;
            // 
            // pnlDetalhesOpcao
            // 
            this.pnlDetalhesOpcao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.pnlDetalhesOpcao.AutoState_User = true;
            this.pnlDetalhesOpcao.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnlDetalhesOpcao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDetalhesOpcao.Controls.Add(this.cmbTipoComplemento);
            this.pnlDetalhesOpcao.Controls.Add(this.labelDefault5);
            this.pnlDetalhesOpcao.Controls.Add(this.lblListaOpcoes);
            this.pnlDetalhesOpcao.Controls.Add(this.lblItensHelp);
            this.pnlDetalhesOpcao.Controls.Add(this.dudLimiteMaximo);
            this.pnlDetalhesOpcao.Controls.Add(this.dudLimiteMinimo);
            this.pnlDetalhesOpcao.Controls.Add(this.lblLimiteMaximoHelp);
            this.pnlDetalhesOpcao.Controls.Add(this.chkLimiteMaximo);
            this.pnlDetalhesOpcao.Controls.Add(this.lblLimiteMinimoHelp);
            this.pnlDetalhesOpcao.Controls.Add(this.dtgItens);
            this.pnlDetalhesOpcao.Controls.Add(this.txtNome);
            this.pnlDetalhesOpcao.Controls.Add(this.uscInAltDelListaOpcoes);
            this.pnlDetalhesOpcao.Controls.Add(this.lblNome);
            this.pnlDetalhesOpcao.Controls.Add(this.chkLimiteMinimo);
            this.pnlDetalhesOpcao.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOpcoesProdutoPorSubgrupo, "TemOpcoesProdutos", true));
            this.pnlDetalhesOpcao.EnabledAnteriorBusca = false;
            this.pnlDetalhesOpcao.Location = new System.Drawing.Point(241, 12);
            this.pnlDetalhesOpcao.Name = "pnlDetalhesOpcao";
            this.pnlDetalhesOpcao.Size = new System.Drawing.Size(436, 416);
            this.pnlDetalhesOpcao.TabIndex = 1;
            // 
            // cmbTipoComplemento
            // 
            this.cmbTipoComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.cmbTipoComplemento.AutoState_User = true;
            this.cmbTipoComplemento.BackColor = System.Drawing.Color.LightYellow;
            this.cmbTipoComplemento.CampoObrigatorio = true;
            this.cmbTipoComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOpcoesProduto, "TipoComplemento", true));
            this.cmbTipoComplemento.DisplayMember = "Descricao";
            this.cmbTipoComplemento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // 
            // 
            this.cmbTipoComplemento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoComplemento.EnabledAnteriorBusca = false;
            this.cmbTipoComplemento.FormattingEnabled = true;
            this.cmbTipoComplemento.Items.AddRange(new object[] {
            "Outro",
            "Massa",
            "Borda"});
            this.cmbTipoComplemento.Location = new System.Drawing.Point(25, 383);
            this.cmbTipoComplemento.Name = "cmbTipoComplemento";
            // 
            // 
            // 
            this.cmbTipoComplemento.ReadOnly_User = false;
            this.cmbTipoComplemento.Size = new System.Drawing.Size(384, 21);
            this.cmbTipoComplemento.TabIndex = 22;
            this.cmbTipoComplemento.ValueMember = "Descricao";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(22, 367);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(100, 13);
            this.labelDefault5.TabIndex = 23;
            this.labelDefault5.Text = " Tipo complemento:";
            // 
            // lblItensHelp
            // 
            this.lblItensHelp.AutoSize = true;
            this.lblItensHelp.AutoState_User = true;
            this.lblItensHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblItensHelp.EnabledAnteriorBusca = false;
            this.lblItensHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItensHelp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblItensHelp.Location = new System.Drawing.Point(22, 72);
            this.lblItensHelp.Name = "lblItensHelp";
            this.lblItensHelp.Size = new System.Drawing.Size(332, 13);
            this.lblItensHelp.TabIndex = 17;
            this.lblItensHelp.Text = "Informe a lista de itens que poderão ser selecionados no atendimento";
            // 
            // dudLimiteMaximo
            // 
            this.dudLimiteMaximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.dudLimiteMaximo.AutoState_User = true;
            this.dudLimiteMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOpcoesProduto, "LimiteMaximoOpcoes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudLimiteMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOpcoesProduto, "LimiteMaximoOpcoesHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dudLimiteMaximo.EnabledAnteriorBusca = false;
            this.dudLimiteMaximo.Location = new System.Drawing.Point(25, 337);
            this.dudLimiteMaximo.Name = "dudLimiteMaximo";
            this.dudLimiteMaximo.Size = new System.Drawing.Size(48, 20);
            this.dudLimiteMaximo.TabIndex = 12;
            this.dudLimiteMaximo.Text = "0";
            this.dudLimiteMaximo.ValorPadrao_User = "0";
            this.dudLimiteMaximo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dudLimiteMinimo
            // 
            this.dudLimiteMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.dudLimiteMinimo.AutoState_User = true;
            this.dudLimiteMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsOpcoesProduto, "LimiteMinimoOpcoes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudLimiteMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsOpcoesProduto, "LimiteMinimoOpcoesHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dudLimiteMinimo.EnabledAnteriorBusca = false;
            this.dudLimiteMinimo.Location = new System.Drawing.Point(25, 280);
            this.dudLimiteMinimo.Name = "dudLimiteMinimo";
            this.dudLimiteMinimo.Size = new System.Drawing.Size(48, 20);
            this.dudLimiteMinimo.TabIndex = 8;
            this.dudLimiteMinimo.Text = "0";
            this.dudLimiteMinimo.ValorPadrao_User = "0";
            this.dudLimiteMinimo.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblLimiteMaximoHelp
            // 
            this.lblLimiteMaximoHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLimiteMaximoHelp.AutoSize = true;
            this.lblLimiteMaximoHelp.AutoState_User = true;
            this.lblLimiteMaximoHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblLimiteMaximoHelp.EnabledAnteriorBusca = false;
            this.lblLimiteMaximoHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimiteMaximoHelp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLimiteMaximoHelp.Location = new System.Drawing.Point(22, 322);
            this.lblLimiteMaximoHelp.Name = "lblLimiteMaximoHelp";
            this.lblLimiteMaximoHelp.Size = new System.Drawing.Size(407, 13);
            this.lblLimiteMaximoHelp.TabIndex = 10;
            this.lblLimiteMaximoHelp.Text = "Marque para permitir selecionar um número máximo de complementos no atendimento";
            // 
            // chkLimiteMaximo
            // 
            this.chkLimiteMaximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLimiteMaximo.AutoSize = true;
            // 
            // 
            // 
            this.chkLimiteMaximo.AutoState_User = true;
            this.chkLimiteMaximo.BackColor = System.Drawing.Color.Transparent;
            this.chkLimiteMaximo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsOpcoesProduto, "LimiteMaximoOpcoesHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLimiteMaximo.EnabledAnteriorBusca = false;
            this.chkLimiteMaximo.Location = new System.Drawing.Point(25, 306);
            this.chkLimiteMaximo.Name = "chkLimiteMaximo";
            this.chkLimiteMaximo.Size = new System.Drawing.Size(94, 17);
            this.chkLimiteMaximo.TabIndex = 11;
            this.chkLimiteMaximo.Text = "Limite máximo:";
            this.chkLimiteMaximo.UseVisualStyleBackColor = false;
            // 
            // lblLimiteMinimoHelp
            // 
            this.lblLimiteMinimoHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLimiteMinimoHelp.AutoSize = true;
            this.lblLimiteMinimoHelp.AutoState_User = true;
            this.lblLimiteMinimoHelp.BackColor = System.Drawing.Color.Transparent;
            this.lblLimiteMinimoHelp.EnabledAnteriorBusca = false;
            this.lblLimiteMinimoHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimiteMinimoHelp.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblLimiteMinimoHelp.Location = new System.Drawing.Point(22, 264);
            this.lblLimiteMinimoHelp.Name = "lblLimiteMinimoHelp";
            this.lblLimiteMinimoHelp.Size = new System.Drawing.Size(403, 13);
            this.lblLimiteMinimoHelp.TabIndex = 6;
            this.lblLimiteMinimoHelp.Text = "Marque para obrigar selecionar um número mínimo de complementos no atendimento";
            // 
            // chkLimiteMinimo
            // 
            this.chkLimiteMinimo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLimiteMinimo.AutoSize = true;
            // 
            // 
            // 
            this.chkLimiteMinimo.AutoState_User = true;
            this.chkLimiteMinimo.BackColor = System.Drawing.Color.Transparent;
            this.chkLimiteMinimo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsOpcoesProduto, "LimiteMinimoOpcoesHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLimiteMinimo.EnabledAnteriorBusca = false;
            this.chkLimiteMinimo.Location = new System.Drawing.Point(25, 248);
            this.chkLimiteMinimo.Name = "chkLimiteMinimo";
            this.chkLimiteMinimo.Size = new System.Drawing.Size(93, 17);
            this.chkLimiteMinimo.TabIndex = 7;
            this.chkLimiteMinimo.Text = "Limite mínimo:";
            this.chkLimiteMinimo.UseVisualStyleBackColor = false;
            // 
            // FrmOpcoesProdutoPorSubgrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(694, 471);
            this.Controls.Add(this.panelDefault2);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(710, 510);
            this.Name = "FrmOpcoesProdutoPorSubgrupo";
            this.Text = "Complementos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.panelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoesProdutoPorSubgrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.cmstImportar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoesItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOpcoesProduto)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.pnlOpcoesSubgrupo.ResumeLayout(false);
            this.pnlOpcoesSubgrupo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOpcoesSubgrupo)).EndInit();
            this.panelDefault5.ResumeLayout(false);
            this.panelDefault5.PerformLayout();
            this.panelDefault2.ResumeLayout(false);
            this.gbxGeral.ResumeLayout(false);
            this.pnlDetalhesOpcao.ResumeLayout(false);
            this.pnlDetalhesOpcao.PerformLayout();
            this.ResumeLayout(false);

        }
        private FenvoVex.Componentes.LabelDefault lblSubgrupo;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.LabelDefault lblListaOpcoes;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelListaOpcoes;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.PanelDefault panelDefault2;
        private FenvoVex.Componentes.PanelDefault pnlDetalhesOpcao;
        private FenvoVex.Componentes.BindingSourceDefault bdsOpcoesProdutoPorSubgrupo;
        private FenvoVex.Componentes.BindingSourceDefault bdsOpcoesProduto;

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlOpcoesSubgrupo;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelOpcoesSubgrupo;
        private FenvoVex.Componentes.PanelDefault panelDefault5;
        private FenvoVex.Componentes.DomainUpDownNumerico dudLimiteMinimo;
        private FenvoVex.Componentes.LabelDefault lblLimiteMinimoHelp;
        private FenvoVex.Componentes.CheckBoxDefault chkLimiteMinimo;
        private FenvoVex.Componentes.DomainUpDownNumerico dudLimiteMaximo;
        private FenvoVex.Componentes.LabelDefault lblLimiteMaximoHelp;
        private FenvoVex.Componentes.CheckBoxDefault chkLimiteMaximo;
        private FenvoVex.Componentes.BindingSourceDefault bdsOpcoesItens;
        private FenvoVex.Componentes.LabelDefault lblListaOpcoesSubgrupo;
        private FenvoVex.Componentes.DataGridViewChange dtgOpcoesSubgrupo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.LabelDefault lblItensHelp;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.ContextMenuStripDefault cmstImportar;
        private System.Windows.Forms.ToolStripMenuItem tsmImportarDoExcel;
        private GrupoSubGrupo.UscSubgrupo uscSubgrupo;
        private GrupoSubGrupo.UscGrupo uscGrupo;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmImportarExcel;
        private FenvoVex.Componentes.ToolStripSeparatorDefault toolStripSeparatorDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoComplemento;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
    }
}
