namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto
{
    partial class FrmRelUltimaCompraPorProduto
    {
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtProdutoQtdEstoque;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoUnidade;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoProduto;
        private FenvoVex.Componentes.GroupBoxDefault grbCompras;
        private FenvoVex.Componentes.DataGridViewChange dtgCompras;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupador;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        public FenvoVex.Componentes.TextBoxDefault txtLimit;
        public FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.BindingSourceDefault bdsUltimaCompra;
        private FenvoVex.Componentes.BindingSourceDefault bdsUltimaCompraItem;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtCustoProduto;
        private System.Windows.Forms.Timer timer1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault precoCustoProdutoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoRazaoSocialFornecedorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ProdutoPrecoCusto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataCompraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoCompraDataGridViewTextBoxColumn;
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtCustoProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsUltimaCompra = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtProdutoQtdEstoque = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricaoUnidade = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricaoProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.grbCompras = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtLimit = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgCompras = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ProdutoPrecoCusto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataCompraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codigoCompraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsUltimaCompraItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.cmbAgrupador = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimaCompra)).BeginInit();
            this.grbCompras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCompras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimaCompraItem)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 363);
            this.pnlDefault.Size = new System.Drawing.Size(625, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.txtCustoProduto);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtProdutoQtdEstoque);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoUnidade);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoProduto);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(621, 56);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Produto";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(418, 16);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(54, 13);
            this.labelDefault6.TabIndex = 2;
            this.labelDefault6.Text = "Custo R$:";
            // 
            // txtCustoProduto
            // 
            this.txtCustoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustoProduto.AutoState_User = true;
            this.txtCustoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtCustoProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUltimaCompra, "PrecoCustoProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCustoProduto.EnabledAnteriorBusca = false;
            this.txtCustoProduto.Location = new System.Drawing.Point(420, 30);
            this.txtCustoProduto.Name = "txtCustoProduto";
            this.txtCustoProduto.ReadOnly = true;
            this.txtCustoProduto.Size = new System.Drawing.Size(65, 20);
            this.txtCustoProduto.TabIndex = 3;
            this.txtCustoProduto.TabStop = false;
            this.txtCustoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal_2_Casas;
            this.txtCustoProduto.ValorPadrao_User = "0";
            // 
            // bdsUltimaCompra
            // 
            this.bdsUltimaCompra.DataSource = typeof(JalneRo.Relatorios.Estoque.UltimaCompraPorProduto.ClsRelUltimaCompraPorProduto);
            this.bdsUltimaCompra.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(544, 16);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(49, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Estoque:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(489, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(26, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "UN:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(4, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(58, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Descrição:";
            // 
            // txtProdutoQtdEstoque
            // 
            this.txtProdutoQtdEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProdutoQtdEstoque.AutoState_User = true;
            this.txtProdutoQtdEstoque.BackColor = System.Drawing.SystemColors.Control;
            this.txtProdutoQtdEstoque.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUltimaCompra, "QtdEstoque", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtProdutoQtdEstoque.EnabledAnteriorBusca = false;
            this.txtProdutoQtdEstoque.Location = new System.Drawing.Point(546, 30);
            this.txtProdutoQtdEstoque.Name = "txtProdutoQtdEstoque";
            this.txtProdutoQtdEstoque.ReadOnly = true;
            this.txtProdutoQtdEstoque.Size = new System.Drawing.Size(69, 20);
            this.txtProdutoQtdEstoque.TabIndex = 7;
            this.txtProdutoQtdEstoque.TabStop = false;
            this.txtProdutoQtdEstoque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal_2_Casas;
            this.txtProdutoQtdEstoque.ValorPadrao_User = "0";
            // 
            // txtDescricaoUnidade
            // 
            this.txtDescricaoUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoUnidade.AutoState_User = true;
            this.txtDescricaoUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUltimaCompra, "DescricaoUnProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricaoUnidade.EnabledAnteriorBusca = false;
            this.txtDescricaoUnidade.Location = new System.Drawing.Point(491, 30);
            this.txtDescricaoUnidade.Name = "txtDescricaoUnidade";
            this.txtDescricaoUnidade.ReadOnly = true;
            this.txtDescricaoUnidade.Size = new System.Drawing.Size(49, 20);
            this.txtDescricaoUnidade.TabIndex = 5;
            this.txtDescricaoUnidade.TabStop = false;
            this.txtDescricaoUnidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal_2_Casas;
            this.txtDescricaoUnidade.ValorPadrao_User = "0";
            // 
            // txtDescricaoProduto
            // 
            this.txtDescricaoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoProduto.AutoState_User = true;
            this.txtDescricaoProduto.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricaoProduto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUltimaCompra, "DescricaoProduto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricaoProduto.EnabledAnteriorBusca = false;
            this.txtDescricaoProduto.Location = new System.Drawing.Point(6, 30);
            this.txtDescricaoProduto.Name = "txtDescricaoProduto";
            this.txtDescricaoProduto.ReadOnly = true;
            this.txtDescricaoProduto.Size = new System.Drawing.Size(408, 20);
            this.txtDescricaoProduto.TabIndex = 1;
            this.txtDescricaoProduto.TabStop = false;
            this.txtDescricaoProduto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal_2_Casas;
            this.txtDescricaoProduto.ValorPadrao_User = "0";
            // 
            // grbCompras
            // 
            this.grbCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbCompras.AutoState_User = true;
            this.grbCompras.Controls.Add(this.txtLimit);
            this.grbCompras.Controls.Add(this.dtgCompras);
            this.grbCompras.Controls.Add(this.labelDefault5);
            this.grbCompras.Controls.Add(this.cmbAgrupador);
            this.grbCompras.Controls.Add(this.labelDefault4);
            this.grbCompras.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsUltimaCompra, "DisplayNumeroCompras", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.grbCompras.EnabledAnteriorBusca = false;
            this.grbCompras.Location = new System.Drawing.Point(2, 65);
            this.grbCompras.Name = "grbCompras";
            this.grbCompras.Size = new System.Drawing.Size(621, 294);
            this.grbCompras.TabIndex = 1;
            this.grbCompras.TabStop = false;
            this.grbCompras.Tag = "623; 265";
            this.grbCompras.Text = "Compras:";
            // 
            // txtLimit
            // 
            this.txtLimit.AlwaysSelectAll_User = true;
            this.txtLimit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtLimit.AutoState_User = true;
            this.txtLimit.BackColor = System.Drawing.SystemColors.Window;
            this.txtLimit.EnabledAnteriorBusca = false;
            this.txtLimit.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.ApenasNumerosInteiros;
            this.txtLimit.Location = new System.Drawing.Point(433, 15);
            this.txtLimit.MaxLength = 18;
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(57, 20);
            this.txtLimit.TabIndex = 3;
            this.txtLimit.Text = "10";
            this.txtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimit.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorReal;
            this.txtLimit.ValorPadrao_User = "0";
            // 
            // dtgCompras
            // 
            this.dtgCompras.AllowUserToAddRows = false;
            this.dtgCompras.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCompras.AllowUserToDeleteRows = false;
            this.dtgCompras.AllowUserToResizeRows = false;
            this.dtgCompras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCompras.AutoGenerateColumns = false;
            this.dtgCompras.AutoState_User = true;
            this.dtgCompras.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCompras.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCompras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCompras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCompras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn,
            this.ProdutoPrecoCusto,
            this.dataCompraDataGridViewTextBoxColumn,
            this.codigoCompraDataGridViewTextBoxColumn});
            this.dtgCompras.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCompras.DataSource = this.bdsUltimaCompraItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCompras.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCompras.EnabledAnteriorBusca = false;
            this.dtgCompras.Location = new System.Drawing.Point(7, 42);
            this.dtgCompras.Name = "dtgCompras";
            this.dtgCompras.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCompras.RowHeadersWidth = 25;
            this.dtgCompras.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCompras.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCompras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCompras.Size = new System.Drawing.Size(608, 246);
            this.dtgCompras.StandardTab = true;
            this.dtgCompras.TabIndex = 4;
            this.dtgCompras.UpdateItem_User += new System.EventHandler(this.dtgCompras_UpdateItem_User);
            // 
            // codigoRazaoSocialFornecedorDataGridViewTextBoxColumn
            // 
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.DataPropertyName = "CodigoRazaoSocialFornecedor";
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.HeaderText = "Fornecedor";
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.Name = "codigoRazaoSocialFornecedorDataGridViewTextBoxColumn";
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoRazaoSocialFornecedorDataGridViewTextBoxColumn.ToolTipText = "Fornecedor";
            // 
            // ProdutoPrecoCusto
            // 
            this.ProdutoPrecoCusto.DataPropertyName = "ProdutoPrecoCusto";
            this.ProdutoPrecoCusto.ExportarParaExcel = true;
            this.ProdutoPrecoCusto.HeaderText = "Custo R$";
            this.ProdutoPrecoCusto.Name = "ProdutoPrecoCusto";
            this.ProdutoPrecoCusto.ReadOnly = true;
            this.ProdutoPrecoCusto.Width = 80;
            // 
            // dataCompraDataGridViewTextBoxColumn
            // 
            this.dataCompraDataGridViewTextBoxColumn.DataPropertyName = "DataCompra";
            this.dataCompraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataCompraDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataCompraDataGridViewTextBoxColumn.Name = "dataCompraDataGridViewTextBoxColumn";
            this.dataCompraDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataCompraDataGridViewTextBoxColumn.ToolTipText = "Data da compra";
            this.dataCompraDataGridViewTextBoxColumn.Width = 66;
            // 
            // codigoCompraDataGridViewTextBoxColumn
            // 
            this.codigoCompraDataGridViewTextBoxColumn.DataPropertyName = "CodigoCompra";
            this.codigoCompraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoCompraDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoCompraDataGridViewTextBoxColumn.Name = "codigoCompraDataGridViewTextBoxColumn";
            this.codigoCompraDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoCompraDataGridViewTextBoxColumn.ToolTipText = "Código da compra";
            this.codigoCompraDataGridViewTextBoxColumn.Width = 65;
            // 
            // bdsUltimaCompraItem
            // 
            this.bdsUltimaCompraItem.DataMember = "ComprasDisplay";
            this.bdsUltimaCompraItem.DataSource = this.bdsUltimaCompra;
            this.bdsUltimaCompraItem.SupportsSorting_User = true;
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(394, 18);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(33, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Máx.:";
            // 
            // cmbAgrupador
            // 
            this.cmbAgrupador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.cmbAgrupador.AutoState_User = true;
            this.cmbAgrupador.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbAgrupador.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsUltimaCompra, "Agrupador", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAgrupador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupador.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgrupador.EnabledAnteriorBusca = false;
            this.cmbAgrupador.FormattingEnabled = true;
            this.cmbAgrupador.Location = new System.Drawing.Point(196, 15);
            this.cmbAgrupador.Name = "cmbAgrupador";
            this.cmbAgrupador.ReadOnly_User = false;
            this.cmbAgrupador.Size = new System.Drawing.Size(192, 21);
            this.cmbAgrupador.TabIndex = 1;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(131, 18);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(59, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Agrupador:";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmRelUltimaCompraPorProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 393);
            this.Controls.Add(this.grbCompras);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(641, 432);
            this.Name = "FrmRelUltimaCompraPorProduto";
            this.Text = "Últimas Compras por Produto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.grbCompras, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimaCompra)).EndInit();
            this.grbCompras.ResumeLayout(false);
            this.grbCompras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCompras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUltimaCompraItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
