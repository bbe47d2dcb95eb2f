namespace GarriLor.NFe.ECONF
{
    partial class FrmNFeEconf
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumeroSequencial = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsEconf = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblDataHoraEvento = new FenvoVex.Componentes.LabelDefault();
            this.lblNumeroSequencial = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataHoraEvento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.gbxPagamentos = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscInAltDelPagamentos = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgPagamentos = new FenvoVex.Componentes.DataGridViewChange();
            this.dataPagamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.IndicadorPagamentoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.FormaPagamentoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Valor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEconfPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEconf)).BeginInit();
            this.gbxPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEconfPagamento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 277);
            this.pnlDefault.Size = new System.Drawing.Size(460, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.txtNumeroSequencial);
            this.gbxGeral.Controls.Add(this.lblDataHoraEvento);
            this.gbxGeral.Controls.Add(this.lblNumeroSequencial);
            this.gbxGeral.Controls.Add(this.dtpDataHoraEvento);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(450, 48);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // txtNumeroSequencial
            // 
            this.txtNumeroSequencial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroSequencial.AutoState_User = true;
            this.txtNumeroSequencial.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroSequencial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEconf, "NumeroSequencial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroSequencial.EnabledAnteriorBusca = false;
            this.txtNumeroSequencial.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.NumerosInteiros;
            this.txtNumeroSequencial.Location = new System.Drawing.Point(103, 16);
            this.txtNumeroSequencial.MaxLength = 18;
            this.txtNumeroSequencial.Name = "txtNumeroSequencial";
            this.txtNumeroSequencial.Size = new System.Drawing.Size(131, 20);
            this.txtNumeroSequencial.TabIndex = 1;
            this.txtNumeroSequencial.Text = "0";
            this.txtNumeroSequencial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroSequencial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtNumeroSequencial.ValorMaximo = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtNumeroSequencial.ValorMinimo = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNumeroSequencial.ValorPadrao_User = "1";
            // 
            // bdsEconf
            // 
            this.bdsEconf.DataSource = typeof(GarriLor.NFe.ECONF.ClsNFeEconf);
            this.bdsEconf.SupportsSorting_User = true;
            // 
            // lblDataHoraEvento
            // 
            this.lblDataHoraEvento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDataHoraEvento.AutoSize = true;
            this.lblDataHoraEvento.AutoState_User = true;
            this.lblDataHoraEvento.BackColor = System.Drawing.Color.Transparent;
            this.lblDataHoraEvento.EnabledAnteriorBusca = false;
            this.lblDataHoraEvento.Location = new System.Drawing.Point(240, 19);
            this.lblDataHoraEvento.Name = "lblDataHoraEvento";
            this.lblDataHoraEvento.Size = new System.Drawing.Size(59, 13);
            this.lblDataHoraEvento.TabIndex = 2;
            this.lblDataHoraEvento.Text = "Data/hora:";
            // 
            // lblNumeroSequencial
            // 
            this.lblNumeroSequencial.AutoSize = true;
            this.lblNumeroSequencial.AutoState_User = true;
            this.lblNumeroSequencial.BackColor = System.Drawing.Color.Transparent;
            this.lblNumeroSequencial.EnabledAnteriorBusca = false;
            this.lblNumeroSequencial.Location = new System.Drawing.Point(8, 19);
            this.lblNumeroSequencial.Name = "lblNumeroSequencial";
            this.lblNumeroSequencial.Size = new System.Drawing.Size(89, 13);
            this.lblNumeroSequencial.TabIndex = 0;
            this.lblNumeroSequencial.Text = "Nº de sequência:";
            // 
            // dtpDataHoraEvento
            // 
            this.dtpDataHoraEvento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpDataHoraEvento.AutoState_User = true;
            this.dtpDataHoraEvento.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataHoraEvento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsEconf, "DataHora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataHoraEvento.EnabledAnteriorBusca = false;
            this.dtpDataHoraEvento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHoraEvento.Location = new System.Drawing.Point(299, 16);
            this.dtpDataHoraEvento.Name = "dtpDataHoraEvento";
            this.dtpDataHoraEvento.Size = new System.Drawing.Size(143, 20);
            this.dtpDataHoraEvento.TabIndex = 3;
            this.dtpDataHoraEvento.Value = new System.DateTime(2025, 11, 24, 10, 6, 55, 676);
            // 
            // gbxPagamentos
            // 
            this.gbxPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPagamentos.AutoState_User = true;
            this.gbxPagamentos.Controls.Add(this.uscInAltDelPagamentos);
            this.gbxPagamentos.Controls.Add(this.dtgPagamentos);
            this.gbxPagamentos.EnabledAnteriorBusca = false;
            this.gbxPagamentos.Location = new System.Drawing.Point(5, 48);
            this.gbxPagamentos.Name = "gbxPagamentos";
            this.gbxPagamentos.Size = new System.Drawing.Size(450, 226);
            this.gbxPagamentos.TabIndex = 1;
            this.gbxPagamentos.TabStop = false;
            this.gbxPagamentos.Text = "Pagamentos:";
            // 
            // uscInAltDelPagamentos
            // 
            this.uscInAltDelPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelPagamentos.AutoState_User = true;
            this.uscInAltDelPagamentos.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelPagamentos.EnabledAnteriorBusca = false;
            this.uscInAltDelPagamentos.Location = new System.Drawing.Point(359, 196);
            this.uscInAltDelPagamentos.Name = "uscInAltDelPagamentos";
            this.uscInAltDelPagamentos.Owner_User = this.dtgPagamentos;
            this.uscInAltDelPagamentos.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelPagamentos.TabIndex = 1;
            // 
            // dtgPagamentos
            // 
            this.dtgPagamentos.AllowUserToAddRows = false;
            this.dtgPagamentos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgPagamentos.AllowUserToResizeRows = false;
            this.dtgPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgPagamentos.AutoGenerateColumns = false;
            this.dtgPagamentos.AutoState_User = true;
            this.dtgPagamentos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgPagamentos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgPagamentos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgPagamentos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataPagamentoDataGridViewTextBoxColumn,
            this.IndicadorPagamentoDisplay,
            this.FormaPagamentoDisplay,
            this.Valor});
            this.dtgPagamentos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgPagamentos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgPagamentos.DataSource = this.bdsEconfPagamento;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPagamentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgPagamentos.EnabledAnteriorBusca = false;
            this.dtgPagamentos.Location = new System.Drawing.Point(6, 16);
            this.dtgPagamentos.Name = "dtgPagamentos";
            this.dtgPagamentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgPagamentos.RowHeadersVisible = false;
            this.dtgPagamentos.RowHeadersWidth = 25;
            this.dtgPagamentos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgPagamentos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgPagamentos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgPagamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgPagamentos.Size = new System.Drawing.Size(437, 177);
            this.dtgPagamentos.StandardTab = true;
            this.dtgPagamentos.TabIndex = 0;
            this.dtgPagamentos.AddNewItem_User += new System.EventHandler(this.dtgPagamentos_AddNewItem_User);
            this.dtgPagamentos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgPagamentos_RowRemoving_User);
            this.dtgPagamentos.DoubleClick += new System.EventHandler(this.dtgPagamentos_DoubleClick);
            // 
            // dataPagamentoDataGridViewTextBoxColumn
            // 
            this.dataPagamentoDataGridViewTextBoxColumn.DataPropertyName = "DataPagamento";
            this.dataPagamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataPagamentoDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataPagamentoDataGridViewTextBoxColumn.Name = "dataPagamentoDataGridViewTextBoxColumn";
            this.dataPagamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataPagamentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // IndicadorPagamentoDisplay
            // 
            this.IndicadorPagamentoDisplay.DataPropertyName = "IndicadorPagamentoDisplay";
            this.IndicadorPagamentoDisplay.ExportarParaExcel = true;
            this.IndicadorPagamentoDisplay.HeaderText = "Tipo";
            this.IndicadorPagamentoDisplay.Name = "IndicadorPagamentoDisplay";
            this.IndicadorPagamentoDisplay.ReadOnly = true;
            this.IndicadorPagamentoDisplay.Width = 80;
            // 
            // FormaPagamentoDisplay
            // 
            this.FormaPagamentoDisplay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FormaPagamentoDisplay.DataPropertyName = "FormaPagamentoDisplay";
            this.FormaPagamentoDisplay.ExportarParaExcel = true;
            this.FormaPagamentoDisplay.HeaderText = "Forma de pagamento";
            this.FormaPagamentoDisplay.Name = "FormaPagamentoDisplay";
            this.FormaPagamentoDisplay.ReadOnly = true;
            // 
            // Valor
            // 
            this.Valor.DataPropertyName = "Valor";
            this.Valor.ExportarParaExcel = true;
            this.Valor.HeaderText = "Valor";
            this.Valor.Name = "Valor";
            this.Valor.ReadOnly = true;
            // 
            // bdsEconfPagamento
            // 
            this.bdsEconfPagamento.DataMember = "Pagamentos";
            this.bdsEconfPagamento.DataSource = this.bdsEconf;
            this.bdsEconfPagamento.SupportsSorting_User = true;
            // 
            // FrmNFeEconf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 307);
            this.Controls.Add(this.gbxPagamentos);
            this.Controls.Add(this.gbxGeral);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(476, 346);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(476, 346);
            this.Name = "FrmNFeEconf";
            this.Text = "ECONF";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.gbxPagamentos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEconf)).EndInit();
            this.gbxPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEconfPagamento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblDataHoraEvento;
        private FenvoVex.Componentes.LabelDefault lblNumeroSequencial;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataHoraEvento;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroSequencial;
        private FenvoVex.Componentes.GroupBoxDefault gbxPagamentos;
        private FenvoVex.Componentes.BindingSourceDefault bdsEconf;
        private FenvoVex.Componentes.BindingSourceDefault bdsEconfPagamento;
        private FenvoVex.Componentes.DataGridViewChange dtgPagamentos;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelPagamentos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataPagamentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault IndicadorPagamentoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault FormaPagamentoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Valor;
    }
}
