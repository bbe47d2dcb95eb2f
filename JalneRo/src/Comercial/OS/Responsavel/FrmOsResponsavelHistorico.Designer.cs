namespace JalneRo.Comercial.OS.Responsavel
{
    partial class FrmOsResponsavelHistorico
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgResponsavelHistorico = new FenvoVex.Componentes.DataGridViewChange();
            this.dataHoraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.usuarioNomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.responsavelAntigoNomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.responsavelNovoNomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsResponsavelHistorico = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResponsavelHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResponsavelHistorico)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 191);
            this.pnlDefault.Size = new System.Drawing.Size(537, 30);
            // 
            // dtgResponsavelHistorico
            // 
            this.dtgResponsavelHistorico.AllowUserToAddRows = false;
            this.dtgResponsavelHistorico.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgResponsavelHistorico.AllowUserToResizeRows = false;
            this.dtgResponsavelHistorico.AutoGenerateColumns = false;
            this.dtgResponsavelHistorico.AutoState_User = true;
            this.dtgResponsavelHistorico.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgResponsavelHistorico.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgResponsavelHistorico.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgResponsavelHistorico.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgResponsavelHistorico.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataHoraDataGridViewTextBoxColumn,
            this.usuarioNomeDataGridViewTextBoxColumn,
            this.responsavelAntigoNomeDataGridViewTextBoxColumn,
            this.responsavelNovoNomeDataGridViewTextBoxColumn});
            this.dtgResponsavelHistorico.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgResponsavelHistorico.DataSource = this.bdsResponsavelHistorico;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgResponsavelHistorico.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgResponsavelHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResponsavelHistorico.EnabledAnteriorBusca = false;
            this.dtgResponsavelHistorico.Location = new System.Drawing.Point(0, 0);
            this.dtgResponsavelHistorico.Name = "dtgResponsavelHistorico";
            this.dtgResponsavelHistorico.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgResponsavelHistorico.RowHeadersWidth = 25;
            this.dtgResponsavelHistorico.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgResponsavelHistorico.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgResponsavelHistorico.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgResponsavelHistorico.Size = new System.Drawing.Size(537, 191);
            this.dtgResponsavelHistorico.StandardTab = true;
            this.dtgResponsavelHistorico.TabIndex = 0;
            // 
            // dataHoraDataGridViewTextBoxColumn
            // 
            this.dataHoraDataGridViewTextBoxColumn.DataPropertyName = "DataHora";
            this.dataHoraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataHoraDataGridViewTextBoxColumn.HeaderText = "Data/Hora";
            this.dataHoraDataGridViewTextBoxColumn.Name = "dataHoraDataGridViewTextBoxColumn";
            this.dataHoraDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // usuarioNomeDataGridViewTextBoxColumn
            // 
            this.usuarioNomeDataGridViewTextBoxColumn.DataPropertyName = "UsuarioNome";
            this.usuarioNomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.usuarioNomeDataGridViewTextBoxColumn.HeaderText = "Usuário";
            this.usuarioNomeDataGridViewTextBoxColumn.Name = "usuarioNomeDataGridViewTextBoxColumn";
            this.usuarioNomeDataGridViewTextBoxColumn.ReadOnly = true;
            this.usuarioNomeDataGridViewTextBoxColumn.Width = 110;
            // 
            // responsavelAntigoNomeDataGridViewTextBoxColumn
            // 
            this.responsavelAntigoNomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.responsavelAntigoNomeDataGridViewTextBoxColumn.DataPropertyName = "ResponsavelAntigoNome";
            this.responsavelAntigoNomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.responsavelAntigoNomeDataGridViewTextBoxColumn.HeaderText = "Responsável Antigo";
            this.responsavelAntigoNomeDataGridViewTextBoxColumn.Name = "responsavelAntigoNomeDataGridViewTextBoxColumn";
            this.responsavelAntigoNomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // responsavelNovoNomeDataGridViewTextBoxColumn
            // 
            this.responsavelNovoNomeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.responsavelNovoNomeDataGridViewTextBoxColumn.DataPropertyName = "ResponsavelNovoNome";
            this.responsavelNovoNomeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.responsavelNovoNomeDataGridViewTextBoxColumn.HeaderText = "Responsável Novo";
            this.responsavelNovoNomeDataGridViewTextBoxColumn.Name = "responsavelNovoNomeDataGridViewTextBoxColumn";
            this.responsavelNovoNomeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsResponsavelHistorico
            // 
            this.bdsResponsavelHistorico.DataSource = typeof(JalneRo.Comercial.OS.Responsavel.ClsOsResponsavelHistorico);
            this.bdsResponsavelHistorico.SupportsSorting_User = true;
            // 
            // FrmOsResponsavelHistorico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 221);
            this.Controls.Add(this.dtgResponsavelHistorico);
            this.MinimumSize = new System.Drawing.Size(515, 260);
            this.Name = "FrmOsResponsavelHistorico";
            this.Text = "Histórico de responsáveis";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgResponsavelHistorico, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResponsavelHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsResponsavelHistorico)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgResponsavelHistorico;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault responsavelAntigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault responsavelNovoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault usuarioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.BindingSourceDefault bdsResponsavelHistorico;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataHoraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault usuarioNomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault responsavelAntigoNomeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault responsavelNovoNomeDataGridViewTextBoxColumn;
    }
}
