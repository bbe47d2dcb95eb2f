namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    partial class FrmEntregaEfetivaConferencia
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
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsEntregaEfetiva = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.bdsEntregaEfetivaItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.produtoCodigoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdEntregueDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnNfe = new FenvoVex.Componentes.ButtonDefault();
            this.btnExcluir = new FenvoVex.Componentes.ButtonDefault();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.btnVisualizar = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntregaEfetiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntregaEfetivaItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 391);
            this.pnlDefault.Size = new System.Drawing.Size(695, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.textBoxDefault2);
            this.groupBoxDefault2.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, -2);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(690, 63);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // textBoxDefault2
            // 
            this.textBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault2.AutoState_User = true;
            this.textBoxDefault2.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregaEfetiva, "ClienteDisplay", true));
            this.textBoxDefault2.EnabledAnteriorBusca = false;
            this.textBoxDefault2.Location = new System.Drawing.Point(54, 23);
            this.textBoxDefault2.Name = "textBoxDefault2";
            this.textBoxDefault2.ReadOnly = true;
            this.textBoxDefault2.Size = new System.Drawing.Size(482, 20);
            this.textBoxDefault2.TabIndex = 0;
            this.textBoxDefault2.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.textBoxDefault2.ValorPadrao_User = "0";
            // 
            // bdsEntregaEfetiva
            // 
            this.bdsEntregaEfetiva.DataSource = typeof(ClsEntregaEfetiva);
            this.bdsEntregaEfetiva.SupportsSorting_User = true;
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregaEfetiva, "Data", true));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(581, 23);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.ReadOnly = true;
            this.textBoxDefault1.Size = new System.Drawing.Size(100, 20);
            this.textBoxDefault1.TabIndex = 2;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(542, 26);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(33, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Data:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Cliente:";
            // 
            // bdsEntregaEfetivaItem
            // 
            this.bdsEntregaEfetivaItem.DataMember = "ItensEntrega";
            this.bdsEntregaEfetivaItem.DataSource = this.bdsEntregaEfetiva;
            this.bdsEntregaEfetivaItem.SupportsSorting_User = true;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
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
            this.produtoCodigoDisplayDataGridViewTextBoxColumn,
            this.produtoDisplayDataGridViewTextBoxColumn,
            this.qtdEntregueDataGridViewTextBoxColumn,
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsEntregaEfetivaItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(2, 67);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(690, 318);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 3;
            // 
            // produtoCodigoDisplayDataGridViewTextBoxColumn
            // 
            this.produtoCodigoDisplayDataGridViewTextBoxColumn.DataPropertyName = "ProdutoCodigoDisplay";
            this.produtoCodigoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoCodigoDisplayDataGridViewTextBoxColumn.HeaderText = "Código";
            this.produtoCodigoDisplayDataGridViewTextBoxColumn.Name = "produtoCodigoDisplayDataGridViewTextBoxColumn";
            this.produtoCodigoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoCodigoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // produtoDisplayDataGridViewTextBoxColumn
            // 
            this.produtoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produtoDisplayDataGridViewTextBoxColumn.DataPropertyName = "ProdutoDisplay";
            this.produtoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoDisplayDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDisplayDataGridViewTextBoxColumn.Name = "produtoDisplayDataGridViewTextBoxColumn";
            this.produtoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // qtdEntregueDataGridViewTextBoxColumn
            // 
            this.qtdEntregueDataGridViewTextBoxColumn.DataPropertyName = "QtdEntregue";
            this.qtdEntregueDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEntregueDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Quantidade;
            this.qtdEntregueDataGridViewTextBoxColumn.HeaderText = "Qtd";
            this.qtdEntregueDataGridViewTextBoxColumn.Name = "qtdEntregueDataGridViewTextBoxColumn";
            this.qtdEntregueDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdEntregueDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorLiquidoUnitarioDataGridViewTextBoxColumn
            // 
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.DataPropertyName = "ValorLiquidoUnitario";
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.HeaderText = "Valor Unitário";
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.Name = "valorLiquidoUnitarioDataGridViewTextBoxColumn";
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.valorLiquidoUnitarioDataGridViewTextBoxColumn.ToolTipText = "Valor Líquido Unitário";
            // 
            // btnNfe
            // 
            this.btnNfe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNfe.AutoState_User = true;
            this.btnNfe.Enabled = false;
            this.btnNfe.EnabledAnteriorBusca = false;
            this.btnNfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnNfe.Location = new System.Drawing.Point(424, 393);
            this.btnNfe.MaximumSize = new System.Drawing.Size(81, 25);
            this.btnNfe.MinimumSize = new System.Drawing.Size(81, 25);
            this.btnNfe.Name = "btnNfe";
            this.btnNfe.Size = new System.Drawing.Size(81, 25);
            this.btnNfe.TabIndex = 6;
            this.btnNfe.Text = "Gerar NF-e";
            this.btnNfe.UseVisualStyleBackColor = true;
            this.btnNfe.Click += new System.EventHandler(this.btnNfe_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcluir.AutoState_User = true;
            this.btnExcluir.Enabled = false;
            this.btnExcluir.EnabledAnteriorBusca = false;
            this.btnExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnExcluir.Location = new System.Drawing.Point(510, 393);
            this.btnExcluir.MaximumSize = new System.Drawing.Size(75, 25);
            this.btnExcluir.MinimumSize = new System.Drawing.Size(75, 25);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 25);
            this.btnExcluir.TabIndex = 7;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.AutoState_User = true;
            this.btnImprimir.Enabled = false;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnImprimir.Location = new System.Drawing.Point(343, 393);
            this.btnImprimir.MaximumSize = new System.Drawing.Size(75, 25);
            this.btnImprimir.MinimumSize = new System.Drawing.Size(75, 25);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(75, 25);
            this.btnImprimir.TabIndex = 5;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizar.AutoState_User = true;
            this.btnVisualizar.Enabled = false;
            this.btnVisualizar.EnabledAnteriorBusca = false;
            this.btnVisualizar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnVisualizar.Location = new System.Drawing.Point(262, 393);
            this.btnVisualizar.MaximumSize = new System.Drawing.Size(75, 25);
            this.btnVisualizar.MinimumSize = new System.Drawing.Size(75, 25);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(75, 25);
            this.btnVisualizar.TabIndex = 4;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.UseVisualStyleBackColor = true;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // FrmEntregaEfetivaConferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 421);
            this.Controls.Add(this.btnVisualizar);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnNfe);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault2);
            this.MaximumSize = new System.Drawing.Size(711, 460);
            this.MinimumSize = new System.Drawing.Size(711, 460);
            this.Name = "FrmEntregaEfetivaConferencia";
            this.Text = "Conferência Entrega Efetiva";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.btnNfe, 0);
            this.Controls.SetChildIndex(this.btnExcluir, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            this.Controls.SetChildIndex(this.btnVisualizar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntregaEfetiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntregaEfetivaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsEntregaEfetivaItem;
        private FenvoVex.Componentes.BindingSourceDefault bdsEntregaEfetiva;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnNfe;
        private FenvoVex.Componentes.ButtonDefault btnExcluir;
        private FenvoVex.Componentes.ButtonDefault btnImprimir;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoCodigoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEntregueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorLiquidoUnitarioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnVisualizar;
    }
}
