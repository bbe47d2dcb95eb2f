namespace JalneRo.Estoque.ComparaCompraEntradaNF
{
    partial class FrmComparaCompraEntradaNF
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region VisualStudioDesigner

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewCheckBoxColumnSelect1 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsComparaItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCompara = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbTodos = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbDiferenca = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbDiferencaValor = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbDiferencaQtd = new FenvoVex.Componentes.RadioButtonDefault();
            this.Código = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Descrição = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Unidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdCompraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdEntradaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdNFDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorCompraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorEntradaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorNFDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComparaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCompara)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 423);
            this.pnlDefault.Size = new System.Drawing.Size(951, 30);
            // 
            // dataGridViewCheckBoxColumnSelect1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle1.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckBoxColumnSelect1.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect1.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect1.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect1.Name = "dataGridViewCheckBoxColumnSelect1";
            this.dataGridViewCheckBoxColumnSelect1.ReadOnly = true;
            this.dataGridViewCheckBoxColumnSelect1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect1.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect1.Width = 30;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToOrderColumns = true;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Código,
            this.Descrição,
            this.Unidade,
            this.qtdCompraDataGridViewTextBoxColumn,
            this.qtdEntradaDataGridViewTextBoxColumn,
            this.qtdNFDataGridViewTextBoxColumn,
            this.valorCompraDataGridViewTextBoxColumn,
            this.valorEntradaDataGridViewTextBoxColumn,
            this.valorNFDataGridViewTextBoxColumn});
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsComparaItem;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(2, 61);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(946, 358);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 1;
            // 
            // bdsComparaItem
            // 
            this.bdsComparaItem.DataMember = "Itens";
            this.bdsComparaItem.DataSource = this.bdsCompara;
            this.bdsComparaItem.SupportsSorting_User = true;
            this.bdsComparaItem.DataSourceChanged += new System.EventHandler(this.bdsComparaItem_DataSourceChanged);
            this.bdsComparaItem.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bdsComparaItem_ListChanged);
            // 
            // bdsCompara
            // 
            this.bdsCompara.DataSource = typeof(JalneRo.Estoque.ComparaCompraEntradaNF.ClsComparaCompraEntradaNF);
            this.bdsCompara.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbTodos);
            this.groupBoxDefault1.Controls.Add(this.rdbDiferenca);
            this.groupBoxDefault1.Controls.Add(this.rdbDiferencaValor);
            this.groupBoxDefault1.Controls.Add(this.rdbDiferencaQtd);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(946, 52);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // rdbTodos
            // 
            this.rdbTodos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbTodos.AutoSize = true;
            this.rdbTodos.AutoState_User = true;
            this.rdbTodos.BackColor = System.Drawing.Color.Transparent;
            this.rdbTodos.Checked = true;
            this.rdbTodos.EnabledAnteriorBusca = false;
            this.rdbTodos.Location = new System.Drawing.Point(21, 22);
            this.rdbTodos.Name = "rdbTodos";
            this.rdbTodos.Size = new System.Drawing.Size(94, 17);
            this.rdbTodos.TabIndex = 0;
            this.rdbTodos.TabStop = true;
            this.rdbTodos.Text = "Todos os itens";
            this.rdbTodos.UseVisualStyleBackColor = false;
            this.rdbTodos.CheckedChanged += new System.EventHandler(this.rdbTodos_CheckedChanged);
            // 
            // rdbDiferenca
            // 
            this.rdbDiferenca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbDiferenca.AutoSize = true;
            this.rdbDiferenca.AutoState_User = true;
            this.rdbDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.rdbDiferenca.EnabledAnteriorBusca = false;
            this.rdbDiferenca.Location = new System.Drawing.Point(129, 22);
            this.rdbDiferenca.Name = "rdbDiferenca";
            this.rdbDiferenca.Size = new System.Drawing.Size(218, 17);
            this.rdbDiferenca.TabIndex = 1;
            this.rdbDiferenca.Text = "Somente itens que apresentam diferença";
            this.rdbDiferenca.UseVisualStyleBackColor = false;
            this.rdbDiferenca.CheckedChanged += new System.EventHandler(this.rdbTodos_CheckedChanged);
            // 
            // rdbDiferencaValor
            // 
            this.rdbDiferencaValor.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbDiferencaValor.AutoSize = true;
            this.rdbDiferencaValor.AutoState_User = true;
            this.rdbDiferencaValor.BackColor = System.Drawing.Color.Transparent;
            this.rdbDiferencaValor.EnabledAnteriorBusca = false;
            this.rdbDiferencaValor.Location = new System.Drawing.Point(664, 22);
            this.rdbDiferencaValor.Name = "rdbDiferencaValor";
            this.rdbDiferencaValor.Size = new System.Drawing.Size(259, 17);
            this.rdbDiferencaValor.TabIndex = 3;
            this.rdbDiferencaValor.Text = "Somente itens que apresentam diferença no valor";
            this.rdbDiferencaValor.UseVisualStyleBackColor = false;
            this.rdbDiferencaValor.CheckedChanged += new System.EventHandler(this.rdbTodos_CheckedChanged);
            // 
            // rdbDiferencaQtd
            // 
            this.rdbDiferencaQtd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rdbDiferencaQtd.AutoSize = true;
            this.rdbDiferencaQtd.AutoState_User = true;
            this.rdbDiferencaQtd.BackColor = System.Drawing.Color.Transparent;
            this.rdbDiferencaQtd.EnabledAnteriorBusca = false;
            this.rdbDiferencaQtd.Location = new System.Drawing.Point(361, 22);
            this.rdbDiferencaQtd.Name = "rdbDiferencaQtd";
            this.rdbDiferencaQtd.Size = new System.Drawing.Size(289, 17);
            this.rdbDiferencaQtd.TabIndex = 2;
            this.rdbDiferencaQtd.Text = "Somente itens que apresentam diferença na quantidade";
            this.rdbDiferencaQtd.UseVisualStyleBackColor = false;
            this.rdbDiferencaQtd.CheckedChanged += new System.EventHandler(this.rdbTodos_CheckedChanged);
            // 
            // Código
            // 
            this.Código.DataPropertyName = "CodigoProduto";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Código.DefaultCellStyle = dataGridViewCellStyle4;
            this.Código.ExportarParaExcel = true;
            this.Código.HeaderText = "Código";
            this.Código.Name = "Código";
            this.Código.ReadOnly = true;
            this.Código.Width = 80;
            // 
            // Descrição
            // 
            this.Descrição.DataPropertyName = "DescricaoProduto";
            this.Descrição.ExportarParaExcel = true;
            this.Descrição.HeaderText = "Descrição";
            this.Descrição.Name = "Descrição";
            this.Descrição.ReadOnly = true;
            this.Descrição.Width = 200;
            // 
            // Unidade
            // 
            this.Unidade.DataPropertyName = "UnidadeProduto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Unidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.Unidade.ExportarParaExcel = true;
            this.Unidade.HeaderText = "UN";
            this.Unidade.Name = "Unidade";
            this.Unidade.ReadOnly = true;
            this.Unidade.Width = 60;
            // 
            // qtdCompraDataGridViewTextBoxColumn
            // 
            this.qtdCompraDataGridViewTextBoxColumn.DataPropertyName = "QtdCompra";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtdCompraDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.qtdCompraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdCompraDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numerico3Casas;
            this.qtdCompraDataGridViewTextBoxColumn.HeaderText = "Qtd compra";
            this.qtdCompraDataGridViewTextBoxColumn.Name = "qtdCompraDataGridViewTextBoxColumn";
            this.qtdCompraDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdCompraDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdCompraDataGridViewTextBoxColumn.Width = 90;
            // 
            // qtdEntradaDataGridViewTextBoxColumn
            // 
            this.qtdEntradaDataGridViewTextBoxColumn.DataPropertyName = "QtdEntrada";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtdEntradaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.qtdEntradaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEntradaDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numerico3Casas;
            this.qtdEntradaDataGridViewTextBoxColumn.HeaderText = "Qtd entrada";
            this.qtdEntradaDataGridViewTextBoxColumn.Name = "qtdEntradaDataGridViewTextBoxColumn";
            this.qtdEntradaDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdEntradaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdEntradaDataGridViewTextBoxColumn.Width = 90;
            // 
            // qtdNFDataGridViewTextBoxColumn
            // 
            this.qtdNFDataGridViewTextBoxColumn.DataPropertyName = "QtdNF";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtdNFDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.qtdNFDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdNFDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Numerico3Casas;
            this.qtdNFDataGridViewTextBoxColumn.HeaderText = "Qtd NF";
            this.qtdNFDataGridViewTextBoxColumn.Name = "qtdNFDataGridViewTextBoxColumn";
            this.qtdNFDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdNFDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdNFDataGridViewTextBoxColumn.Width = 80;
            // 
            // valorCompraDataGridViewTextBoxColumn
            // 
            this.valorCompraDataGridViewTextBoxColumn.DataPropertyName = "ValorCompra";
            this.valorCompraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorCompraDataGridViewTextBoxColumn.FillWeight = 90F;
            this.valorCompraDataGridViewTextBoxColumn.HeaderText = "Compra R$";
            this.valorCompraDataGridViewTextBoxColumn.Name = "valorCompraDataGridViewTextBoxColumn";
            this.valorCompraDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorCompraDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorEntradaDataGridViewTextBoxColumn
            // 
            this.valorEntradaDataGridViewTextBoxColumn.DataPropertyName = "ValorEntrada";
            this.valorEntradaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorEntradaDataGridViewTextBoxColumn.FillWeight = 90F;
            this.valorEntradaDataGridViewTextBoxColumn.HeaderText = "Entrada R$";
            this.valorEntradaDataGridViewTextBoxColumn.Name = "valorEntradaDataGridViewTextBoxColumn";
            this.valorEntradaDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorEntradaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorNFDataGridViewTextBoxColumn
            // 
            this.valorNFDataGridViewTextBoxColumn.DataPropertyName = "ValorNF";
            this.valorNFDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorNFDataGridViewTextBoxColumn.FillWeight = 90F;
            this.valorNFDataGridViewTextBoxColumn.HeaderText = "Valor NF R$";
            this.valorNFDataGridViewTextBoxColumn.Name = "valorNFDataGridViewTextBoxColumn";
            this.valorNFDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorNFDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FrmComparaCompraEntradaNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(951, 453);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault1);
            this.Name = "FrmComparaCompraEntradaNF";
            this.Text = "Comparação - Compra X Entrada X Nota Fiscal";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComparaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCompara)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect1;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsCompara;
        private FenvoVex.Componentes.BindingSourceDefault bdsComparaItem;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.RadioButtonDefault rdbDiferencaQtd;
        private FenvoVex.Componentes.RadioButtonDefault rdbTodos;
        private FenvoVex.Componentes.RadioButtonDefault rdbDiferenca;
        private FenvoVex.Componentes.RadioButtonDefault rdbDiferencaValor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Código;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Descrição;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Unidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdCompraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEntradaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdNFDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorCompraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorEntradaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorNFDataGridViewTextBoxColumn;
    }
}
