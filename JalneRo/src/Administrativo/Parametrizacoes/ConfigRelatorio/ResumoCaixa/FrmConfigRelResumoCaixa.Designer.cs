namespace JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa {
    partial class FrmConfigRelResumoCaixa {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxResumos = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgResumos = new FenvoVex.Componentes.DataGridViewChange();
            this.habilitadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.TipoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsResumos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigRelResumoCaixa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxResumos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigRelResumoCaixa)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 231);
            this.pnlDefault.Size = new System.Drawing.Size(364, 30);
            // 
            // gbxResumos
            // 
            this.gbxResumos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxResumos.AutoState_User = true;
            this.gbxResumos.Controls.Add(this.dtgResumos);
            this.gbxResumos.EnabledAnteriorBusca = false;
            this.gbxResumos.Location = new System.Drawing.Point(5, -1);
            this.gbxResumos.Name = "gbxResumos";
            this.gbxResumos.Size = new System.Drawing.Size(354, 228);
            this.gbxResumos.TabIndex = 0;
            this.gbxResumos.TabStop = false;
            // 
            // dtgResumos
            // 
            this.dtgResumos.AllowUserToAddRows = false;
            this.dtgResumos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgResumos.AllowUserToResizeRows = false;
            this.dtgResumos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgResumos.AutoGenerateColumns = false;
            this.dtgResumos.AutoState_User = true;
            this.dtgResumos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgResumos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgResumos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgResumos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgResumos.ColumnHeadersVisible = false;
            this.dtgResumos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.habilitadoDataGridViewCheckBoxColumn,
            this.TipoDisplay});
            this.dtgResumos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgResumos.DataSource = this.bdsResumos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResumos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgResumos.EnabledAnteriorBusca = false;
            this.dtgResumos.Location = new System.Drawing.Point(6, 13);
            this.dtgResumos.Name = "dtgResumos";
            this.dtgResumos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgResumos.RowHeadersVisible = false;
            this.dtgResumos.RowHeadersWidth = 25;
            this.dtgResumos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgResumos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgResumos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgResumos.Size = new System.Drawing.Size(341, 209);
            this.dtgResumos.StandardTab = true;
            this.dtgResumos.TabIndex = 0;
            this.dtgResumos.TrataEventosCheckBoxCell_User = true;
            // 
            // habilitadoDataGridViewCheckBoxColumn
            // 
            this.habilitadoDataGridViewCheckBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.habilitadoDataGridViewCheckBoxColumn.DataPropertyName = "Habilitado";
            this.habilitadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.habilitadoDataGridViewCheckBoxColumn.HeaderText = "Habilitado";
            this.habilitadoDataGridViewCheckBoxColumn.Name = "habilitadoDataGridViewCheckBoxColumn";
            this.habilitadoDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.habilitadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.habilitadoDataGridViewCheckBoxColumn.Width = 5;
            // 
            // TipoDisplay
            // 
            this.TipoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TipoDisplay.DataPropertyName = "TipoDisplay";
            this.TipoDisplay.ExportarParaExcel = true;
            this.TipoDisplay.HeaderText = "TipoDisplay";
            this.TipoDisplay.Name = "TipoDisplay";
            this.TipoDisplay.ReadOnly = true;
            // 
            // bdsResumos
            // 
            this.bdsResumos.DataMember = "Resumos";
            this.bdsResumos.DataSource = this.bdsConfigRelResumoCaixa;
            this.bdsResumos.SupportsSorting_User = true;
            // 
            // bdsConfigRelResumoCaixa
            // 
            this.bdsConfigRelResumoCaixa.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.ResumoCaixa.ClsConfigRelResumoCaixa);
            this.bdsConfigRelResumoCaixa.SupportsSorting_User = true;
            // 
            // FrmConfigRelResumoCaixa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 261);
            this.Controls.Add(this.gbxResumos);
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(380, 300);
            this.Name = "FrmConfigRelResumoCaixa";
            this.Text = "Config. Resumo de Caixa";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxResumos, 0);
            this.gbxResumos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResumos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResumos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigRelResumoCaixa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxResumos;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigRelResumoCaixa;
        private FenvoVex.Componentes.BindingSourceDefault bdsResumos;
        private FenvoVex.Componentes.DataGridViewChange dtgResumos;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault habilitadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault TipoDisplay;
    }
}
