namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
    partial class FrmConsultaEstoqueLojas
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtEstoque = new FenvoVex.Componentes.TextBoxDefault();
            this.txtUnidade = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEstoqueLojas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.CodigoLoja = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoLojaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.EstoqueDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstoqueLojas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 243);
            this.pnlDefault.Size = new System.Drawing.Size(432, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.txtEstoque);
            this.groupBoxDefault1.Controls.Add(this.txtUnidade);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(420, 75);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Produto:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(70, 44);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(337, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TabStop = false;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtEstoque
            // 
            this.txtEstoque.AutoState_User = true;
            this.txtEstoque.BackColor = System.Drawing.SystemColors.Control;
            this.txtEstoque.EnabledAnteriorBusca = false;
            this.txtEstoque.Location = new System.Drawing.Point(350, 18);
            this.txtEstoque.Name = "txtEstoque";
            this.txtEstoque.ReadOnly = true;
            this.txtEstoque.Size = new System.Drawing.Size(57, 20);
            this.txtEstoque.TabIndex = 2;
            this.txtEstoque.TabStop = false;
            this.txtEstoque.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtEstoque.ValorPadrao_User = "0";
            // 
            // txtUnidade
            // 
            this.txtUnidade.AutoState_User = true;
            this.txtUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnidade.EnabledAnteriorBusca = false;
            this.txtUnidade.Location = new System.Drawing.Point(209, 18);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.Size = new System.Drawing.Size(80, 20);
            this.txtUnidade.TabIndex = 2;
            this.txtUnidade.TabStop = false;
            this.txtUnidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUnidade.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(295, 21);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(49, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "Estoque:";
            this.toolTipDefault1.SetToolTip(this.labelDefault4, "Estoque nesta loja");
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = true;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(70, 18);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(101, 20);
            this.txtCodigo.TabIndex = 2;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(177, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(26, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "UN:";
            this.toolTipDefault1.SetToolTip(this.labelDefault3, "Unidade");
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 47);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(21, 21);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsEstoqueLojas;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // bdsEstoqueLojas
            // 
            this.bdsEstoqueLojas.DataSource = typeof(ClsConsultaEstoqueLojas);
            this.bdsEstoqueLojas.SupportsSorting_User = true;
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
            this.CodigoLoja,
            this.descricaoLojaDataGridViewTextBoxColumn,
            this.EstoqueDisplay});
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
            this.dtgItens.Location = new System.Drawing.Point(6, 87);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(420, 152);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 1;
            this.dtgItens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellDoubleClick);
            this.dtgItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtgItens_KeyDown);
            // 
            // CodigoLoja
            // 
            this.CodigoLoja.DataPropertyName = "CodigoLoja";
            this.CodigoLoja.ExportarParaExcel = true;
            this.CodigoLoja.HeaderText = "Código";
            this.CodigoLoja.Name = "CodigoLoja";
            this.CodigoLoja.ReadOnly = true;
            this.CodigoLoja.Width = 60;
            // 
            // descricaoLojaDataGridViewTextBoxColumn
            // 
            this.descricaoLojaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoLojaDataGridViewTextBoxColumn.DataPropertyName = "DescricaoLoja";
            this.descricaoLojaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoLojaDataGridViewTextBoxColumn.HeaderText = "Loja";
            this.descricaoLojaDataGridViewTextBoxColumn.Name = "descricaoLojaDataGridViewTextBoxColumn";
            this.descricaoLojaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // EstoqueDisplay
            // 
            this.EstoqueDisplay.DataPropertyName = "EstoqueDisplay";
            this.EstoqueDisplay.ExportarParaExcel = true;
            this.EstoqueDisplay.HeaderText = "Estoque";
            this.EstoqueDisplay.Name = "EstoqueDisplay";
            this.EstoqueDisplay.ReadOnly = true;
            this.EstoqueDisplay.Width = 150;
            // 
            // FrmConsultaEstoqueLojas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(432, 273);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.dtgItens);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(448, 309);
            this.Name = "FrmConsultaEstoqueLojas";
            this.Text = "Estoque em Todas as Lojas";
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEstoqueLojas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsEstoqueLojas;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtEstoque;
        private FenvoVex.Componentes.TextBoxDefault txtUnidade;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        public FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoLoja;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoLojaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault EstoqueDisplay;
    }
}
