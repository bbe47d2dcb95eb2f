namespace JalneRo.Cadastros.Produto.SincronizarLojas
{
    partial class FrmSincronizarLojas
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.btnSincronizar = new FenvoVex.Componentes.ButtonDefault();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoUnidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsSincronizacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgLojas = new FenvoVex.Componentes.DataGridViewChange();
            this.lojaDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.situacaoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizarErros = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.userControlInAltDelProdutos = new FenvoVex.Componentes.UserControlInAltDel();
            this.userControlInAltDelItens = new FenvoVex.Componentes.UserControlInAltDel();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.lblDisplayQtdProdutos = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSincronizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 345);
            this.pnlDefault.Size = new System.Drawing.Size(650, 30);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Location = new System.Drawing.Point(30, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(279, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Selecione os produtos e as lojas que serão sincronizadas.";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.btnCancelar);
            this.groupBoxDefault2.Controls.Add(this.btnSincronizar);
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 287);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(642, 52);
            this.groupBoxDefault2.TabIndex = 6;
            this.groupBoxDefault2.TabStop = false;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.AutoState_User = true;
            this.btnCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Image = global::JalneRo.Properties.Resources.cancel_red_16;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(535, 18);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Padding = new System.Windows.Forms.Padding(2, 0, 6, 0);
            this.btnCancelar.Size = new System.Drawing.Size(86, 25);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSincronizar.AutoState_User = true;
            this.btnSincronizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSincronizar.Image = global::JalneRo.Properties.Resources.exchange_16;
            this.btnSincronizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSincronizar.Location = new System.Drawing.Point(445, 18);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Padding = new System.Windows.Forms.Padding(2, 0, 3, 0);
            this.btnSincronizar.Size = new System.Drawing.Size(86, 25);
            this.btnSincronizar.TabIndex = 1;
            this.btnSincronizar.Text = "Sincronizar";
            this.btnSincronizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSincronizar.UseVisualStyleBackColor = true;
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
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
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.descricaoUnidadeDataGridViewTextBoxColumn});
            this.dtgProdutos.DataSource = this.bdsProdutos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProdutos.Location = new System.Drawing.Point(4, 25);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.ReadOnly = true;
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(383, 235);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 1;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 70;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descricaoUnidadeDataGridViewTextBoxColumn
            // 
            this.descricaoUnidadeDataGridViewTextBoxColumn.DataPropertyName = "DescricaoUnidade";
            this.descricaoUnidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoUnidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.descricaoUnidadeDataGridViewTextBoxColumn.Name = "descricaoUnidadeDataGridViewTextBoxColumn";
            this.descricaoUnidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoUnidadeDataGridViewTextBoxColumn.ToolTipText = "Unidade";
            this.descricaoUnidadeDataGridViewTextBoxColumn.Width = 50;
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataMember = "Produtos";
            this.bdsProdutos.DataSource = this.bdsSincronizacao;
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // bdsSincronizacao
            // 
            this.bdsSincronizacao.DataSource = typeof(JalneRo.Cadastros.Produto.SincronizarLojas.ClsSincronizarLojas);
            this.bdsSincronizacao.SupportsSorting_User = true;
            // 
            // dtgLojas
            // 
            this.dtgLojas.AllowUserToAddRows = false;
            this.dtgLojas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgLojas.AllowUserToResizeRows = false;
            this.dtgLojas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLojas.AutoGenerateColumns = false;
            this.dtgLojas.AutoState_User = false;
            this.dtgLojas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgLojas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLojas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgLojas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLojas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lojaDisplayDataGridViewTextBoxColumn,
            this.situacaoDisplayDataGridViewTextBoxColumn});
            this.dtgLojas.ContextMenuStrip = this.cmsItens;
            this.dtgLojas.DataSource = this.bdsItens;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLojas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgLojas.Location = new System.Drawing.Point(393, 25);
            this.dtgLojas.Name = "dtgLojas";
            this.dtgLojas.ReadOnly = true;
            this.dtgLojas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLojas.RowHeadersWidth = 25;
            this.dtgLojas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgLojas.Size = new System.Drawing.Size(253, 235);
            this.dtgLojas.StandardTab = true;
            this.dtgLojas.TabIndex = 4;
            this.dtgLojas.AddNewItem_User += new System.EventHandler(this.dtgLojas_AddNewItem_User);
            // 
            // lojaDisplayDataGridViewTextBoxColumn
            // 
            this.lojaDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.lojaDisplayDataGridViewTextBoxColumn.DataPropertyName = "LojaDisplay";
            this.lojaDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.lojaDisplayDataGridViewTextBoxColumn.HeaderText = "Loja";
            this.lojaDisplayDataGridViewTextBoxColumn.Name = "lojaDisplayDataGridViewTextBoxColumn";
            this.lojaDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // situacaoDisplayDataGridViewTextBoxColumn
            // 
            this.situacaoDisplayDataGridViewTextBoxColumn.DataPropertyName = "SituacaoDisplay";
            this.situacaoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.situacaoDisplayDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDisplayDataGridViewTextBoxColumn.Name = "situacaoDisplayDataGridViewTextBoxColumn";
            this.situacaoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDisplayDataGridViewTextBoxColumn.Width = 110;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizarErros});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(180, 54);
            // 
            // tsmVisualizarErros
            // 
            this.tsmVisualizarErros.Name = "tsmVisualizarErros";
            this.tsmVisualizarErros.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmVisualizarErros.Size = new System.Drawing.Size(179, 22);
            this.tsmVisualizarErros.Text = "Visualizar erro(s)";
            this.tsmVisualizarErros.Click += new System.EventHandler(this.tsmVisualizarErros_Click);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsSincronizacao;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // userControlInAltDelProdutos
            // 
            this.userControlInAltDelProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelProdutos.AutoState_User = true;
            this.userControlInAltDelProdutos.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelProdutos.Location = new System.Drawing.Point(211, 263);
            this.userControlInAltDelProdutos.Name = "userControlInAltDelProdutos";
            this.userControlInAltDelProdutos.Owner_User = this.dtgProdutos;
            this.userControlInAltDelProdutos.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelProdutos.TabIndex = 2;
            this.userControlInAltDelProdutos.TabStop = false;
            // 
            // userControlInAltDelItens
            // 
            this.userControlInAltDelItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelItens.AutoState_User = true;
            this.userControlInAltDelItens.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelItens.Location = new System.Drawing.Point(561, 263);
            this.userControlInAltDelItens.Name = "userControlInAltDelItens";
            this.userControlInAltDelItens.Owner_User = this.dtgLojas;
            this.userControlInAltDelItens.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelItens.TabIndex = 5;
            this.userControlInAltDelItens.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.Location = new System.Drawing.Point(3, 9);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(52, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Produtos:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.Location = new System.Drawing.Point(392, 9);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(35, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Lojas:";
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLimparTodos.Location = new System.Drawing.Point(303, 263);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(84, 24);
            this.btnLimparTodos.TabIndex = 18;
            this.btnLimparTodos.TabStop = false;
            this.btnLimparTodos.Text = "Remover todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // lblDisplayQtdProdutos
            // 
            this.lblDisplayQtdProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDisplayQtdProdutos.AutoSize = true;
            this.lblDisplayQtdProdutos.AutoState_User = true;
            this.lblDisplayQtdProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayQtdProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsSincronizacao, "DisplayQtdProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblDisplayQtdProdutos.Location = new System.Drawing.Point(4, 263);
            this.lblDisplayQtdProdutos.Name = "lblDisplayQtdProdutos";
            this.lblDisplayQtdProdutos.Size = new System.Drawing.Size(155, 13);
            this.lblDisplayQtdProdutos.TabIndex = 19;
            this.lblDisplayQtdProdutos.Text = "0 produto(s) para sincronização";
            // 
            // FrmSincronizarLojas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 375);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.lblDisplayQtdProdutos);
            this.Controls.Add(this.userControlInAltDelItens);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.dtgLojas);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.userControlInAltDelProdutos);
            this.Controls.Add(this.dtgProdutos);
            this.Controls.Add(this.groupBoxDefault2);
            this.MinimumSize = new System.Drawing.Size(666, 411);
            this.Name = "FrmSincronizarLojas";
            this.Text = "Sincronizar produtos nas lojas";
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.dtgProdutos, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelProdutos, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            this.Controls.SetChildIndex(this.dtgLojas, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.userControlInAltDelItens, 0);
            this.Controls.SetChildIndex(this.lblDisplayQtdProdutos, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSincronizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.DataGridViewChange dtgProdutos;
        private FenvoVex.Componentes.DataGridViewChange dtgLojas;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelProdutos;
        private FenvoVex.Componentes.ButtonDefault btnSincronizar;
        private FenvoVex.Componentes.ButtonDefault btnCancelar;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDelItens;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsSincronizacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsProdutos;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoUnidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.LabelDefault lblDisplayQtdProdutos;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarErros;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault lojaDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault situacaoDisplayDataGridViewTextBoxColumn;

    }
}
