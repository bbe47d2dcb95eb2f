namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    partial class FrmTransferenciaSetorEstoque
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Método necessário para suporte do Designer - não modifique
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsTransferenciaSetoresEstoque = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbDestino = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSetoresEstoqueDestino = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbOrigem = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSetoresEstoqueOrigem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtpData = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkUsaLeitorCodigoBarras = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtUn = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsProdutoAInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.dupQtdAInserir = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaProduto = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.lblNomeUsuario = new FenvoVex.Componentes.LabelDefault();
            this.frmTransferenciaSetorEstoqueBusca = new JalneRo.Estoque.TransferenciaSetorEstoque.FrmTransferenciaSetorEstoqueBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaSetoresEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetoresEstoqueDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetoresEstoqueOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoAInserir)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 414);
            this.pnlDefault.Size = new System.Drawing.Size(723, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtObs);
            this.groupBoxDefault1.Controls.Add(this.cmbDestino);
            this.groupBoxDefault1.Controls.Add(this.cmbOrigem);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.dtpData);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(711, 94);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransferenciaSetoresEstoque, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(279, 13);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(426, 74);
            this.txtObs.TabIndex = 7;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // bdsTransferenciaSetoresEstoque
            // 
            this.bdsTransferenciaSetoresEstoque.DataSource = typeof(JalneRo.Estoque.TransferenciaSetorEstoque.ClsTransferenciaSetorEstoqueFull);
            this.bdsTransferenciaSetoresEstoque.SupportsSorting_User = true;
            // 
            // cmbDestino
            // 
            this.cmbDestino.AutoState_User = true;
            this.cmbDestino.BackColor = System.Drawing.SystemColors.Control;
            this.cmbDestino.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsTransferenciaSetoresEstoque, "SetorEstoqueDestino", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbDestino.DataSource = this.bdsSetoresEstoqueDestino;
            this.cmbDestino.DisplayMember = "Descricao";
            this.cmbDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbDestino.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestino.EnabledAnteriorBusca = false;
            this.cmbDestino.FormattingEnabled = true;
            this.cmbDestino.Location = new System.Drawing.Point(57, 66);
            this.cmbDestino.Name = "cmbDestino";
            this.cmbDestino.ReadOnly_User = true;
            this.cmbDestino.Size = new System.Drawing.Size(155, 21);
            this.cmbDestino.TabIndex = 5;
            this.cmbDestino.ValueMember = "Descricao";
            // 
            // bdsSetoresEstoqueDestino
            // 
            this.bdsSetoresEstoqueDestino.DataSource = typeof(JalneRo.Cadastros.SetorEstoque.ClsSetorEstoque);
            this.bdsSetoresEstoqueDestino.SupportsSorting_User = true;
            // 
            // cmbOrigem
            // 
            this.cmbOrigem.AutoState_User = true;
            this.cmbOrigem.BackColor = System.Drawing.SystemColors.Control;
            this.cmbOrigem.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsTransferenciaSetoresEstoque, "SetorEstoqueOrigem", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbOrigem.DataSource = this.bdsSetoresEstoqueOrigem;
            this.cmbOrigem.DisplayMember = "Descricao";
            this.cmbOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbOrigem.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrigem.EnabledAnteriorBusca = false;
            this.cmbOrigem.FormattingEnabled = true;
            this.cmbOrigem.Location = new System.Drawing.Point(57, 39);
            this.cmbOrigem.Name = "cmbOrigem";
            this.cmbOrigem.ReadOnly_User = true;
            this.cmbOrigem.Size = new System.Drawing.Size(155, 21);
            this.cmbOrigem.TabIndex = 3;
            this.cmbOrigem.ValueMember = "Descricao";
            // 
            // bdsSetoresEstoqueOrigem
            // 
            this.bdsSetoresEstoqueOrigem.DataSource = typeof(JalneRo.Cadastros.SetorEstoque.ClsSetorEstoque);
            this.bdsSetoresEstoqueOrigem.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(5, 69);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(46, 13);
            this.labelDefault4.TabIndex = 4;
            this.labelDefault4.Text = "Destino:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(8, 42);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(43, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Origem:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(241, 16);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(32, 13);
            this.labelDefault5.TabIndex = 6;
            this.labelDefault5.Text = "Obs.:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(18, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(33, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Data:";
            // 
            // dtpData
            // 
            this.dtpData.AutoState_User = true;
            this.dtpData.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsTransferenciaSetoresEstoque, "DataHora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpData.EnabledAnteriorBusca = false;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(57, 13);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(155, 20);
            this.dtpData.TabIndex = 1;
            this.dtpData.Value = new System.DateTime(2013, 1, 23, 16, 0, 37, 264);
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
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoProdutoDataGridViewTextBoxColumn,
            this.descricaoProdutoDataGridViewTextBoxColumn,
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn,
            this.qtdDataGridViewTextBoxColumn});
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(6, 156);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(711, 254);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 2;
            // 
            // codigoProdutoDataGridViewTextBoxColumn
            // 
            this.codigoProdutoDataGridViewTextBoxColumn.DataPropertyName = "CodigoProduto";
            this.codigoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoProdutoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoProdutoDataGridViewTextBoxColumn.Name = "codigoProdutoDataGridViewTextBoxColumn";
            this.codigoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoUnidadeProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidadeProduto";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Name = "descricaoUnidadeProdutoDataGridViewTextBoxColumn";
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeProdutoDataGridViewTextBoxColumn.Width = 50;
            // 
            // qtdDataGridViewTextBoxColumn
            // 
            this.qtdDataGridViewTextBoxColumn.DataPropertyName = "Qtd";
            this.qtdDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdDataGridViewTextBoxColumn.Name = "qtdDataGridViewTextBoxColumn";
            this.qtdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsTransferenciaSetoresEstoque;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkUsaLeitorCodigoBarras);
            this.groupBoxDefault2.Controls.Add(this.txtUn);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.dupQtdAInserir);
            this.groupBoxDefault2.Controls.Add(this.btnInserir);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.uscBuscaProduto);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 100);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(711, 50);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Adicionar Item:";
            // 
            // chkUsaLeitorCodigoBarras
            // 
            this.chkUsaLeitorCodigoBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUsaLeitorCodigoBarras.AutoSize = true;
            this.chkUsaLeitorCodigoBarras.AutoState_User = true;
            this.chkUsaLeitorCodigoBarras.BackColor = System.Drawing.Color.Transparent;
            this.chkUsaLeitorCodigoBarras.EnabledAnteriorBusca = false;
            this.chkUsaLeitorCodigoBarras.Location = new System.Drawing.Point(546, 20);
            this.chkUsaLeitorCodigoBarras.Name = "chkUsaLeitorCodigoBarras";
            this.chkUsaLeitorCodigoBarras.Size = new System.Drawing.Size(159, 17);
            this.chkUsaLeitorCodigoBarras.TabIndex = 7;
            this.chkUsaLeitorCodigoBarras.Text = "Usar leitor de cód. de barras";
            this.chkUsaLeitorCodigoBarras.UseVisualStyleBackColor = false;
            // 
            // txtUn
            // 
            this.txtUn.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.txtUn.AutoState_User = false;
            this.txtUn.BackColor = System.Drawing.SystemColors.Control;
            this.txtUn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoAInserir, "DescricaoUnidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUn.EnabledAnteriorBusca = false;
            this.txtUn.Location = new System.Drawing.Point(329, 18);
            this.txtUn.Name = "txtUn";
            this.txtUn.ReadOnly = true;
            this.txtUn.Size = new System.Drawing.Size(35, 20);
            this.txtUn.TabIndex = 3;
            this.txtUn.TabStop = false;
            this.txtUn.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUn.ValorPadrao_User = "0";
            // 
            // bdsProdutoAInserir
            // 
            this.bdsProdutoAInserir.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProduto);
            this.bdsProdutoAInserir.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(298, 21);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(26, 13);
            this.labelDefault11.TabIndex = 2;
            this.labelDefault11.Text = "UN:";
            // 
            // dupQtdAInserir
            // 
            this.dupQtdAInserir.AlwaysSelectAll_User = true;
            this.dupQtdAInserir.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dupQtdAInserir.AutoState_User = true;
            this.dupQtdAInserir.EnabledAnteriorBusca = false;
            this.dupQtdAInserir.Location = new System.Drawing.Point(405, 19);
            this.dupQtdAInserir.Name = "dupQtdAInserir";
            this.dupQtdAInserir.ReadOnly = true;
            this.dupQtdAInserir.Size = new System.Drawing.Size(61, 20);
            this.dupQtdAInserir.TabIndex = 5;
            this.dupQtdAInserir.Text = "1";
            this.dupQtdAInserir.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Inteiro;
            this.dupQtdAInserir.ValorPadrao_User = "1";
            this.dupQtdAInserir.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dupQtdAInserir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dupQtdAInserir_KeyDown);
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnInserir.Location = new System.Drawing.Point(472, 17);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(62, 23);
            this.btnInserir.TabIndex = 6;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(47, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Produto:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(370, 21);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(30, 13);
            this.labelDefault7.TabIndex = 4;
            this.labelDefault7.Text = "Qtd.:";
            // 
            // uscBuscaProduto
            // 
            this.uscBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProduto.AutoState_User = true;
            this.uscBuscaProduto.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsProdutoAInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProduto.EnabledAnteriorBusca = false;
            this.uscBuscaProduto.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.uscBuscaProduto.FrmModeloBusca = this.frmProdutoBusca;
            this.uscBuscaProduto.Location = new System.Drawing.Point(57, 17);
            this.uscBuscaProduto.MostrarBotao = true;
            this.uscBuscaProduto.Name = "uscBuscaProduto";
            this.uscBuscaProduto.ReadOnly_User = true;
            this.uscBuscaProduto.Size = new System.Drawing.Size(235, 22);
            this.uscBuscaProduto.TabIndex = 1;
            this.uscBuscaProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaProduto.Visualizar_User += new System.EventHandler(this.uscBuscaProduto_Visualizar_User);
            this.uscBuscaProduto.Limpar_User += new System.EventHandler(this.uscBuscaProduto_Limpar_User);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(803, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(310, 176);
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(819, 507);
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "frmProdutoBusca1";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(45, 421);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(46, 13);
            this.labelDefault6.TabIndex = 21;
            this.labelDefault6.Text = "Usuário:";
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNomeUsuario.AutoSize = true;
            this.lblNomeUsuario.AutoState_User = true;
            this.lblNomeUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeUsuario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsTransferenciaSetoresEstoque, "NomeUsuario", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblNomeUsuario.EnabledAnteriorBusca = false;
            this.lblNomeUsuario.Location = new System.Drawing.Point(97, 421);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Size = new System.Drawing.Size(10, 13);
            this.lblNomeUsuario.TabIndex = 22;
            this.lblNomeUsuario.Text = "-";
            // 
            // frmTransferenciaSetorEstoqueBusca
            // 
            this.frmTransferenciaSetorEstoqueBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransferenciaSetorEstoqueBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmTransferenciaSetorEstoqueBusca.ClientSize = new System.Drawing.Size(681, 434);
            this.frmTransferenciaSetorEstoqueBusca.FrmModeloBusca = null;
            this.frmTransferenciaSetorEstoqueBusca.FrmOwner = this;
            this.frmTransferenciaSetorEstoqueBusca.HelpKeyword_User = null;
            this.frmTransferenciaSetorEstoqueBusca.KeyPreview = true;
            this.frmTransferenciaSetorEstoqueBusca.Location = new System.Drawing.Point(371, 193);
            this.frmTransferenciaSetorEstoqueBusca.MinimumSize = new System.Drawing.Size(155, 39);
            this.frmTransferenciaSetorEstoqueBusca.Name = "frmTransferenciaSetorEstoqueBusca";
            this.frmTransferenciaSetorEstoqueBusca.ShowIcon = false;
            this.frmTransferenciaSetorEstoqueBusca.ShowInTaskbar = false;
            this.frmTransferenciaSetorEstoqueBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmTransferenciaSetorEstoqueBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmTransferenciaSetorEstoqueBusca.Text = "Buscar Transferência entre Setores de Estoque";
            this.frmTransferenciaSetorEstoqueBusca.Visible = false;
            // 
            // FrmTransferenciaSetorEstoque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsTransferenciaSetoresEstoque;
            this.ClientSize = new System.Drawing.Size(723, 444);
            this.Controls.Add(this.lblNomeUsuario);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmTransferenciaSetorEstoqueBusca;
            this.MinimumSize = new System.Drawing.Size(739, 483);
            this.Name = "FrmTransferenciaSetorEstoque";
            this.Text = "Transferência entre Setores de Estoque";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            this.Controls.SetChildIndex(this.lblNomeUsuario, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferenciaSetoresEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetoresEstoqueDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSetoresEstoqueOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoAInserir)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.CheckBoxDefault chkUsaLeitorCodigoBarras;
        private FenvoVex.Componentes.TextBoxDefault txtUn;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.DomainUpDownNumerico dupQtdAInserir;
        private FenvoVex.Componentes.ButtonDefault btnInserir;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        public FenvoVex.Componentes.UserControlBusca uscBuscaProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DateTimePickerDefault dtpData;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ComboBoxDefault cmbDestino;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrigem;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault lblNomeUsuario;
        private FenvoVex.Componentes.BindingSourceDefault bdsTransferenciaSetoresEstoque;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutoAInserir;
        private FenvoVex.Componentes.BindingSourceDefault bdsSetoresEstoqueOrigem;
        private FenvoVex.Componentes.BindingSourceDefault bdsSetoresEstoqueDestino;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdDataGridViewTextBoxColumn;
        private FrmTransferenciaSetorEstoqueBusca frmTransferenciaSetorEstoqueBusca;
        private JalneRo.Cadastros.Produto.FrmProdutoBusca frmProdutoBusca;
    }
}
