namespace JalneRo.Comercial.Negociacao.ValePresente
{
    partial class FrmValePresente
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgValePresente = new FenvoVex.Componentes.DataGridViewChange();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.observacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsValePresente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtTotalValePresente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalVendido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalDevolucao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalPagamentos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalRecebimentos = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblTotal = new FenvoVex.Componentes.LabelDefault();
            this.gbxInserirValePresente = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.txtObservacao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.lblObservacao = new FenvoVex.Componentes.LabelDefault();
            this.lblValor = new FenvoVex.Componentes.LabelDefault();
            this.btnValePresente = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgValePresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsValePresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.gbxInserirValePresente.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 275);
            this.pnlDefault.Size = new System.Drawing.Size(506, 30);
            // 
            // dtgValePresente
            // 
            this.dtgValePresente.AllowUserToAddRows = false;
            this.dtgValePresente.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgValePresente.AllowUserToOrderColumns = true;
            this.dtgValePresente.AllowUserToResizeRows = false;
            this.dtgValePresente.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgValePresente.AutoGenerateColumns = false;
            this.dtgValePresente.AutoState_User = true;
            this.dtgValePresente.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgValePresente.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgValePresente.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgValePresente.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgValePresente.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgValePresente.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgValePresente.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.valorDataGridViewTextBoxColumn,
            this.observacaoDataGridViewTextBoxColumn});
            this.dtgValePresente.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgValePresente.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgValePresente.DataSource = this.bdsValePresente;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgValePresente.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgValePresente.EnabledAnteriorBusca = false;
            this.dtgValePresente.Location = new System.Drawing.Point(7, 64);
            this.dtgValePresente.Name = "dtgValePresente";
            this.dtgValePresente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgValePresente.RowHeadersVisible = false;
            this.dtgValePresente.RowHeadersWidth = 25;
            this.dtgValePresente.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgValePresente.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgValePresente.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgValePresente.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgValePresente.Size = new System.Drawing.Size(327, 207);
            this.dtgValePresente.StandardTab = true;
            this.dtgValePresente.TabIndex = 1;
            this.dtgValePresente.AddNewItem_User += new System.EventHandler(this.dtgValePresente_AddNewItem_User);
            this.dtgValePresente.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgValePresente_RowRemoved_User);
            this.dtgValePresente.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgValePresente_RowRemoving_User);
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // observacaoDataGridViewTextBoxColumn
            // 
            this.observacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.observacaoDataGridViewTextBoxColumn.DataPropertyName = "Observacao";
            this.observacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.observacaoDataGridViewTextBoxColumn.HeaderText = "Observação";
            this.observacaoDataGridViewTextBoxColumn.Name = "observacaoDataGridViewTextBoxColumn";
            this.observacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.observacaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsValePresente
            // 
            this.bdsValePresente.DataMember = "ValesPresente";
            this.bdsValePresente.DataSource = this.bdsNegociacao;
            this.bdsValePresente.SupportsSorting_User = true;
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoFull);
            this.bdsNegociacao.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.txtTotalValePresente);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.txtTotalVendido);
            this.groupBoxDefault2.Controls.Add(this.txtTotalDevolucao);
            this.groupBoxDefault2.Controls.Add(this.txtTotalPagamentos);
            this.groupBoxDefault2.Controls.Add(this.txtTotalRecebimentos);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(340, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(159, 194);
            this.groupBoxDefault2.TabIndex = 19;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Totais R$:";
            // 
            // txtTotalValePresente
            // 
            this.txtTotalValePresente.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalValePresente.AutoState_User = true;
            this.txtTotalValePresente.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalValePresente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalValesPresente", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalValePresente.EnabledAnteriorBusca = false;
            this.txtTotalValePresente.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalValePresente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CaixaAlta;
            this.txtTotalValePresente.Location = new System.Drawing.Point(88, 89);
            this.txtTotalValePresente.Name = "txtTotalValePresente";
            this.txtTotalValePresente.ReadOnly = true;
            this.txtTotalValePresente.Size = new System.Drawing.Size(64, 20);
            this.txtTotalValePresente.TabIndex = 2;
            this.txtTotalValePresente.TabStop = false;
            this.txtTotalValePresente.Text = "0";
            this.txtTotalValePresente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalValePresente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorQuantidadeEstoque;
            this.txtTotalValePresente.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 92);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(75, 13);
            this.labelDefault1.TabIndex = 6;
            this.labelDefault1.Text = "Vale presente:";
            // 
            // txtTotalVendido
            // 
            this.txtTotalVendido.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalVendido.AutoState_User = true;
            this.txtTotalVendido.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalVendido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalVenda", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalVendido.EnabledAnteriorBusca = false;
            this.txtTotalVendido.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalVendido.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CaixaAlta;
            this.txtTotalVendido.Location = new System.Drawing.Point(88, 37);
            this.txtTotalVendido.Name = "txtTotalVendido";
            this.txtTotalVendido.ReadOnly = true;
            this.txtTotalVendido.Size = new System.Drawing.Size(64, 20);
            this.txtTotalVendido.TabIndex = 0;
            this.txtTotalVendido.TabStop = false;
            this.txtTotalVendido.Text = "0";
            this.txtTotalVendido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalVendido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorQuantidadeEstoque;
            this.txtTotalVendido.ValorPadrao_User = "0";
            // 
            // txtTotalDevolucao
            // 
            this.txtTotalDevolucao.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalDevolucao.AutoState_User = true;
            this.txtTotalDevolucao.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalDevolucao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalDevolucao", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalDevolucao.EnabledAnteriorBusca = false;
            this.txtTotalDevolucao.ForeColor = System.Drawing.Color.Red;
            this.txtTotalDevolucao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CaixaAlta;
            this.txtTotalDevolucao.Location = new System.Drawing.Point(88, 141);
            this.txtTotalDevolucao.Name = "txtTotalDevolucao";
            this.txtTotalDevolucao.ReadOnly = true;
            this.txtTotalDevolucao.Size = new System.Drawing.Size(64, 20);
            this.txtTotalDevolucao.TabIndex = 4;
            this.txtTotalDevolucao.TabStop = false;
            this.txtTotalDevolucao.Text = "0";
            this.txtTotalDevolucao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalDevolucao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorQuantidadeEstoque;
            this.txtTotalDevolucao.ValorPadrao_User = "0";
            // 
            // txtTotalPagamentos
            // 
            this.txtTotalPagamentos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalPagamentos.AutoState_User = true;
            this.txtTotalPagamentos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalPagamentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalPagamentos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalPagamentos.EnabledAnteriorBusca = false;
            this.txtTotalPagamentos.ForeColor = System.Drawing.Color.Red;
            this.txtTotalPagamentos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CaixaAlta;
            this.txtTotalPagamentos.Location = new System.Drawing.Point(88, 115);
            this.txtTotalPagamentos.Name = "txtTotalPagamentos";
            this.txtTotalPagamentos.ReadOnly = true;
            this.txtTotalPagamentos.Size = new System.Drawing.Size(64, 20);
            this.txtTotalPagamentos.TabIndex = 3;
            this.txtTotalPagamentos.TabStop = false;
            this.txtTotalPagamentos.Text = "0";
            this.txtTotalPagamentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalPagamentos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorQuantidadeEstoque;
            this.txtTotalPagamentos.ValorPadrao_User = "0";
            // 
            // txtTotalRecebimentos
            // 
            this.txtTotalRecebimentos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTotalRecebimentos.AutoState_User = true;
            this.txtTotalRecebimentos.BackColor = System.Drawing.SystemColors.Control;
            this.txtTotalRecebimentos.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalRecebimentos", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtTotalRecebimentos.EnabledAnteriorBusca = false;
            this.txtTotalRecebimentos.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalRecebimentos.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CaixaAlta;
            this.txtTotalRecebimentos.Location = new System.Drawing.Point(88, 63);
            this.txtTotalRecebimentos.Name = "txtTotalRecebimentos";
            this.txtTotalRecebimentos.ReadOnly = true;
            this.txtTotalRecebimentos.Size = new System.Drawing.Size(64, 20);
            this.txtTotalRecebimentos.TabIndex = 1;
            this.txtTotalRecebimentos.TabStop = false;
            this.txtTotalRecebimentos.Text = "0";
            this.txtTotalRecebimentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalRecebimentos.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorQuantidadeEstoque;
            this.txtTotalRecebimentos.ValorPadrao_User = "0";
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(16, 118);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(69, 13);
            this.labelDefault10.TabIndex = 4;
            this.labelDefault10.Text = "Pagamentos:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(7, 66);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(78, 13);
            this.labelDefault6.TabIndex = 4;
            this.labelDefault6.Text = "Recebimentos:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(23, 144);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(62, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Devolução:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(44, 40);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(41, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Venda:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.lblTotal);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(340, 203);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(159, 68);
            this.groupBoxDefault1.TabIndex = 20;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Total R$:";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoState_User = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNegociacao, "ValorTotalNegociacao", true, System.Windows.Forms.DataSourceUpdateMode.Never, "0", "N2"));
            this.lblTotal.EnabledAnteriorBusca = false;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(6, 13);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(147, 49);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.Text = "0,00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxInserirValePresente
            // 
            this.gbxInserirValePresente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInserirValePresente.AutoState_User = true;
            this.gbxInserirValePresente.Controls.Add(this.btnInserir);
            this.gbxInserirValePresente.Controls.Add(this.txtObservacao);
            this.gbxInserirValePresente.Controls.Add(this.txtValor);
            this.gbxInserirValePresente.Controls.Add(this.lblObservacao);
            this.gbxInserirValePresente.Controls.Add(this.lblValor);
            this.gbxInserirValePresente.EnabledAnteriorBusca = false;
            this.gbxInserirValePresente.Location = new System.Drawing.Point(7, 3);
            this.gbxInserirValePresente.Name = "gbxInserirValePresente";
            this.gbxInserirValePresente.Size = new System.Drawing.Size(327, 57);
            this.gbxInserirValePresente.TabIndex = 0;
            this.gbxInserirValePresente.TabStop = false;
            this.gbxInserirValePresente.Text = "Inserir vale presente:";
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = true;
            this.btnInserir.EnabledAnteriorBusca = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(262, 28);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(59, 23);
            this.btnInserir.TabIndex = 2;
            this.btnInserir.Text = "Inserir";
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // txtObservacao
            // 
            this.txtObservacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacao.AutoState_User = true;
            this.txtObservacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtObservacao.EnabledAnteriorBusca = false;
            this.txtObservacao.Location = new System.Drawing.Point(79, 29);
            this.txtObservacao.Name = "txtObservacao";
            this.txtObservacao.Size = new System.Drawing.Size(177, 20);
            this.txtObservacao.TabIndex = 1;
            this.txtObservacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Default;
            this.txtObservacao.ValorPadrao_User = "0";
            this.txtObservacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtObservacao_KeyDown);
            // 
            // txtValor
            // 
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.CaixaAlta;
            this.txtValor.Location = new System.Drawing.Point(9, 29);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(64, 20);
            this.txtValor.TabIndex = 0;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorQuantidadeEstoque;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // lblObservacao
            // 
            this.lblObservacao.AutoSize = true;
            this.lblObservacao.AutoState_User = true;
            this.lblObservacao.BackColor = System.Drawing.Color.Transparent;
            this.lblObservacao.EnabledAnteriorBusca = false;
            this.lblObservacao.Location = new System.Drawing.Point(76, 13);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(68, 13);
            this.lblObservacao.TabIndex = 1;
            this.lblObservacao.Text = "Observação:";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.AutoState_User = true;
            this.lblValor.BackColor = System.Drawing.Color.Transparent;
            this.lblValor.EnabledAnteriorBusca = false;
            this.lblValor.Location = new System.Drawing.Point(6, 13);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(51, 13);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Valor R$:";
            // 
            // btnValePresente
            // 
            this.btnValePresente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnValePresente.AutoState_User = true;
            this.btnValePresente.EnabledAnteriorBusca = false;
            this.btnValePresente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValePresente.Location = new System.Drawing.Point(7, 278);
            this.btnValePresente.Name = "btnValePresente";
            this.btnValePresente.Size = new System.Drawing.Size(159, 23);
            this.btnValePresente.TabIndex = 22;
            this.btnValePresente.Text = "&Usar vale presente";
            this.btnValePresente.UseVisualStyleBackColor = true;
            this.btnValePresente.Click += new System.EventHandler(this.btnValePresente_Click);
            // 
            // FrmValePresente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 305);
            this.Controls.Add(this.btnValePresente);
            this.Controls.Add(this.dtgValePresente);
            this.Controls.Add(this.gbxInserirValePresente);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(522, 344);
            this.Name = "FrmValePresente";
            this.RightToLeftLayout = true;
            this.Text = "Vale Presente";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.gbxInserirValePresente, 0);
            this.Controls.SetChildIndex(this.dtgValePresente, 0);
            this.Controls.SetChildIndex(this.btnValePresente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgValePresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsValePresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.gbxInserirValePresente.ResumeLayout(false);
            this.gbxInserirValePresente.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.DataGridViewChange dtgValePresente;
        private FenvoVex.Componentes.BindingSourceDefault bdsValePresente;
        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacao;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtTotalValePresente;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtTotalVendido;
        private FenvoVex.Componentes.TextBoxDefault txtTotalDevolucao;
        private FenvoVex.Componentes.TextBoxDefault txtTotalPagamentos;
        private FenvoVex.Componentes.TextBoxDefault txtTotalRecebimentos;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault lblTotal;
        private FenvoVex.Componentes.GroupBoxDefault gbxInserirValePresente;
        private FenvoVex.Componentes.TextBoxDefault txtObservacao;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault lblObservacao;
        private FenvoVex.Componentes.LabelDefault lblValor;
        private FenvoVex.Componentes.ButtonDefault btnInserir;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault observacaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ButtonDefault btnValePresente;
    }
}
