namespace JalneRo.Comercial.OutrasOperacoes
{
    partial class FrmBuscarOutrasOperacoes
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgOperacoes = new FenvoVex.Componentes.DataGridViewChange();
            this.dataDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.tipoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.FormaPagamentoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.UsuarioDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Observacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOperacao = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizarOperacao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsOperacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblOperacao = new FenvoVex.Componentes.LabelDefault();
            this.cmbOperacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.gbxOperacoes = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOperacoes)).BeginInit();
            this.cmsOperacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoes)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxOperacoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 417);
            this.pnlDefault.Size = new System.Drawing.Size(682, 30);
            // 
            // dtgOperacoes
            // 
            this.dtgOperacoes.AllowUserToAddRows = false;
            this.dtgOperacoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgOperacoes.AllowUserToResizeRows = false;
            this.dtgOperacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgOperacoes.AutoGenerateColumns = false;
            this.dtgOperacoes.AutoState_User = true;
            this.dtgOperacoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgOperacoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgOperacoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgOperacoes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgOperacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgOperacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgOperacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataDataGridViewTextBoxColumn,
            this.tipoDisplayDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn,
            this.FormaPagamentoDisplay,
            this.UsuarioDisplay,
            this.Observacao});
            this.dtgOperacoes.ContextMenuStrip = this.cmsOperacao;
            this.dtgOperacoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgOperacoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgOperacoes.DataSource = this.bdsOperacoes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgOperacoes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgOperacoes.EnabledAnteriorBusca = false;
            this.dtgOperacoes.Location = new System.Drawing.Point(13, 19);
            this.dtgOperacoes.Name = "dtgOperacoes";
            this.dtgOperacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgOperacoes.RowHeadersWidth = 25;
            this.dtgOperacoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgOperacoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgOperacoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgOperacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgOperacoes.Size = new System.Drawing.Size(643, 289);
            this.dtgOperacoes.StandardTab = true;
            this.dtgOperacoes.TabIndex = 0;
            this.dtgOperacoes.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgOperacoes_RowRemoving_User);
            this.dtgOperacoes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgOperacoes_CellFormatting);
            this.dtgOperacoes.DoubleClick += new System.EventHandler(this.frmVisualizarOperacao_Click);
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataDataGridViewTextBoxColumn.DataPropertyName = "Data";
            dataGridViewCellStyle3.Format = "g";
            dataGridViewCellStyle3.NullValue = null;
            this.dataDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            this.dataDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataDataGridViewTextBoxColumn.ToolTipText = "Data da operação";
            // 
            // tipoDisplayDataGridViewTextBoxColumn
            // 
            this.tipoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.tipoDisplayDataGridViewTextBoxColumn.DataPropertyName = "TipoDisplay";
            this.tipoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tipoDisplayDataGridViewTextBoxColumn.HeaderText = "Operação";
            this.tipoDisplayDataGridViewTextBoxColumn.Name = "tipoDisplayDataGridViewTextBoxColumn";
            this.tipoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.tipoDisplayDataGridViewTextBoxColumn.ToolTipText = "Tipo de operação";
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.ToolTipText = "Valor da operação";
            // 
            // FormaPagamentoDisplay
            // 
            this.FormaPagamentoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FormaPagamentoDisplay.DataPropertyName = "FormaPagamentoDisplay";
            this.FormaPagamentoDisplay.ExportarParaExcel = true;
            this.FormaPagamentoDisplay.HeaderText = "F. Pag.";
            this.FormaPagamentoDisplay.Name = "FormaPagamentoDisplay";
            this.FormaPagamentoDisplay.ReadOnly = true;
            this.FormaPagamentoDisplay.ToolTipText = "Forma de pagamento";
            // 
            // UsuarioDisplay
            // 
            this.UsuarioDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UsuarioDisplay.DataPropertyName = "UsuarioDisplay";
            this.UsuarioDisplay.ExportarParaExcel = true;
            this.UsuarioDisplay.HeaderText = "Usuário";
            this.UsuarioDisplay.Name = "UsuarioDisplay";
            this.UsuarioDisplay.ReadOnly = true;
            this.UsuarioDisplay.ToolTipText = "Responsável pela operação";
            // 
            // Observacao
            // 
            this.Observacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Observacao.DataPropertyName = "Observacao";
            this.Observacao.ExportarParaExcel = true;
            this.Observacao.FillWeight = 150F;
            this.Observacao.HeaderText = "Observação";
            this.Observacao.Name = "Observacao";
            this.Observacao.ReadOnly = true;
            this.Observacao.ToolTipText = "Observação";
            // 
            // cmsOperacao
            // 
            this.cmsOperacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizarOperacao});
            this.cmsOperacao.Name = "cmsOperacoes";
            this.cmsOperacao.Size = new System.Drawing.Size(195, 54);
            this.cmsOperacao.Opening += new System.ComponentModel.CancelEventHandler(this.cmsOperacao_Opening);
            // 
            // tsmVisualizarOperacao
            // 
            this.tsmVisualizarOperacao.Name = "tsmVisualizarOperacao";
            this.tsmVisualizarOperacao.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmVisualizarOperacao.Size = new System.Drawing.Size(194, 22);
            this.tsmVisualizarOperacao.Text = "Visualizar operação";
            this.tsmVisualizarOperacao.Click += new System.EventHandler(this.frmVisualizarOperacao_Click);
            // 
            // bdsOperacoes
            // 
            this.bdsOperacoes.DataSource = typeof(ClsOutrasOperacoes);
            this.bdsOperacoes.SupportsSorting_User = true;
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFiltros.AutoState_User = true;
            this.gbxFiltros.Controls.Add(this.lblOperacao);
            this.gbxFiltros.Controls.Add(this.cmbOperacao);
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.btnFiltrar);
            this.gbxFiltros.EnabledAnteriorBusca = false;
            this.gbxFiltros.Location = new System.Drawing.Point(6, 12);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(669, 72);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.TabStop = false;
            this.gbxFiltros.Text = "Filtros";
            // 
            // lblOperacao
            // 
            this.lblOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOperacao.AutoSize = true;
            this.lblOperacao.AutoState_User = true;
            this.lblOperacao.BackColor = System.Drawing.Color.Transparent;
            this.lblOperacao.EnabledAnteriorBusca = false;
            this.lblOperacao.Location = new System.Drawing.Point(302, 40);
            this.lblOperacao.Name = "lblOperacao";
            this.lblOperacao.Size = new System.Drawing.Size(57, 13);
            this.lblOperacao.TabIndex = 1;
            this.lblOperacao.Text = "Operação:";
            // 
            // cmbOperacao
            // 
            this.cmbOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOperacao.AutoState_User = true;
            this.cmbOperacao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperacao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperacao.EnabledAnteriorBusca = false;
            this.cmbOperacao.FormattingEnabled = true;
            this.cmbOperacao.Location = new System.Drawing.Point(365, 37);
            this.cmbOperacao.Name = "cmbOperacao";
            this.cmbOperacao.ReadOnly_User = false;
            this.cmbOperacao.Size = new System.Drawing.Size(169, 21);
            this.cmbOperacao.TabIndex = 2;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodo.Location = new System.Drawing.Point(14, 19);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(277, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(594, 36);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(62, 23);
            this.btnFiltrar.TabIndex = 99;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // gbxOperacoes
            // 
            this.gbxOperacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOperacoes.AutoState_User = true;
            this.gbxOperacoes.Controls.Add(this.dtgOperacoes);
            this.gbxOperacoes.EnabledAnteriorBusca = false;
            this.gbxOperacoes.Location = new System.Drawing.Point(6, 90);
            this.gbxOperacoes.Name = "gbxOperacoes";
            this.gbxOperacoes.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.gbxOperacoes.Size = new System.Drawing.Size(669, 321);
            this.gbxOperacoes.TabIndex = 1;
            this.gbxOperacoes.TabStop = false;
            this.gbxOperacoes.Text = "Operações";
            // 
            // FrmBuscarOutrasOperacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 447);
            this.Controls.Add(this.gbxOperacoes);
            this.Controls.Add(this.gbxFiltros);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(683, 451);
            this.Name = "FrmBuscarOutrasOperacoes";
            this.Text = "Sangrias/Suprimentos";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.gbxOperacoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgOperacoes)).EndInit();
            this.cmsOperacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsOperacoes)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxOperacoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgOperacoes;
        private FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault lblOperacao;
        private FenvoVex.Componentes.ComboBoxDefault cmbOperacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsOperacoes;
        private FenvoVex.Componentes.GroupBoxDefault gbxOperacoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault tipoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault FormaPagamentoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault UsuarioDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Observacao;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOperacao;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizarOperacao;
    }
}
