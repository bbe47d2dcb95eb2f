namespace JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline
{
    partial class FrmConfigLojasOnline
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
            this.tableControl = new FenvoVex.Componentes.TabControlDefault();
            this.tbpProdutos = new FenvoVex.Componentes.TabPageDefault();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgCanaisVenda = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCanaisVenda = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnLimparCanaisVenda = new FenvoVex.Componentes.ButtonDefault();
            this.lblProdutos = new FenvoVex.Componentes.LabelDefault();
            this.lblCanaisVenda = new FenvoVex.Componentes.LabelDefault();
            this.uscCanaisVenda = new FenvoVex.Componentes.UserControlInAltDel();
            this.uscProdutos = new FenvoVex.Componentes.UserControlInAltDel();
            this.btnLimparProdutos = new FenvoVex.Componentes.ButtonDefault();
            this.tbpConfiguracoes = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lblSellerId = new FenvoVex.Componentes.LabelDefault();
            this.txtSallerId = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsConfigLojasOnline = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.grbRecebimentoPedidos = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAtivarPollingVisibleOnP4M = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPolling = new FenvoVex.Componentes.ButtonDefault();
            this.grbAvisoSonoro = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAvisoSonoroContinuo = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoroContinuo = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblAvisoSonoro = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoro = new FenvoVex.Componentes.CheckBoxDefault();
            this.grbLojasOnline = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnAcessarLojasOnline = new FenvoVex.Componentes.ButtonDefault();
            this.chkLojasOnline = new FenvoVex.Componentes.CheckBoxDefault();
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.frmCanalVendaBusca = new JalneRo.Padroes.IntegracaoDelivery.LojasOnline.FrmCanalVendaBusca();
            this.descricaoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.tableControl.SuspendLayout();
            this.tbpProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCanaisVenda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCanaisVenda)).BeginInit();
            this.tbpConfiguracoes.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigLojasOnline)).BeginInit();
            this.grbRecebimentoPedidos.SuspendLayout();
            this.grbAvisoSonoro.SuspendLayout();
            this.grbLojasOnline.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 411);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            // 
            // tableControl
            // 
            this.tableControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableControl.AutoState_User = true;
            this.tableControl.Controls.Add(this.tbpProdutos);
            this.tableControl.Controls.Add(this.tbpConfiguracoes);
            this.tableControl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigLojasOnline, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tableControl.EnabledAnteriorBusca = false;
            this.tableControl.Location = new System.Drawing.Point(2, 63);
            this.tableControl.Name = "tableControl";
            this.tableControl.SelectedIndex = 0;
            this.tableControl.Size = new System.Drawing.Size(782, 342);
            this.tableControl.TabIndex = 19;
            // 
            // tbpProdutos
            // 
            this.tbpProdutos.AutoState_User = true;
            this.tbpProdutos.BackColor = System.Drawing.Color.Transparent;
            this.tbpProdutos.Controls.Add(this.dtgProdutos);
            this.tbpProdutos.Controls.Add(this.dtgCanaisVenda);
            this.tbpProdutos.Controls.Add(this.btnLimparCanaisVenda);
            this.tbpProdutos.Controls.Add(this.lblProdutos);
            this.tbpProdutos.Controls.Add(this.lblCanaisVenda);
            this.tbpProdutos.Controls.Add(this.uscCanaisVenda);
            this.tbpProdutos.Controls.Add(this.uscProdutos);
            this.tbpProdutos.Controls.Add(this.btnLimparProdutos);
            this.tbpProdutos.EnabledAnteriorBusca = false;
            this.tbpProdutos.Location = new System.Drawing.Point(4, 22);
            this.tbpProdutos.Name = "tbpProdutos";
            this.tbpProdutos.Padding = new System.Windows.Forms.Padding(3);
            this.tbpProdutos.Size = new System.Drawing.Size(774, 316);
            this.tbpProdutos.TabIndex = 0;
            this.tbpProdutos.Text = "Produtos";
            this.tbpProdutos.UseVisualStyleBackColor = true;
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
            this.dtgProdutos.AutoState_User = true;
            this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoProdutoDataGridViewTextBoxColumn});
            this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataSource = this.bdsProdutos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(399, 21);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(367, 259);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 22;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataSource = typeof(JalneRo.Padroes.IntegracaoDelivery.LojasOnline.ClsLojasOnlineProdutoVinculo);
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // dtgCanaisVenda
            // 
            this.dtgCanaisVenda.AllowUserToAddRows = false;
            this.dtgCanaisVenda.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgCanaisVenda.AllowUserToResizeRows = false;
            this.dtgCanaisVenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtgCanaisVenda.AutoGenerateColumns = false;
            this.dtgCanaisVenda.AutoState_User = true;
            this.dtgCanaisVenda.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCanaisVenda.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCanaisVenda.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCanaisVenda.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCanaisVenda.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgCanaisVenda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCanaisVenda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn});
            this.dtgCanaisVenda.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCanaisVenda.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCanaisVenda.DataSource = this.bdsCanaisVenda;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCanaisVenda.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgCanaisVenda.EnabledAnteriorBusca = false;
            this.dtgCanaisVenda.Location = new System.Drawing.Point(6, 21);
            this.dtgCanaisVenda.Name = "dtgCanaisVenda";
            this.dtgCanaisVenda.ReadOnly = true;
            this.dtgCanaisVenda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCanaisVenda.RowHeadersWidth = 25;
            this.dtgCanaisVenda.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCanaisVenda.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCanaisVenda.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCanaisVenda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCanaisVenda.Size = new System.Drawing.Size(381, 259);
            this.dtgCanaisVenda.StandardTab = true;
            this.dtgCanaisVenda.TabIndex = 21;
            this.dtgCanaisVenda.AddNewItem_User += new System.EventHandler(this.dtgCanaisVenda_AddNewItem_User);
            this.dtgCanaisVenda.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCanaisVenda_RowRemoving_User);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsCanaisVenda
            // 
            this.bdsCanaisVenda.DataSource = typeof(JalneRo.Padroes.IntegracaoDelivery.LojasOnline.ClsLojasOnlineCanalVenda);
            this.bdsCanaisVenda.SupportsSorting_User = true;
            // 
            // btnLimparCanaisVenda
            // 
            this.btnLimparCanaisVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimparCanaisVenda.AutoState_User = true;
            this.btnLimparCanaisVenda.Enabled = false;
            this.btnLimparCanaisVenda.EnabledAnteriorBusca = false;
            this.btnLimparCanaisVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparCanaisVenda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparCanaisVenda.Location = new System.Drawing.Point(6, 284);
            this.btnLimparCanaisVenda.Name = "btnLimparCanaisVenda";
            this.btnLimparCanaisVenda.Size = new System.Drawing.Size(100, 24);
            this.btnLimparCanaisVenda.TabIndex = 20;
            this.btnLimparCanaisVenda.TabStop = false;
            this.btnLimparCanaisVenda.Text = "Remover todos";
            this.btnLimparCanaisVenda.UseVisualStyleBackColor = true;
            this.btnLimparCanaisVenda.Click += new System.EventHandler(this.btnLimparCanaisVenda_Click);
            // 
            // lblProdutos
            // 
            this.lblProdutos.AutoSize = true;
            this.lblProdutos.AutoState_User = true;
            this.lblProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblProdutos.EnabledAnteriorBusca = false;
            this.lblProdutos.Location = new System.Drawing.Point(396, 5);
            this.lblProdutos.Name = "lblProdutos";
            this.lblProdutos.Size = new System.Drawing.Size(52, 13);
            this.lblProdutos.TabIndex = 19;
            this.lblProdutos.Text = "Produtos:";
            // 
            // lblCanaisVenda
            // 
            this.lblCanaisVenda.AutoSize = true;
            this.lblCanaisVenda.AutoState_User = true;
            this.lblCanaisVenda.BackColor = System.Drawing.Color.Transparent;
            this.lblCanaisVenda.EnabledAnteriorBusca = false;
            this.lblCanaisVenda.Location = new System.Drawing.Point(3, 5);
            this.lblCanaisVenda.Name = "lblCanaisVenda";
            this.lblCanaisVenda.Size = new System.Drawing.Size(90, 13);
            this.lblCanaisVenda.TabIndex = 18;
            this.lblCanaisVenda.Text = "Canais de venda:";
            // 
            // uscCanaisVenda
            // 
            this.uscCanaisVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscCanaisVenda.AutoState_User = true;
            this.uscCanaisVenda.BackColor = System.Drawing.Color.Transparent;
            this.uscCanaisVenda.EnabledAnteriorBusca = false;
            this.uscCanaisVenda.Location = new System.Drawing.Point(301, 284);
            this.uscCanaisVenda.Name = "uscCanaisVenda";
            this.uscCanaisVenda.Owner_User = this.dtgCanaisVenda;
            this.uscCanaisVenda.Size = new System.Drawing.Size(86, 24);
            this.uscCanaisVenda.TabIndex = 17;
            this.uscCanaisVenda.TabStop = false;
            // 
            // uscProdutos
            // 
            this.uscProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscProdutos.AutoState_User = true;
            this.uscProdutos.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutos.Enabled = false;
            this.uscProdutos.EnabledAnteriorBusca = false;
            this.uscProdutos.Location = new System.Drawing.Point(680, 284);
            this.uscProdutos.Name = "uscProdutos";
            this.uscProdutos.Owner_User = this.dtgProdutos;
            this.uscProdutos.Size = new System.Drawing.Size(86, 24);
            this.uscProdutos.TabIndex = 8;
            this.uscProdutos.TabStop = false;
            // 
            // btnLimparProdutos
            // 
            this.btnLimparProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimparProdutos.AutoState_User = true;
            this.btnLimparProdutos.Enabled = false;
            this.btnLimparProdutos.EnabledAnteriorBusca = false;
            this.btnLimparProdutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparProdutos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparProdutos.Location = new System.Drawing.Point(399, 284);
            this.btnLimparProdutos.Name = "btnLimparProdutos";
            this.btnLimparProdutos.Size = new System.Drawing.Size(100, 24);
            this.btnLimparProdutos.TabIndex = 9;
            this.btnLimparProdutos.TabStop = false;
            this.btnLimparProdutos.Text = "Remover todos";
            this.btnLimparProdutos.UseVisualStyleBackColor = true;
            this.btnLimparProdutos.Click += new System.EventHandler(this.btnLimparProdutos_Click);
            // 
            // tbpConfiguracoes
            // 
            this.tbpConfiguracoes.AutoState_User = true;
            this.tbpConfiguracoes.BackColor = System.Drawing.Color.Transparent;
            this.tbpConfiguracoes.Controls.Add(this.groupBoxDefault1);
            this.tbpConfiguracoes.Controls.Add(this.grbRecebimentoPedidos);
            this.tbpConfiguracoes.Controls.Add(this.grbAvisoSonoro);
            this.tbpConfiguracoes.EnabledAnteriorBusca = false;
            this.tbpConfiguracoes.Location = new System.Drawing.Point(4, 22);
            this.tbpConfiguracoes.Name = "tbpConfiguracoes";
            this.tbpConfiguracoes.Padding = new System.Windows.Forms.Padding(3);
            this.tbpConfiguracoes.Size = new System.Drawing.Size(774, 316);
            this.tbpConfiguracoes.TabIndex = 2;
            this.tbpConfiguracoes.Text = "Configurações";
            this.tbpConfiguracoes.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.lblSellerId);
            this.groupBoxDefault1.Controls.Add(this.txtSallerId);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(7, 223);
            this.groupBoxDefault1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxDefault1.Size = new System.Drawing.Size(758, 85);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Mercado Livre:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault1.Location = new System.Drawing.Point(5, 44);
            this.labelDefault1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(143, 13);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "* Id da loja do Mercado Livre";
            // 
            // lblSellerId
            // 
            this.lblSellerId.AutoSize = true;
            this.lblSellerId.AutoState_User = true;
            this.lblSellerId.BackColor = System.Drawing.Color.Transparent;
            this.lblSellerId.EnabledAnteriorBusca = false;
            this.lblSellerId.Location = new System.Drawing.Point(8, 25);
            this.lblSellerId.Name = "lblSellerId";
            this.lblSellerId.Size = new System.Drawing.Size(50, 13);
            this.lblSellerId.TabIndex = 18;
            this.lblSellerId.Text = "Seller ID:";
            // 
            // txtSallerId
            // 
            this.txtSallerId.AutoState_User = true;
            this.txtSallerId.BackColor = System.Drawing.SystemColors.Window;
            this.txtSallerId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigLojasOnline, "MercadoLivreSellerId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSallerId.EnabledAnteriorBusca = false;
            this.txtSallerId.Location = new System.Drawing.Point(59, 21);
            this.txtSallerId.Name = "txtSallerId";
            this.txtSallerId.Size = new System.Drawing.Size(296, 20);
            this.txtSallerId.TabIndex = 0;
            this.txtSallerId.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.SOMENTE_INTEIRO;
            this.txtSallerId.ValorPadrao_User = "0";
            // 
            // bdsConfigLojasOnline
            // 
            this.bdsConfigLojasOnline.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline.ClsConfigLojasOnline);
            this.bdsConfigLojasOnline.SupportsSorting_User = true;
            // 
            // grbRecebimentoPedidos
            // 
            this.grbRecebimentoPedidos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbRecebimentoPedidos.AutoState_User = true;
            this.grbRecebimentoPedidos.Controls.Add(this.lblAtivarPollingVisibleOnP4M);
            this.grbRecebimentoPedidos.Controls.Add(this.btnAtivarPolling);
            this.grbRecebimentoPedidos.EnabledAnteriorBusca = false;
            this.grbRecebimentoPedidos.Location = new System.Drawing.Point(7, 134);
            this.grbRecebimentoPedidos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbRecebimentoPedidos.Name = "grbRecebimentoPedidos";
            this.grbRecebimentoPedidos.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbRecebimentoPedidos.Size = new System.Drawing.Size(758, 79);
            this.grbRecebimentoPedidos.TabIndex = 1;
            this.grbRecebimentoPedidos.TabStop = false;
            this.grbRecebimentoPedidos.Text = "Recebimento de pedidos:";
            // 
            // lblAtivarPollingVisibleOnP4M
            // 
            this.lblAtivarPollingVisibleOnP4M.AutoState_User = true;
            this.lblAtivarPollingVisibleOnP4M.BackColor = System.Drawing.Color.Transparent;
            this.lblAtivarPollingVisibleOnP4M.EnabledAnteriorBusca = false;
            this.lblAtivarPollingVisibleOnP4M.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAtivarPollingVisibleOnP4M.Location = new System.Drawing.Point(5, 51);
            this.lblAtivarPollingVisibleOnP4M.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAtivarPollingVisibleOnP4M.Name = "lblAtivarPollingVisibleOnP4M";
            this.lblAtivarPollingVisibleOnP4M.Size = new System.Drawing.Size(478, 14);
            this.lblAtivarPollingVisibleOnP4M.TabIndex = 14;
            this.lblAtivarPollingVisibleOnP4M.Text = "* Os pedidos do Lojas Online serão recebidos somente nesta estação.";
            // 
            // btnAtivarPolling
            // 
            this.btnAtivarPolling.AutoState_User = true;
            this.btnAtivarPolling.BackColor = System.Drawing.Color.Transparent;
            this.btnAtivarPolling.EnabledAnteriorBusca = false;
            this.btnAtivarPolling.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtivarPolling.Location = new System.Drawing.Point(8, 23);
            this.btnAtivarPolling.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAtivarPolling.Name = "btnAtivarPolling";
            this.btnAtivarPolling.Size = new System.Drawing.Size(125, 25);
            this.btnAtivarPolling.TabIndex = 0;
            this.btnAtivarPolling.Text = "Ativar aqui";
            this.btnAtivarPolling.UseVisualStyleBackColor = false;
            this.btnAtivarPolling.Click += new System.EventHandler(this.btnAtivarPolling_Click);
            // 
            // grbAvisoSonoro
            // 
            this.grbAvisoSonoro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbAvisoSonoro.AutoState_User = true;
            this.grbAvisoSonoro.Controls.Add(this.lblAvisoSonoroContinuo);
            this.grbAvisoSonoro.Controls.Add(this.chkAvisoSonoroContinuo);
            this.grbAvisoSonoro.Controls.Add(this.lblAvisoSonoro);
            this.grbAvisoSonoro.Controls.Add(this.chkAvisoSonoro);
            this.grbAvisoSonoro.EnabledAnteriorBusca = false;
            this.grbAvisoSonoro.Location = new System.Drawing.Point(7, 8);
            this.grbAvisoSonoro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbAvisoSonoro.Name = "grbAvisoSonoro";
            this.grbAvisoSonoro.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbAvisoSonoro.Size = new System.Drawing.Size(758, 116);
            this.grbAvisoSonoro.TabIndex = 0;
            this.grbAvisoSonoro.TabStop = false;
            this.grbAvisoSonoro.Text = "Aviso sonoro:";
            // 
            // lblAvisoSonoroContinuo
            // 
            this.lblAvisoSonoroContinuo.AutoState_User = true;
            this.lblAvisoSonoroContinuo.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoSonoroContinuo.EnabledAnteriorBusca = false;
            this.lblAvisoSonoroContinuo.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAvisoSonoroContinuo.Location = new System.Drawing.Point(5, 84);
            this.lblAvisoSonoroContinuo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvisoSonoroContinuo.Name = "lblAvisoSonoroContinuo";
            this.lblAvisoSonoroContinuo.Size = new System.Drawing.Size(478, 14);
            this.lblAvisoSonoroContinuo.TabIndex = 14;
            this.lblAvisoSonoroContinuo.Text = "* O aviso sonoro será contínuo até que o pedido do Lojas Online seja importado ou" +
    " cancelado.\r\n";
            // 
            // chkAvisoSonoroContinuo
            // 
            this.chkAvisoSonoroContinuo.AutoSize = true;
            this.chkAvisoSonoroContinuo.AutoState_User = true;
            this.chkAvisoSonoroContinuo.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoSonoroContinuo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigLojasOnline, "AvisoSonoroContinuo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAvisoSonoroContinuo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigLojasOnline, "AvisoSonoro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAvisoSonoroContinuo.Enabled = false;
            this.chkAvisoSonoroContinuo.EnabledAnteriorBusca = false;
            this.chkAvisoSonoroContinuo.Location = new System.Drawing.Point(8, 64);
            this.chkAvisoSonoroContinuo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkAvisoSonoroContinuo.Name = "chkAvisoSonoroContinuo";
            this.chkAvisoSonoroContinuo.Size = new System.Drawing.Size(133, 17);
            this.chkAvisoSonoroContinuo.TabIndex = 1;
            this.chkAvisoSonoroContinuo.Text = "Aviso sonoro contínuo";
            this.chkAvisoSonoroContinuo.UseVisualStyleBackColor = false;
            // 
            // lblAvisoSonoro
            // 
            this.lblAvisoSonoro.AutoState_User = true;
            this.lblAvisoSonoro.BackColor = System.Drawing.Color.Transparent;
            this.lblAvisoSonoro.EnabledAnteriorBusca = false;
            this.lblAvisoSonoro.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblAvisoSonoro.Location = new System.Drawing.Point(5, 43);
            this.lblAvisoSonoro.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAvisoSonoro.Name = "lblAvisoSonoro";
            this.lblAvisoSonoro.Size = new System.Drawing.Size(478, 14);
            this.lblAvisoSonoro.TabIndex = 12;
            this.lblAvisoSonoro.Text = "* Será emitido um aviso sonoro quando um novo pedido for recebido.";
            // 
            // chkAvisoSonoro
            // 
            this.chkAvisoSonoro.AutoSize = true;
            this.chkAvisoSonoro.AutoState_User = true;
            this.chkAvisoSonoro.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoSonoro.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigLojasOnline, "AvisoSonoro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAvisoSonoro.EnabledAnteriorBusca = false;
            this.chkAvisoSonoro.Location = new System.Drawing.Point(8, 23);
            this.chkAvisoSonoro.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkAvisoSonoro.Name = "chkAvisoSonoro";
            this.chkAvisoSonoro.Size = new System.Drawing.Size(127, 17);
            this.chkAvisoSonoro.TabIndex = 0;
            this.chkAvisoSonoro.Text = "Habilitar aviso sonoro";
            this.chkAvisoSonoro.UseVisualStyleBackColor = false;
            // 
            // grbLojasOnline
            // 
            this.grbLojasOnline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbLojasOnline.AutoState_User = true;
            this.grbLojasOnline.Controls.Add(this.btnAcessarLojasOnline);
            this.grbLojasOnline.Controls.Add(this.chkLojasOnline);
            this.grbLojasOnline.EnabledAnteriorBusca = false;
            this.grbLojasOnline.Location = new System.Drawing.Point(3, 10);
            this.grbLojasOnline.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbLojasOnline.Name = "grbLojasOnline";
            this.grbLojasOnline.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grbLojasOnline.Size = new System.Drawing.Size(778, 45);
            this.grbLojasOnline.TabIndex = 20;
            this.grbLojasOnline.TabStop = false;
            // 
            // btnAcessarLojasOnline
            // 
            this.btnAcessarLojasOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcessarLojasOnline.AutoSize = true;
            this.btnAcessarLojasOnline.AutoState_User = true;
            this.btnAcessarLojasOnline.BackColor = System.Drawing.Color.Transparent;
            this.btnAcessarLojasOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAcessarLojasOnline.EnabledAnteriorBusca = false;
            this.btnAcessarLojasOnline.FlatAppearance.BorderSize = 0;
            this.btnAcessarLojasOnline.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAcessarLojasOnline.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAcessarLojasOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAcessarLojasOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAcessarLojasOnline.Location = new System.Drawing.Point(640, 12);
            this.btnAcessarLojasOnline.Name = "btnAcessarLojasOnline";
            this.btnAcessarLojasOnline.Size = new System.Drawing.Size(130, 25);
            this.btnAcessarLojasOnline.TabIndex = 1;
            this.btnAcessarLojasOnline.Text = "Acessar Lojas Online";
            this.btnAcessarLojasOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAcessarLojasOnline.UseVisualStyleBackColor = false;
            this.btnAcessarLojasOnline.Click += new System.EventHandler(this.btnAcessarLojasOnline_Click);
            // 
            // chkLojasOnline
            // 
            this.chkLojasOnline.AutoSize = true;
            this.chkLojasOnline.AutoState_User = true;
            this.chkLojasOnline.BackColor = System.Drawing.Color.Transparent;
            this.chkLojasOnline.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigLojasOnline, "Habilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkLojasOnline.EnabledAnteriorBusca = false;
            this.chkLojasOnline.Location = new System.Drawing.Point(10, 18);
            this.chkLojasOnline.Margin = new System.Windows.Forms.Padding(4, 5, 0, 5);
            this.chkLojasOnline.Name = "chkLojasOnline";
            this.chkLojasOnline.Size = new System.Drawing.Size(125, 17);
            this.chkLojasOnline.TabIndex = 0;
            this.chkLojasOnline.Text = "Habilitar Lojas Online";
            this.chkLojasOnline.UseVisualStyleBackColor = false;
            this.chkLojasOnline.CheckedChanged += new System.EventHandler(this.chkLojasOnline_CheckedChanged);
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 468);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(536, 262);
            this.frmProdutoBusca.MinimizeBox = false;
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(847, 507);
            this.frmProdutoBusca.MultiSelect_User = true;
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produtos";
            this.frmProdutoBusca.Visible = false;
            // 
            // frmCanalVendaBusca
            // 
            this.frmCanalVendaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCanalVendaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCanalVendaBusca.ClientSize = new System.Drawing.Size(514, 391);
            this.frmCanalVendaBusca.FrmModeloBusca = null;
            this.frmCanalVendaBusca.FrmOwner = null;
            this.frmCanalVendaBusca.HelpKeyword_User = null;
            this.frmCanalVendaBusca.KeyPreview = true;
            this.frmCanalVendaBusca.Location = new System.Drawing.Point(-1225, 301);
            this.frmCanalVendaBusca.MaximizeBox = false;
            this.frmCanalVendaBusca.MinimizeBox = false;
            this.frmCanalVendaBusca.MinimumSize = new System.Drawing.Size(530, 430);
            this.frmCanalVendaBusca.MultiSelect_User = true;
            this.frmCanalVendaBusca.Name = "frmCanalVendaBusca";
            this.frmCanalVendaBusca.ShowIcon = false;
            this.frmCanalVendaBusca.ShowInTaskbar = false;
            this.frmCanalVendaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCanalVendaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCanalVendaBusca.Text = "Buscar Canal de Venda";
            this.frmCanalVendaBusca.Visible = false;
            // 
            // descricaoProdutoDataGridViewTextBoxColumn
            // 
            this.descricaoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoProdutoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoProduto";
            this.descricaoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.descricaoProdutoDataGridViewTextBoxColumn.Name = "descricaoProdutoDataGridViewTextBoxColumn";
            this.descricaoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoProdutoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmConfigLojasOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.grbLojasOnline);
            this.Controls.Add(this.tableControl);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(800, 480);
            this.Name = "FrmConfigLojasOnline";
            this.Text = "Lojas Online";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tableControl, 0);
            this.Controls.SetChildIndex(this.grbLojasOnline, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.tableControl.ResumeLayout(false);
            this.tbpProdutos.ResumeLayout(false);
            this.tbpProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCanaisVenda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCanaisVenda)).EndInit();
            this.tbpConfiguracoes.ResumeLayout(false);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigLojasOnline)).EndInit();
            this.grbRecebimentoPedidos.ResumeLayout(false);
            this.grbAvisoSonoro.ResumeLayout(false);
            this.grbAvisoSonoro.PerformLayout();
            this.grbLojasOnline.ResumeLayout(false);
            this.grbLojasOnline.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
