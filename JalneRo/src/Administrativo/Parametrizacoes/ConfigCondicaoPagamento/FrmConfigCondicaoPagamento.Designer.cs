namespace JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento
{
    partial class FrmConfigCondicaoPagamento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.BindingSourceDefault bdsCondicaoPagamento;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtCodido;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.DomainUpDownNumerico dudQuantidadeParcelas;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.CheckBoxDefault chkPossuiEntrada;
        private FenvoVex.Componentes.DataGridViewChange dtgFormasPagamentos;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.BindingSourceDefault bdsFormasPagamento;
        private FrmConfigCondicaoPagamentoBusca frmCondicaoPagamentoBusca;
        private FenvoVex.Componentes.LinkLabelDefault lnkAtalhosFormasPagamento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault EntradaOuParcelaDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault formaPagamentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault PodeAlterar;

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
            this.bdsCondicaoPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCodido = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lnkAtalhosFormasPagamento = new FenvoVex.Componentes.LinkLabelDefault();
            this.dtgFormasPagamentos = new FenvoVex.Componentes.DataGridViewChange();
            this.EntradaOuParcelaDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.formaPagamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PodeAlterar = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.bdsFormasPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.dudQuantidadeParcelas = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.chkPossuiEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.frmCondicaoPagamentoBusca = new FrmConfigCondicaoPagamentoBusca();
            this.rdbPrimeiraParcelaFixa = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPrimeiraParcelaDias = new FenvoVex.Componentes.RadioButtonDefault();
            this.dtpDataPrimeiraParcelaFixa = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dudNumeroDias = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondicaoPagamento)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFormasPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 341);
            this.pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // bdsCondicaoPagamento
            // 
            this.bdsCondicaoPagamento.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento.ClsConfigCondicaoPagamento);
            this.bdsCondicaoPagamento.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkInativo);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.txtCodido);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, -2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(466, 54);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCondicaoPagamento, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(402, 22);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 4;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = false;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.CampoObrigatorio = true;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondicaoPagamento, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(183, 20);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(213, 20);
            this.txtDescricao.TabIndex = 3;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // txtCodido
            // 
            this.txtCodido.AutoState_User = false;
            this.txtCodido.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondicaoPagamento, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodido.EnabledAnteriorBusca = false;
            this.txtCodido.Location = new System.Drawing.Point(57, 20);
            this.txtCodido.Name = "txtCodido";
            this.txtCodido.ReadOnly = true;
            this.txtCodido.Size = new System.Drawing.Size(56, 20);
            this.txtCodido.TabIndex = 1;
            this.txtCodido.TabStop = false;
            this.txtCodido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.AlfaNumerico;
            this.txtCodido.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(119, 24);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 24);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.lnkAtalhosFormasPagamento);
            this.groupBoxDefault2.Controls.Add(this.dtgFormasPagamentos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 111);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(466, 224);
            this.groupBoxDefault2.TabIndex = 3;
            this.groupBoxDefault2.TabStop = false;
            // 
            // lnkAtalhosFormasPagamento
            // 
            this.lnkAtalhosFormasPagamento.ActiveLinkColor = System.Drawing.Color.Black;
            this.lnkAtalhosFormasPagamento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkAtalhosFormasPagamento.AutoState_User = true;
            this.lnkAtalhosFormasPagamento.BackColor = System.Drawing.Color.Transparent;
            this.lnkAtalhosFormasPagamento.DesabilitarLinkColorPadrao_User = true;
            this.lnkAtalhosFormasPagamento.EnabledAnteriorBusca = false;
            this.lnkAtalhosFormasPagamento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAtalhosFormasPagamento.ForeColor = System.Drawing.Color.Black;
            this.lnkAtalhosFormasPagamento.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkAtalhosFormasPagamento.LinkColor = System.Drawing.Color.Black;
            this.lnkAtalhosFormasPagamento.Location = new System.Drawing.Point(6, 203);
            this.lnkAtalhosFormasPagamento.Name = "lnkAtalhosFormasPagamento";
            this.lnkAtalhosFormasPagamento.Size = new System.Drawing.Size(454, 15);
            this.lnkAtalhosFormasPagamento.TabIndex = 107;
            this.lnkAtalhosFormasPagamento.TabStop = true;
            this.lnkAtalhosFormasPagamento.Text = "C - Cartão   H - Cheque   B - Boleto   N - Crediário   D - Dinheiro   P - Pix";
            this.lnkAtalhosFormasPagamento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkAtalhosFormasPagamento.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAtalhosFormasPagamento_LinkClicked);
            // 
            // dtgFormasPagamentos
            // 
            this.dtgFormasPagamentos.AllowUserToAddRows = false;
            this.dtgFormasPagamentos.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgFormasPagamentos.AllowUserToDeleteRows = false;
            this.dtgFormasPagamentos.AllowUserToResizeRows = false;
            this.dtgFormasPagamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgFormasPagamentos.AutoGenerateColumns = false;
            this.dtgFormasPagamentos.AutoState_User = true;
            this.dtgFormasPagamentos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgFormasPagamentos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgFormasPagamentos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFormasPagamentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgFormasPagamentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFormasPagamentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EntradaOuParcelaDisplay,
            this.formaPagamentoDataGridViewTextBoxColumn,
            this.PodeAlterar});
            this.dtgFormasPagamentos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgFormasPagamentos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgFormasPagamentos.DataSource = this.bdsFormasPagamento;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFormasPagamentos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgFormasPagamentos.EnabledAnteriorBusca = false;
            this.dtgFormasPagamentos.Location = new System.Drawing.Point(6, 14);
            this.dtgFormasPagamentos.Name = "dtgFormasPagamentos";
            this.dtgFormasPagamentos.ReadOnly = true;
            this.dtgFormasPagamentos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgFormasPagamentos.RowHeadersVisible = false;
            this.dtgFormasPagamentos.RowHeadersWidth = 25;
            this.dtgFormasPagamentos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgFormasPagamentos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgFormasPagamentos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgFormasPagamentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgFormasPagamentos.Size = new System.Drawing.Size(454, 185);
            this.dtgFormasPagamentos.StandardTab = true;
            this.dtgFormasPagamentos.TabIndex = 0;
            this.dtgFormasPagamentos.TrataEventosCheckBoxCell_User = true;
            // 
            // EntradaOuParcelaDisplay
            // 
            this.EntradaOuParcelaDisplay.DataPropertyName = "EntradaOuParcelaDisplay";
            this.EntradaOuParcelaDisplay.ExportarParaExcel = true;
            this.EntradaOuParcelaDisplay.HeaderText = "Tipo";
            this.EntradaOuParcelaDisplay.Name = "EntradaOuParcelaDisplay";
            this.EntradaOuParcelaDisplay.ReadOnly = true;
            this.EntradaOuParcelaDisplay.Width = 70;
            // 
            // formaPagamentoDataGridViewTextBoxColumn
            // 
            this.formaPagamentoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.formaPagamentoDataGridViewTextBoxColumn.DataPropertyName = "FormaPagamentoDisplay";
            this.formaPagamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.formaPagamentoDataGridViewTextBoxColumn.HeaderText = "Forma de pagamento";
            this.formaPagamentoDataGridViewTextBoxColumn.Name = "formaPagamentoDataGridViewTextBoxColumn";
            this.formaPagamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.formaPagamentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PodeAlterar
            // 
            this.PodeAlterar.DataPropertyName = "PodeAlterar";
            this.PodeAlterar.ExportarParaExcel = true;
            this.PodeAlterar.HeaderText = "Pode Alterar";
            this.PodeAlterar.Name = "PodeAlterar";
            this.PodeAlterar.ReadOnly = true;
            this.PodeAlterar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PodeAlterar.Width = 90;
            // 
            // bdsFormasPagamento
            // 
            this.bdsFormasPagamento.DataMember = "FormasPagamento";
            this.bdsFormasPagamento.DataSource = this.bdsCondicaoPagamento;
            this.bdsFormasPagamento.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(148, 24);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(53, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "parcela(s)";
            // 
            // dudQuantidadeParcelas
            // 
            this.dudQuantidadeParcelas.AutoState_User = true;
            this.dudQuantidadeParcelas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondicaoPagamento, "NumeroParcelas", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudQuantidadeParcelas.EnabledAnteriorBusca = false;
            this.dudQuantidadeParcelas.Location = new System.Drawing.Point(93, 20);
            this.dudQuantidadeParcelas.Name = "dudQuantidadeParcelas";
            this.dudQuantidadeParcelas.ReadOnly = true;
            this.dudQuantidadeParcelas.Size = new System.Drawing.Size(49, 20);
            this.dudQuantidadeParcelas.TabIndex = 2;
            this.dudQuantidadeParcelas.Text = "0";
            this.dudQuantidadeParcelas.ValorPadrao_User = "0";
            this.dudQuantidadeParcelas.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dudQuantidadeParcelas.SelectedItemChanged += new System.EventHandler(this.dudQuantidadeParcelas_SelectedItemChanged);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(74, 24);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(13, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "+";
            // 
            // chkPossuiEntrada
            // 
            this.chkPossuiEntrada.AutoSize = true;
            this.chkPossuiEntrada.AutoState_User = true;
            this.chkPossuiEntrada.BackColor = System.Drawing.Color.Transparent;
            this.chkPossuiEntrada.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCondicaoPagamento, "PossuiEntrada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkPossuiEntrada.EnabledAnteriorBusca = false;
            this.chkPossuiEntrada.Location = new System.Drawing.Point(5, 22);
            this.chkPossuiEntrada.Name = "chkPossuiEntrada";
            this.chkPossuiEntrada.Size = new System.Drawing.Size(63, 17);
            this.chkPossuiEntrada.TabIndex = 0;
            this.chkPossuiEntrada.Text = "Entrada";
            this.chkPossuiEntrada.UseVisualStyleBackColor = false;
            this.chkPossuiEntrada.CheckedChanged += new System.EventHandler(this.chkPossuiEntrada_CheckedChanged);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.labelDefault4);
            this.groupBoxDefault3.Controls.Add(this.dudQuantidadeParcelas);
            this.groupBoxDefault3.Controls.Add(this.labelDefault3);
            this.groupBoxDefault3.Controls.Add(this.chkPossuiEntrada);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(4, 58);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(203, 47);
            this.groupBoxDefault3.TabIndex = 1;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Opções de pagamento";
            // 
            // frmCondicaoPagamentoBusca
            // 
            this.frmCondicaoPagamentoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCondicaoPagamentoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCondicaoPagamentoBusca.ClientSize = new System.Drawing.Size(514, 371);
            this.frmCondicaoPagamentoBusca.FrmModeloBusca = null;
            this.frmCondicaoPagamentoBusca.FrmOwner = this;
            this.frmCondicaoPagamentoBusca.HelpKeyword_User = null;
            this.frmCondicaoPagamentoBusca.KeyPreview = true;
            this.frmCondicaoPagamentoBusca.Location = new System.Drawing.Point(418, 159);
            this.frmCondicaoPagamentoBusca.MinimumSize = new System.Drawing.Size(530, 410);
            this.frmCondicaoPagamentoBusca.Name = "frmCondicaoPagamentoBusca";
            this.frmCondicaoPagamentoBusca.ShowIcon = false;
            this.frmCondicaoPagamentoBusca.ShowInTaskbar = false;
            this.frmCondicaoPagamentoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCondicaoPagamentoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCondicaoPagamentoBusca.Text = "Buscar Condição de Pagamento";
            this.frmCondicaoPagamentoBusca.Visible = false;
            this.frmCondicaoPagamentoBusca.btnInAltClick_user += new System.EventHandler(this.frmCondicaoPagamentoBusca_btnInAltClick_user);
            // 
            // rdbPrimeiraParcelaFixa
            // 
            this.rdbPrimeiraParcelaFixa.AutoSize = true;
            this.rdbPrimeiraParcelaFixa.AutoState_User = true;
            this.rdbPrimeiraParcelaFixa.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrimeiraParcelaFixa.EnabledAnteriorBusca = false;
            this.rdbPrimeiraParcelaFixa.Location = new System.Drawing.Point(121, 21);
            this.rdbPrimeiraParcelaFixa.Name = "rdbPrimeiraParcelaFixa";
            this.rdbPrimeiraParcelaFixa.Size = new System.Drawing.Size(47, 17);
            this.rdbPrimeiraParcelaFixa.TabIndex = 2;
            this.rdbPrimeiraParcelaFixa.TabStop = true;
            this.rdbPrimeiraParcelaFixa.Text = "Fixa:";
            this.rdbPrimeiraParcelaFixa.UseVisualStyleBackColor = false;
            // 
            // rdbPrimeiraParcelaDias
            // 
            this.rdbPrimeiraParcelaDias.AutoSize = true;
            this.rdbPrimeiraParcelaDias.AutoState_User = true;
            this.rdbPrimeiraParcelaDias.BackColor = System.Drawing.Color.Transparent;
            this.rdbPrimeiraParcelaDias.EnabledAnteriorBusca = false;
            this.rdbPrimeiraParcelaDias.Location = new System.Drawing.Point(6, 21);
            this.rdbPrimeiraParcelaDias.Name = "rdbPrimeiraParcelaDias";
            this.rdbPrimeiraParcelaDias.Size = new System.Drawing.Size(49, 17);
            this.rdbPrimeiraParcelaDias.TabIndex = 1;
            this.rdbPrimeiraParcelaDias.TabStop = true;
            this.rdbPrimeiraParcelaDias.Text = "Dias:";
            this.rdbPrimeiraParcelaDias.UseVisualStyleBackColor = false;
            this.rdbPrimeiraParcelaDias.CheckedChanged += new System.EventHandler(this.rdbPrimeiraParcelaDias_CheckedChanged);
            // 
            // dtpDataPrimeiraParcelaFixa
            // 
            this.dtpDataPrimeiraParcelaFixa.AutoState_User = true;
            this.dtpDataPrimeiraParcelaFixa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondicaoPagamento, "DataPrimeiraParcelaFixa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataPrimeiraParcelaFixa.EnabledAnteriorBusca = false;
            this.dtpDataPrimeiraParcelaFixa.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataPrimeiraParcelaFixa.Location = new System.Drawing.Point(166, 20);
            this.dtpDataPrimeiraParcelaFixa.Name = "dtpDataPrimeiraParcelaFixa";
            this.dtpDataPrimeiraParcelaFixa.Size = new System.Drawing.Size(83, 20);
            this.dtpDataPrimeiraParcelaFixa.TabIndex = 4;
            this.dtpDataPrimeiraParcelaFixa.Value = new System.DateTime(2017, 9, 29, 17, 32, 0, 0);
            // 
            // dudNumeroDias
            // 
            this.dudNumeroDias.AutoState_User = true;
            this.dudNumeroDias.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondicaoPagamento, "DiasPrimeiraParcela", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dudNumeroDias.EnabledAnteriorBusca = false;
            this.dudNumeroDias.Location = new System.Drawing.Point(58, 20);
            this.dudNumeroDias.Name = "dudNumeroDias";
            this.dudNumeroDias.ReadOnly = true;
            this.dudNumeroDias.Size = new System.Drawing.Size(43, 20);
            this.dudNumeroDias.TabIndex = 3;
            this.dudNumeroDias.Text = "30";
            this.dudNumeroDias.ValorPadrao_User = "0";
            this.dudNumeroDias.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(-57, 32);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(0, 13);
            this.labelDefault5.TabIndex = 18;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.groupBoxDefault4);
            this.groupBoxDefault5.Controls.Add(this.dtpDataPrimeiraParcelaFixa);
            this.groupBoxDefault5.Controls.Add(this.rdbPrimeiraParcelaFixa);
            this.groupBoxDefault5.Controls.Add(this.labelDefault5);
            this.groupBoxDefault5.Controls.Add(this.rdbPrimeiraParcelaDias);
            this.groupBoxDefault5.Controls.Add(this.dudNumeroDias);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(213, 58);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(257, 47);
            this.groupBoxDefault5.TabIndex = 2;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Primeira parcela para:";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(112, 12);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(2, 30);
            this.groupBoxDefault4.TabIndex = 19;
            this.groupBoxDefault4.TabStop = false;
            // 
            // FrmConfigCondicaoPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsCondicaoPagamento;
            this.ClientSize = new System.Drawing.Size(474, 371);
            this.Controls.Add(this.groupBoxDefault5);
            this.Controls.Add(this.groupBoxDefault3);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmCondicaoPagamentoBusca;
            this.MinimumSize = new System.Drawing.Size(490, 410);
            this.Name = "FrmConfigCondicaoPagamento";
            this.Text = "Condição de Pagamento";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault3, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondicaoPagamento)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFormasPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.RadioButtonDefault rdbPrimeiraParcelaFixa;
        private FenvoVex.Componentes.RadioButtonDefault rdbPrimeiraParcelaDias;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataPrimeiraParcelaFixa;
        private FenvoVex.Componentes.DomainUpDownNumerico dudNumeroDias;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
    }
}
