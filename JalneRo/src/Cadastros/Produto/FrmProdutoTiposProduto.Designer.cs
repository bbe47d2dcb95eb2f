namespace JalneRo.Cadastros.Produto
{
    partial class FrmProdutoTiposProduto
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
            this.dtgTiposProduto = new FenvoVex.Componentes.DataGridViewChange();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.tipoProdutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTiposProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTiposProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 278);
            this.pnlDefault.Size = new System.Drawing.Size(264, 30);
            // 
            // dtgTiposProduto
            // 
            this.dtgTiposProduto.AllowUserToAddRows = false;
            this.dtgTiposProduto.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgTiposProduto.AllowUserToResizeRows = false;
            this.dtgTiposProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgTiposProduto.AutoGenerateColumns = false;
            this.dtgTiposProduto.AutoState_User = true;
            this.dtgTiposProduto.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgTiposProduto.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgTiposProduto.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgTiposProduto.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgTiposProduto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgTiposProduto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgTiposProduto.ColumnHeadersVisible = false;
            this.dtgTiposProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.tipoProdutoDataGridViewTextBoxColumn});
            this.dtgTiposProduto.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgTiposProduto.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgTiposProduto.DataSource = this.bdsTiposProdutos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgTiposProduto.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgTiposProduto.EnabledAnteriorBusca = false;
            this.dtgTiposProduto.Location = new System.Drawing.Point(6, 4);
            this.dtgTiposProduto.Name = "dtgTiposProduto";
            this.dtgTiposProduto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgTiposProduto.RowHeadersVisible = false;
            this.dtgTiposProduto.RowHeadersWidth = 25;
            this.dtgTiposProduto.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgTiposProduto.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgTiposProduto.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgTiposProduto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgTiposProduto.Size = new System.Drawing.Size(252, 270);
            this.dtgTiposProduto.StandardTab = true;
            this.dtgTiposProduto.TabIndex = 18;
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            this.selecionadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionadoDataGridViewCheckBoxColumn.ToolTipText = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.Width = 30;
            // 
            // tipoProdutoDataGridViewTextBoxColumn
            // 
            this.tipoProdutoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoProdutoDataGridViewTextBoxColumn.DataPropertyName = "TipoProdutoDisplay";
            this.tipoProdutoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tipoProdutoDataGridViewTextBoxColumn.HeaderText = "Tipo de produto";
            this.tipoProdutoDataGridViewTextBoxColumn.Name = "tipoProdutoDataGridViewTextBoxColumn";
            this.tipoProdutoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsTiposProdutos
            // 
            this.bdsTiposProdutos.DataSource = typeof(JalneRo.Cadastros.Produto.ClsProdutoTipoProduto);
            this.bdsTiposProdutos.SupportsSorting_User = true;
            // 
            // FrmProdutoTiposProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 308);
            this.Controls.Add(this.dtgTiposProduto);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(280, 347);
            this.Name = "FrmProdutoTiposProduto";
            this.Text = "Tipos de Produto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgTiposProduto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTiposProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposProdutos)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.DataGridViewChange dtgTiposProduto;
        private FenvoVex.Componentes.BindingSourceDefault bdsTiposProdutos;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tipoProdutoDataGridViewTextBoxColumn;
    }
}
