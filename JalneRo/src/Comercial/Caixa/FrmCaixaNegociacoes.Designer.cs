namespace JalneRo.Comercial.Caixa {
    partial class FrmCaixaNegociacoes {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgNegociacoes = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.clienteDisplayClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Obs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colData = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalNegociacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsOpcPreVenda = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmiAtualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsNegociacoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtTicket = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCliente = new FenvoVex.Componentes.TextBoxDefault();
            this.btnOk = new FenvoVex.Componentes.ButtonDefault();
            this.lblProgresso = new FenvoVex.Componentes.LabelDefault();
            this.pcbProgresso = new FenvoVex.Componentes.PictureBoxDefault();
            this.pncProgresso = new FenvoVex.Componentes.PanelDefault();
            this.labelPDV1 = new JalneRo.Padroes.Componentes.PDV.LabelPDV(this.components);
            this.label2 = new JalneRo.Padroes.Componentes.PDV.LabelPDV(this.components);
            this.tsmMesclarNegociacoes = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNegociacoes)).BeginInit();
            this.cmsOpcPreVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).BeginInit();
            this.pncProgresso.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgNegociacoes
            // 
            this.dtgNegociacoes.AllowUserToAddRows = false;
            this.dtgNegociacoes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgNegociacoes.AllowUserToResizeRows = false;
            this.dtgNegociacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNegociacoes.AutoGenerateColumns = false;
            this.dtgNegociacoes.AutoState_User = false;
            this.dtgNegociacoes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgNegociacoes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgNegociacoes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgNegociacoes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNegociacoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgNegociacoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNegociacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.clienteDisplayClienteDataGridViewTextBoxColumn,
            this.Obs,
            this.colData,
            this.valorTotalNegociacaoDataGridViewTextBoxColumn});
            this.dtgNegociacoes.ContextMenuStrip = this.cmsOpcPreVenda;
            this.dtgNegociacoes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgNegociacoes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgNegociacoes.DataSource = this.bdsNegociacoes;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgNegociacoes.DefaultCellStyle = dataGridViewCellStyle1;
            this.dtgNegociacoes.EnabledAnteriorBusca = false;
            this.dtgNegociacoes.Location = new System.Drawing.Point(12, 71);
            this.dtgNegociacoes.Name = "dtgNegociacoes";
            this.dtgNegociacoes.ReadOnly = true;
            this.dtgNegociacoes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgNegociacoes.RowHeadersWidth = 25;
            this.dtgNegociacoes.RowTemplate.Height = 25;
            this.dtgNegociacoes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgNegociacoes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgNegociacoes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgNegociacoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgNegociacoes.Size = new System.Drawing.Size(730, 333);
            this.dtgNegociacoes.StandardTab = true;
            this.dtgNegociacoes.TabIndex = 9;
            this.dtgNegociacoes.TabStop = false;
            this.dtgNegociacoes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNegociacoes_CellDoubleClick);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "SenhaAtendimento";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Ticket";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 70;
            // 
            // clienteDisplayClienteDataGridViewTextBoxColumn
            // 
            this.clienteDisplayClienteDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.clienteDisplayClienteDataGridViewTextBoxColumn.DataPropertyName = "ClienteDisplay";
            this.clienteDisplayClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.clienteDisplayClienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDisplayClienteDataGridViewTextBoxColumn.Name = "clienteDisplayClienteDataGridViewTextBoxColumn";
            this.clienteDisplayClienteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Obs
            // 
            this.Obs.DataPropertyName = "Obs";
            this.Obs.ExportarParaExcel = true;
            this.Obs.HeaderText = "Obs";
            this.Obs.Name = "Obs";
            this.Obs.ReadOnly = true;
            this.Obs.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Obs.Width = 126;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "Data";
            this.colData.ExportarParaExcel = true;
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Width = 134;
            // 
            // valorTotalNegociacaoDataGridViewTextBoxColumn
            // 
            this.valorTotalNegociacaoDataGridViewTextBoxColumn.DataPropertyName = "ValorTotalNegociacao";
            this.valorTotalNegociacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTotalNegociacaoDataGridViewTextBoxColumn.HeaderText = "Total R$";
            this.valorTotalNegociacaoDataGridViewTextBoxColumn.Name = "valorTotalNegociacaoDataGridViewTextBoxColumn";
            this.valorTotalNegociacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalNegociacaoDataGridViewTextBoxColumn.Width = 96;
            // 
            // cmsOpcPreVenda
            // 
            this.cmsOpcPreVenda.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAtualizar,
            this.tsmMesclarNegociacoes});
            this.cmsOpcPreVenda.Name = "cmsOpcPreVenda";
            this.cmsOpcPreVenda.Size = new System.Drawing.Size(185, 98);
            // 
            // tsmiAtualizar
            // 
            this.tsmiAtualizar.Image = global::JalneRo.Properties.Resources.reload2;
            this.tsmiAtualizar.Name = "tsmiAtualizar";
            this.tsmiAtualizar.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmiAtualizar.Size = new System.Drawing.Size(184, 22);
            this.tsmiAtualizar.Text = "Atualizar";
            this.tsmiAtualizar.Click += new System.EventHandler(this.tsmiAtualizar_Click);
            // 
            // bdsNegociacoes
            // 
            this.bdsNegociacoes.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacao);
            this.bdsNegociacoes.SupportsSorting_User = true;
            // 
            // txtTicket
            // 
            this.txtTicket.AlwaysSelectAll_User = true;
            this.txtTicket.AutoState_User = true;
            this.txtTicket.BackColor = System.Drawing.SystemColors.Window;
            this.txtTicket.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacoes, "SenhaAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtTicket.EnabledAnteriorBusca = false;
            this.txtTicket.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTicket.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtTicket.Location = new System.Drawing.Point(12, 27);
            this.txtTicket.MaxLength = 18;
            this.txtTicket.Name = "txtTicket";
            this.txtTicket.Size = new System.Drawing.Size(124, 38);
            this.txtTicket.TabIndex = 0;
            this.txtTicket.Text = "0";
            this.txtTicket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTicket.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtTicket.ValorPadrao_User = "0";
            this.txtTicket.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTicket_KeyUp);
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCliente.AutoState_User = false;
            this.txtCliente.BackColor = System.Drawing.SystemColors.Control;
            this.txtCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacoes, "ClienteDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCliente.EnabledAnteriorBusca = false;
            this.txtCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(142, 27);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(559, 38);
            this.txtCliente.TabIndex = 3;
            this.txtCliente.TabStop = false;
            this.txtCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtCliente.ValorPadrao_User = "0";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.AutoState_User = true;
            this.btnOk.EnabledAnteriorBusca = false;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(704, 27);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(38, 37);
            this.btnOk.TabIndex = 4;
            this.btnOk.TabStop = false;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblProgresso
            // 
            this.lblProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblProgresso.AutoState_User = true;
            this.lblProgresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.lblProgresso.EnabledAnteriorBusca = false;
            this.lblProgresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgresso.Location = new System.Drawing.Point(22, 23);
            this.lblProgresso.Name = "lblProgresso";
            this.lblProgresso.Size = new System.Drawing.Size(213, 19);
            this.lblProgresso.TabIndex = 10;
            this.lblProgresso.Text = "Atualizando lista de pré-vendas";
            this.lblProgresso.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pcbProgresso
            // 
            this.pcbProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcbProgresso.BackColor = System.Drawing.Color.Transparent;
            this.pcbProgresso.Cursor = System.Windows.Forms.Cursors.Default;
            this.pcbProgresso.EnabledAnteriorBusca = false;
            this.pcbProgresso.Location = new System.Drawing.Point(240, 27);
            this.pcbProgresso.Name = "pcbProgresso";
            this.pcbProgresso.Size = new System.Drawing.Size(16, 11);
            this.pcbProgresso.TabIndex = 11;
            this.pcbProgresso.TabStop = false;
            this.pcbProgresso.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // pncProgresso
            // 
            this.pncProgresso.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pncProgresso.AutoState_User = true;
            this.pncProgresso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.pncProgresso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pncProgresso.Controls.Add(this.pcbProgresso);
            this.pncProgresso.Controls.Add(this.lblProgresso);
            this.pncProgresso.EnabledAnteriorBusca = false;
            this.pncProgresso.Location = new System.Drawing.Point(234, 209);
            this.pncProgresso.Name = "pncProgresso";
            this.pncProgresso.Size = new System.Drawing.Size(287, 67);
            this.pncProgresso.TabIndex = 12;
            this.pncProgresso.Visible = false;
            // 
            // labelPDV1
            // 
            this.labelPDV1.AutoSize = true;
            this.labelPDV1.AutoState_User = true;
            this.labelPDV1.BackColor = System.Drawing.Color.Transparent;
            this.labelPDV1.EnabledAnteriorBusca = false;
            this.labelPDV1.Location = new System.Drawing.Point(141, 11);
            this.labelPDV1.Name = "labelPDV1";
            this.labelPDV1.Size = new System.Drawing.Size(42, 13);
            this.labelPDV1.TabIndex = 2;
            this.labelPDV1.Text = "Cliente:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.AutoState_User = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.EnabledAnteriorBusca = false;
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "&Ticket:";
            // 
            // tsmMesclarNegociacoes
            // 
            this.tsmMesclarNegociacoes.Name = "tsmMesclarNegociacoes";
            this.tsmMesclarNegociacoes.Size = new System.Drawing.Size(184, 22);
            this.tsmMesclarNegociacoes.Text = "Mesclar negociações";
            this.tsmMesclarNegociacoes.Click += new System.EventHandler(this.tsmMesclarNegociacoes_Click);
            // 
            // FrmCaixaNegociacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(754, 416);
            this.Controls.Add(this.pncProgresso);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.labelPDV1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCliente);
            this.Controls.Add(this.txtTicket);
            this.Controls.Add(this.dtgNegociacoes);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(770, 455);
            this.Name = "FrmCaixaNegociacoes";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Pré-vendas Pendentes";
            this.VisibleChanged += new System.EventHandler(this.FrmCaixaNegociacoes_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNegociacoes)).EndInit();
            this.cmsOpcPreVenda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbProgresso)).EndInit();
            this.pncProgresso.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgNegociacoes;
        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacoes;
        private FenvoVex.Componentes.TextBoxDefault txtTicket;
        private Padroes.Componentes.PDV.LabelPDV label2;
        private FenvoVex.Componentes.TextBoxDefault txtCliente;
        private Padroes.Componentes.PDV.LabelPDV labelPDV1;
        private FenvoVex.Componentes.ButtonDefault btnOk;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEntradaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsOpcPreVenda;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmiAtualizar;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clienteDisplayClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Obs;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colData;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalNegociacaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.LabelDefault lblProgresso;
        private FenvoVex.Componentes.PictureBoxDefault pcbProgresso;
        private FenvoVex.Componentes.PanelDefault pncProgresso;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmMesclarNegociacoes;
    }
}
