namespace GarriLor.Tributacao.SitTrib.Icms
{
    partial class FrmSitTribIcmsBusca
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
            this.bdsCstCsosn = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgCstCsosn = new FenvoVex.Componentes.DataGridViewChange();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCstCsosn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCstCsosn)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 303);
            this.pnlDefault.Size = new System.Drawing.Size(492, 30);
            this.pnlDefault.TabIndex = 2;
            // 
            // bdsCstCsosn
            // 
            this.bdsCstCsosn.DataSource = typeof(ClsSitTribIcmsBuscaItem);
            this.bdsCstCsosn.SupportsSorting_User = true;
            // 
            // dtgCstCsosn
            // 
            this.dtgCstCsosn.AllowUserToAddRows = false;
            this.dtgCstCsosn.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstCsosn.AllowUserToResizeRows = false;
            this.dtgCstCsosn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstCsosn.AutoGenerateColumns = false;
            this.dtgCstCsosn.AutoState_User = true;
            this.dtgCstCsosn.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstCsosn.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCstCsosn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstCsosn.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstCsosn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCstCsosn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstCsosn.ColumnHeadersVisible = false;
            this.dtgCstCsosn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn,
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn});
            this.dtgCstCsosn.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstCsosn.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstCsosn.DataSource = this.bdsCstCsosn;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstCsosn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCstCsosn.EnabledAnteriorBusca = false;
            this.dtgCstCsosn.Location = new System.Drawing.Point(5, 6);
            this.dtgCstCsosn.Name = "dtgCstCsosn";
            this.dtgCstCsosn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCstCsosn.RowHeadersVisible = false;
            this.dtgCstCsosn.RowHeadersWidth = 25;
            this.dtgCstCsosn.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstCsosn.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstCsosn.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstCsosn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstCsosn.Size = new System.Drawing.Size(481, 293);
            this.dtgCstCsosn.StandardTab = true;
            this.dtgCstCsosn.TabIndex = 1;
            this.dtgCstCsosn.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgCstCsosn_CellMouseDoubleClick);
            this.dtgCstCsosn.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dtgCstCsosn_PreviewKeyDown);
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
            // sitTribIcmsCodigoDataGridViewTextBoxColumn
            // 
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.DataPropertyName = "SitTribIcmsCodigo";
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.Name = "sitTribIcmsCodigoDataGridViewTextBoxColumn";
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.sitTribIcmsCodigoDataGridViewTextBoxColumn.Width = 5;
            // 
            // sitTribIcmsDescricaoDataGridViewTextBoxColumn
            // 
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn.DataPropertyName = "SitTribIcmsDescricao";
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn.Name = "sitTribIcmsDescricaoDataGridViewTextBoxColumn";
            this.sitTribIcmsDescricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FrmSitTribIcmsBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 333);
            this.Controls.Add(this.dtgCstCsosn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(508, 372);
            this.Name = "FrmSitTribIcmsBusca";
            this.Text = "CST/CSOSN";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgCstCsosn, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCstCsosn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCstCsosn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsCstCsosn;
        private FenvoVex.Componentes.DataGridViewChange dtgCstCsosn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault sitTribIcmsCodigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault sitTribIcmsDescricaoDataGridViewTextBoxColumn;
    }
}
