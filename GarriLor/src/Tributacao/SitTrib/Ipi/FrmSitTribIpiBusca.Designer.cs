namespace GarriLor.Tributacao.SitTrib.Ipi
{
    partial class FrmSitTribIpiBusca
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsCstIPI = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgCstIPI = new FenvoVex.Componentes.DataGridViewChange();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.SitTribIpiCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SitTribIpiDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCstIPI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCstIPI)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 303);
            this.pnlDefault.Size = new System.Drawing.Size(492, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // bdsCstIPI
            // 
            this.bdsCstIPI.DataSource = typeof(GarriLor.Tributacao.SitTrib.Ipi.ClsSitTribIpiBuscaItem);
            this.bdsCstIPI.SupportsSorting_User = true;
            // 
            // dtgCstIPI
            // 
            this.dtgCstIPI.AllowUserToAddRows = false;
            this.dtgCstIPI.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstIPI.AllowUserToResizeRows = false;
            this.dtgCstIPI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstIPI.AutoGenerateColumns = false;
            this.dtgCstIPI.AutoState_User = true;
            this.dtgCstIPI.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstIPI.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCstIPI.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstIPI.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstIPI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCstIPI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstIPI.ColumnHeadersVisible = false;
            this.dtgCstIPI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.SitTribIpiCodigo,
            this.SitTribIpiDescricao});
            this.dtgCstIPI.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstIPI.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstIPI.DataSource = this.bdsCstIPI;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstIPI.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgCstIPI.EnabledAnteriorBusca = false;
            this.dtgCstIPI.Location = new System.Drawing.Point(5, 6);
            this.dtgCstIPI.Name = "dtgCstIPI";
            this.dtgCstIPI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCstIPI.RowHeadersVisible = false;
            this.dtgCstIPI.RowHeadersWidth = 25;
            this.dtgCstIPI.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstIPI.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstIPI.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstIPI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstIPI.Size = new System.Drawing.Size(481, 293);
            this.dtgCstIPI.StandardTab = true;
            this.dtgCstIPI.TabIndex = 1;
            this.dtgCstIPI.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgCstCsosn_CellMouseDoubleClick);
            this.dtgCstIPI.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgCstCsosn_PreviewKeyDown);
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            this.selecionadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionadoDataGridViewCheckBoxColumn.Width = 25;
            // 
            // SitTribIpiCodigo
            // 
            this.SitTribIpiCodigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.SitTribIpiCodigo.DataPropertyName = "SitTribIpiCodigo";
            this.SitTribIpiCodigo.ExportarParaExcel = true;
            this.SitTribIpiCodigo.HeaderText = "SitTribIpiCodigo";
            this.SitTribIpiCodigo.Name = "SitTribIpiCodigo";
            this.SitTribIpiCodigo.ReadOnly = true;
            this.SitTribIpiCodigo.Width = 5;
            // 
            // SitTribIpiDescricao
            // 
            this.SitTribIpiDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SitTribIpiDescricao.DataPropertyName = "SitTribIpiDescricao";
            this.SitTribIpiDescricao.ExportarParaExcel = true;
            this.SitTribIpiDescricao.HeaderText = "SitTribIpiDescricao";
            this.SitTribIpiDescricao.Name = "SitTribIpiDescricao";
            this.SitTribIpiDescricao.ReadOnly = true;
            // 
            // FrmSitTribIpiBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 333);
            this.Controls.Add(this.dtgCstIPI);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(508, 372);
            this.Name = "FrmSitTribIpiBusca";
            this.Text = "CST IPI";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgCstIPI, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCstIPI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCstIPI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsCstIPI;
        private FenvoVex.Componentes.DataGridViewChange dtgCstIPI;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault sitTribIcmsCodigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault sitTribIcmsDescricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SitTribIpiCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SitTribIpiDescricao;
    }
}
