namespace JalneRo.Etiqueta
{
    partial class FrmEtiquetaBusca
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEtiquetaBusca));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxEtiquetas = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnNovaEtiqueta = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgEtiquetas = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Tamanho = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEtiquetas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.gbxEtiquetas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEtiquetas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 391);
            this.pnlDefault.Size = new System.Drawing.Size(505, 30);
            // 
            // gbxEtiquetas
            // 
            this.gbxEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEtiquetas.AutoState_User = true;
            this.gbxEtiquetas.BackColor = System.Drawing.Color.Transparent;
            this.gbxEtiquetas.Controls.Add(this.btnNovaEtiqueta);
            this.gbxEtiquetas.Controls.Add(this.labelDefault1);
            this.gbxEtiquetas.Controls.Add(this.dtgEtiquetas);
            this.gbxEtiquetas.Location = new System.Drawing.Point(6, 0);
            this.gbxEtiquetas.Name = "gbxEtiquetas";
            this.gbxEtiquetas.Size = new System.Drawing.Size(493, 385);
            this.gbxEtiquetas.TabIndex = 0;
            this.gbxEtiquetas.TabStop = false;
            // 
            // btnNovaEtiqueta
            // 
            this.btnNovaEtiqueta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovaEtiqueta.AutoState_User = true;
            this.btnNovaEtiqueta.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovaEtiqueta.Image = ((System.Drawing.Image)(resources.GetObject("btnNovaEtiqueta.Image")));
            this.btnNovaEtiqueta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNovaEtiqueta.Location = new System.Drawing.Point(383, 20);
            this.btnNovaEtiqueta.Name = "btnNovaEtiqueta";
            this.btnNovaEtiqueta.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.btnNovaEtiqueta.Size = new System.Drawing.Size(100, 26);
            this.btnNovaEtiqueta.TabIndex = 0;
            this.btnNovaEtiqueta.Text = "Nova etiqueta...";
            this.btnNovaEtiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTipDefault1.SetToolTip(this.btnNovaEtiqueta, "Crie uma nova etiqueta personalizada");
            this.btnNovaEtiqueta.UseVisualStyleBackColor = true;
            this.btnNovaEtiqueta.Click += new System.EventHandler(this.btnNovaEtiqueta_Click);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Location = new System.Drawing.Point(13, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(328, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Etiquetas personalizadas, com opção para exibir o código de barras.";
            // 
            // dtgEtiquetas
            // 
            this.dtgEtiquetas.AllowUserToAddRows = false;
            this.dtgEtiquetas.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgEtiquetas.AllowUserToResizeRows = false;
            this.dtgEtiquetas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgEtiquetas.AutoGenerateColumns = false;
            this.dtgEtiquetas.AutoState_User = false;
            this.dtgEtiquetas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgEtiquetas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgEtiquetas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgEtiquetas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgEtiquetas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.Tamanho});
            this.dtgEtiquetas.DataSource = this.bdsEtiquetas;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgEtiquetas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgEtiquetas.Location = new System.Drawing.Point(9, 52);
            this.dtgEtiquetas.Name = "dtgEtiquetas";
            this.dtgEtiquetas.ReadOnly = true;
            this.dtgEtiquetas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgEtiquetas.RowHeadersWidth = 25;
            this.dtgEtiquetas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgEtiquetas.Size = new System.Drawing.Size(474, 324);
            this.dtgEtiquetas.StandardTab = true;
            this.dtgEtiquetas.TabIndex = 1;
            this.dtgEtiquetas.AddNewItem_User += new System.EventHandler(this.DtgEtiquetas_AddNewItem_User);
            this.dtgEtiquetas.UpdateItem_User += new System.EventHandler(this.DtgEtiquetas_UpdateItem_User);
            this.dtgEtiquetas.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.DtgEtiquetas_RowRemoving_User);
            this.dtgEtiquetas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEtiquetas_CellDoubleClick);
            this.dtgEtiquetas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgEtiquetas_PreviewKeyDown);
            // 
            // nomeDataGridViewTextBoxColumn
            // 
            this.nomeDataGridViewTextBoxColumn.DataPropertyName = "Nome";
            this.nomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.nomeDataGridViewTextBoxColumn.Name = "nomeDataGridViewTextBoxColumn";
            this.nomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeDataGridViewTextBoxColumn.Width = 150;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 200;
            // 
            // Tamanho
            // 
            this.Tamanho.DataPropertyName = "Tamanho";
            this.Tamanho.ExportarParaExcel = true;
            this.Tamanho.HeaderText = "Tamanho";
            this.Tamanho.Name = "Tamanho";
            this.Tamanho.ReadOnly = true;
            this.Tamanho.ToolTipText = "Largura X Altura (cm)";
            this.Tamanho.Width = 80;
            // 
            // bdsEtiquetas
            // 
            this.bdsEtiquetas.DataSource = typeof(JalneRo.Etiqueta.ClsEtiquetaInk);
            this.bdsEtiquetas.SupportsSorting_User = true;
            // 
            // FrmEtiquetaBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 421);
            this.Controls.Add(this.gbxEtiquetas);
            this.MinimumSize = new System.Drawing.Size(521, 457);
            this.Name = "FrmEtiquetaBusca";
            this.Text = "Etiquetas";
            this.Controls.SetChildIndex(this.gbxEtiquetas, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxEtiquetas.ResumeLayout(false);
            this.gbxEtiquetas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEtiquetas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxEtiquetas;
        private FenvoVex.Componentes.DataGridViewChange dtgEtiquetas;
        private FenvoVex.Componentes.BindingSourceDefault bdsEtiquetas;
        private FenvoVex.Componentes.ButtonDefault btnNovaEtiqueta;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Tamanho;
        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
    }
}
