namespace JalneRo.Relatorios.Comercial.Atendimento.PorAtendente
{
    partial class FrmRelAtendimentoPorAtendente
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbBCComissao = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscAtendente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsAtendente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmAtendenteBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.atendenteDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdAtendimentosDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ticketMedioDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.comissaoPercentualDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalComissaoDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAtendente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 420);
            this.pnlDefault.Size = new System.Drawing.Size(800, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.groupBoxDefault3);
            this.groupBoxDefault1.Controls.Add(this.groupBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.btnFiltrar);
            this.groupBoxDefault1.Controls.Add(this.uscPeriodo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(788, 65);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.cmbBCComissao);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(476, 12);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(225, 45);
            this.groupBoxDefault3.TabIndex = 2;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Comissão sobre:";
            // 
            // cmbBCComissao
            // 
            this.cmbBCComissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBCComissao.AutoState_User = true;
            this.cmbBCComissao.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbBCComissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCComissao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCComissao.EnabledAnteriorBusca = false;
            this.cmbBCComissao.FormattingEnabled = true;
            this.cmbBCComissao.Items.AddRange(new object[] {
            "Faturamento total",
            "Sem produtos isentos de taxa",
            "Somente itens com pagamento de taxa"});
            this.cmbBCComissao.Location = new System.Drawing.Point(6, 18);
            this.cmbBCComissao.Name = "cmbBCComissao";
            this.cmbBCComissao.ReadOnly_User = false;
            this.cmbBCComissao.Size = new System.Drawing.Size(213, 21);
            this.cmbBCComissao.TabIndex = 4;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.uscAtendente);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(308, 12);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(162, 45);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Atendente:";
            // 
            // uscAtendente
            // 
            this.uscAtendente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscAtendente.AutoState_User = true;
            this.uscAtendente.BackColor = System.Drawing.Color.Transparent;
            this.uscAtendente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAtendente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscAtendente.EnabledAnteriorBusca = false;
            this.uscAtendente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscAtendente.FrmModeloBusca = this.frmAtendenteBusca;
            this.uscAtendente.Location = new System.Drawing.Point(6, 17);
            this.uscAtendente.MostrarBotao = true;
            this.uscAtendente.Name = "uscAtendente";
            this.uscAtendente.ReadOnly_User = false;
            this.uscAtendente.Size = new System.Drawing.Size(150, 22);
            this.uscAtendente.TabIndex = 2;
            this.uscAtendente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscAtendente.Visualizar_User += new System.EventHandler(this.uscAtendente_Visualizar_User);
            this.uscAtendente.Limpar_User += new System.EventHandler(this.uscAtendente_Limpar_User);
            // 
            // bdsAtendente
            // 
            this.bdsAtendente.DataSource = typeof(JalneRo.Administrativo.Usuario.ClsUsuario);
            this.bdsAtendente.SupportsSorting_User = true;
            // 
            // frmAtendenteBusca
            // 
            this.frmAtendenteBusca.AbreFiltrado_User = true;
            this.frmAtendenteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmAtendenteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmAtendenteBusca.ClientSize = new System.Drawing.Size(509, 313);
            this.frmAtendenteBusca.FrmModeloBusca = null;
            this.frmAtendenteBusca.FrmOwner = null;
            this.frmAtendenteBusca.HelpKeyword_User = null;
            this.frmAtendenteBusca.KeyPreview = true;
            this.frmAtendenteBusca.Location = new System.Drawing.Point(457, 254);
            this.frmAtendenteBusca.MinimumSize = new System.Drawing.Size(525, 352);
            this.frmAtendenteBusca.Name = "frmAtendenteBusca";
            this.frmAtendenteBusca.ShowIcon = false;
            this.frmAtendenteBusca.ShowInTaskbar = false;
            this.frmAtendenteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmAtendenteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmAtendenteBusca.Text = "Buscar usuário";
            this.frmAtendenteBusca.Visible = false;
            this.frmAtendenteBusca.btnInAltClick_user += new System.EventHandler(this.frmAtendenteBusca_btnInAltClick_user);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnFiltrar.Location = new System.Drawing.Point(707, 34);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 20;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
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
            this.uscPeriodo.Location = new System.Drawing.Point(9, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(293, 45);
            this.uscPeriodo.TabIndex = 0;
            this.uscPeriodo.Text_User = "Período de finalização:";
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(ClsRelAtendimentoPorAtendenteItem);
            this.bdsItens.SupportsSorting_User = true;
            this.bdsItens.Sorted_User += new System.EventHandler(this.bdsItens_Sorted_User);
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
            this.atendenteDisplayDataGridViewTextBoxColumn,
            this.valorTotalDataGridViewTextBoxColumn1,
            this.qtdAtendimentosDataGridViewTextBoxColumn1,
            this.ticketMedioDataGridViewTextBoxColumn1,
            this.comissaoPercentualDataGridViewTextBoxColumn1,
            this.valorTotalComissaoDataGridViewTextBoxColumn1});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.HabilitarConfiguracoesColunas = true;
            this.dtgItens.Location = new System.Drawing.Point(6, 71);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.Size = new System.Drawing.Size(788, 343);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 1;
            this.dtgItens.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgItens_CellFormatting);
            // 
            // atendenteDisplayDataGridViewTextBoxColumn
            // 
            this.atendenteDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.atendenteDisplayDataGridViewTextBoxColumn.DataPropertyName = "AtendenteDisplay";
            this.atendenteDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.atendenteDisplayDataGridViewTextBoxColumn.HeaderText = "Atendente";
            this.atendenteDisplayDataGridViewTextBoxColumn.Name = "atendenteDisplayDataGridViewTextBoxColumn";
            this.atendenteDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valorTotalDataGridViewTextBoxColumn1
            // 
            this.valorTotalDataGridViewTextBoxColumn1.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorTotalDataGridViewTextBoxColumn1.HeaderText = "Total R$";
            this.valorTotalDataGridViewTextBoxColumn1.Name = "valorTotalDataGridViewTextBoxColumn1";
            this.valorTotalDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn1.Width = 80;
            // 
            // qtdAtendimentosDataGridViewTextBoxColumn1
            // 
            this.qtdAtendimentosDataGridViewTextBoxColumn1.DataPropertyName = "QtdAtendimentos";
            this.qtdAtendimentosDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.qtdAtendimentosDataGridViewTextBoxColumn1.HeaderText = "Qtd. atendimentos";
            this.qtdAtendimentosDataGridViewTextBoxColumn1.Name = "qtdAtendimentosDataGridViewTextBoxColumn1";
            this.qtdAtendimentosDataGridViewTextBoxColumn1.ReadOnly = true;
            this.qtdAtendimentosDataGridViewTextBoxColumn1.Width = 118;
            // 
            // ticketMedioDataGridViewTextBoxColumn1
            // 
            this.ticketMedioDataGridViewTextBoxColumn1.DataPropertyName = "TicketMedio";
            this.ticketMedioDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.ticketMedioDataGridViewTextBoxColumn1.HeaderText = "Ticket Médio R$";
            this.ticketMedioDataGridViewTextBoxColumn1.Name = "ticketMedioDataGridViewTextBoxColumn1";
            this.ticketMedioDataGridViewTextBoxColumn1.ReadOnly = true;
            this.ticketMedioDataGridViewTextBoxColumn1.Width = 111;
            // 
            // comissaoPercentualDataGridViewTextBoxColumn1
            // 
            this.comissaoPercentualDataGridViewTextBoxColumn1.DataPropertyName = "ComissaoPercentual";
            this.comissaoPercentualDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.comissaoPercentualDataGridViewTextBoxColumn1.HeaderText = "Comissão %";
            this.comissaoPercentualDataGridViewTextBoxColumn1.Name = "comissaoPercentualDataGridViewTextBoxColumn1";
            this.comissaoPercentualDataGridViewTextBoxColumn1.ReadOnly = true;
            this.comissaoPercentualDataGridViewTextBoxColumn1.Width = 88;
            // 
            // valorTotalComissaoDataGridViewTextBoxColumn1
            // 
            this.valorTotalComissaoDataGridViewTextBoxColumn1.DataPropertyName = "ValorTotalComissao";
            this.valorTotalComissaoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.valorTotalComissaoDataGridViewTextBoxColumn1.HeaderText = "Comissão R$";
            this.valorTotalComissaoDataGridViewTextBoxColumn1.Name = "valorTotalComissaoDataGridViewTextBoxColumn1";
            this.valorTotalComissaoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.valorTotalComissaoDataGridViewTextBoxColumn1.Width = 94;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.Location = new System.Drawing.Point(3, 416);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(283, 12);
            this.labelDefault2.TabIndex = 19;
            this.labelDefault2.Text = "* O valor total considera os descontos, acréscimos e complementos";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(3, 429);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(148, 12);
            this.labelDefault1.TabIndex = 21;
            this.labelDefault1.Text = "* O valor total não considera taxas.";
            // 
            // FrmRelAtendimentoPorAtendente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.labelDefault1);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(816, 489);
            this.Name = "FrmRelAtendimentoPorAtendente";
            this.Text = "Relatório de Comissão por Atendente";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsAtendente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.UserControlBusca uscAtendente;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsAtendente;
        private JalneRo.Administrativo.Usuario.FrmUsuarioBusca frmAtendenteBusca;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault atendenteDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdAtendimentosDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ticketMedioDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault comissaoPercentualDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalComissaoDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.ComboBoxDefault cmbBCComissao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
    }
}
