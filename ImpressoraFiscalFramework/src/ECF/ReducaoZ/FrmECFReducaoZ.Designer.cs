namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    partial class FrmECFReducaoZ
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
            this.grbDefault = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCRZ = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsReducaoZ = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCRO = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCOO = new FenvoVex.Componentes.TextBoxDefault();
            this.txtVendaBruta = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalizadorGeral = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.dtpDataMovimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.dgvTotaisParciais = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcumuladoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoLegenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTotaisParciais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsMeiosPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeFormaPagamentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.grbDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsReducaoZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotaisParciais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTotaisParciais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMeiosPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 349);
            this.pnlDefault.Size = new System.Drawing.Size(584, 30);
            // 
            // grbDefault
            // 
            this.grbDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbDefault.AutoState_User = true;
            this.grbDefault.Controls.Add(this.txtCRZ);
            this.grbDefault.Controls.Add(this.txtCRO);
            this.grbDefault.Controls.Add(this.txtCOO);
            this.grbDefault.Controls.Add(this.txtVendaBruta);
            this.grbDefault.Controls.Add(this.txtTotalizadorGeral);
            this.grbDefault.Controls.Add(this.labelDefault7);
            this.grbDefault.Controls.Add(this.dtpDataMovimento);
            this.grbDefault.Controls.Add(this.labelDefault5);
            this.grbDefault.Controls.Add(this.labelDefault4);
            this.grbDefault.Controls.Add(this.labelDefault3);
            this.grbDefault.Controls.Add(this.labelDefault2);
            this.grbDefault.Controls.Add(this.labelDefault1);
            this.grbDefault.EnabledAnteriorBusca = false;
            this.grbDefault.Location = new System.Drawing.Point(4, 3);
            this.grbDefault.Name = "grbDefault";
            this.grbDefault.Size = new System.Drawing.Size(576, 77);
            this.grbDefault.TabIndex = 0;
            this.grbDefault.TabStop = false;
            // 
            // txtCRZ
            // 
            this.txtCRZ.AutoState_User = true;
            this.txtCRZ.BackColor = System.Drawing.SystemColors.Window;
            this.txtCRZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReducaoZ, "Crz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCRZ.EnabledAnteriorBusca = false;
            this.txtCRZ.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SomenteNumeros;
            this.txtCRZ.Location = new System.Drawing.Point(258, 44);
            this.txtCRZ.MaxLength = 18;
            this.txtCRZ.Name = "txtCRZ";
            this.txtCRZ.Size = new System.Drawing.Size(100, 20);
            this.txtCRZ.TabIndex = 3;
            this.txtCRZ.Text = "0";
            this.txtCRZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCRZ.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Int;
            this.txtCRZ.ValorPadrao_User = "0";
            // 
            // bdsReducaoZ
            // 
            this.bdsReducaoZ.DataSource = typeof(ImpressoraFiscalFramework.ECF.ReducaoZ.ClsECFReducaoZ);
            this.bdsReducaoZ.SupportsSorting_User = true;
            // 
            // txtCRO
            // 
            this.txtCRO.AutoState_User = true;
            this.txtCRO.BackColor = System.Drawing.SystemColors.Window;
            this.txtCRO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReducaoZ, "Cro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCRO.EnabledAnteriorBusca = false;
            this.txtCRO.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SomenteNumeros;
            this.txtCRO.Location = new System.Drawing.Point(258, 18);
            this.txtCRO.MaxLength = 18;
            this.txtCRO.Name = "txtCRO";
            this.txtCRO.Size = new System.Drawing.Size(100, 20);
            this.txtCRO.TabIndex = 2;
            this.txtCRO.Text = "0";
            this.txtCRO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCRO.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Int;
            this.txtCRO.ValorPadrao_User = "0";
            // 
            // txtCOO
            // 
            this.txtCOO.AutoState_User = true;
            this.txtCOO.BackColor = System.Drawing.SystemColors.Window;
            this.txtCOO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReducaoZ, "Coo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCOO.EnabledAnteriorBusca = false;
            this.txtCOO.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SomenteNumeros;
            this.txtCOO.Location = new System.Drawing.Point(113, 45);
            this.txtCOO.MaxLength = 18;
            this.txtCOO.Name = "txtCOO";
            this.txtCOO.Size = new System.Drawing.Size(100, 20);
            this.txtCOO.TabIndex = 1;
            this.txtCOO.Text = "0";
            this.txtCOO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOO.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Int;
            this.txtCOO.ValorPadrao_User = "0";
            // 
            // txtVendaBruta
            // 
            this.txtVendaBruta.AutoState_User = true;
            this.txtVendaBruta.BackColor = System.Drawing.SystemColors.Window;
            this.txtVendaBruta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReducaoZ, "ValorVendaBruta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtVendaBruta.EnabledAnteriorBusca = false;
            this.txtVendaBruta.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtVendaBruta.Location = new System.Drawing.Point(460, 44);
            this.txtVendaBruta.Name = "txtVendaBruta";
            this.txtVendaBruta.Size = new System.Drawing.Size(100, 20);
            this.txtVendaBruta.TabIndex = 5;
            this.txtVendaBruta.Text = "0";
            this.txtVendaBruta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVendaBruta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtVendaBruta.ValorPadrao_User = "0";
            // 
            // txtTotalizadorGeral
            // 
            this.txtTotalizadorGeral.AutoState_User = true;
            this.txtTotalizadorGeral.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalizadorGeral.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsReducaoZ, "ValorGrandeTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtTotalizadorGeral.EnabledAnteriorBusca = false;
            this.txtTotalizadorGeral.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Indefinido;
            this.txtTotalizadorGeral.Location = new System.Drawing.Point(460, 18);
            this.txtTotalizadorGeral.Name = "txtTotalizadorGeral";
            this.txtTotalizadorGeral.Size = new System.Drawing.Size(100, 20);
            this.txtTotalizadorGeral.TabIndex = 4;
            this.txtTotalizadorGeral.Text = "0";
            this.txtTotalizadorGeral.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalizadorGeral.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtTotalizadorGeral.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(19, 21);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(88, 13);
            this.labelDefault7.TabIndex = 34;
            this.labelDefault7.Text = "Data Movimento:";
            // 
            // dtpDataMovimento
            // 
            this.dtpDataMovimento.AutoState_User = true;
            this.dtpDataMovimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsReducaoZ, "DataMovimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataMovimento.EnabledAnteriorBusca = false;
            this.dtpDataMovimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataMovimento.Location = new System.Drawing.Point(113, 19);
            this.dtpDataMovimento.Name = "dtpDataMovimento";
            this.dtpDataMovimento.Size = new System.Drawing.Size(100, 20);
            this.dtpDataMovimento.TabIndex = 0;
            this.dtpDataMovimento.Value = new System.DateTime(2013, 12, 31, 0, 0, 0, 0);
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(385, 47);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(69, 13);
            this.labelDefault5.TabIndex = 28;
            this.labelDefault5.Text = "Venda Bruta:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(364, 21);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(90, 13);
            this.labelDefault4.TabIndex = 27;
            this.labelDefault4.Text = "Totalizador Geral:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(220, 47);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(32, 13);
            this.labelDefault3.TabIndex = 26;
            this.labelDefault3.Text = "CRZ:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(219, 21);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(33, 13);
            this.labelDefault2.TabIndex = 25;
            this.labelDefault2.Text = "CRO:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(74, 48);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(33, 13);
            this.labelDefault1.TabIndex = 19;
            this.labelDefault1.Text = "COO:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(5, 83);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(112, 13);
            this.labelDefault8.TabIndex = 15;
            this.labelDefault8.Text = "Totalizadores parciais:";
            // 
            // dgvTotaisParciais
            // 
            this.dgvTotaisParciais.AllowUserToAddRows = false;
            this.dgvTotaisParciais.AllowUserToAlterStructOnReadOnly_User = false;
            this.dgvTotaisParciais.AllowUserToResizeRows = false;
            this.dgvTotaisParciais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTotaisParciais.AutoGenerateColumns = false;
            this.dgvTotaisParciais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvTotaisParciais.AutoState_User = false;
            this.dgvTotaisParciais.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvTotaisParciais.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTotaisParciais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTotaisParciais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTotaisParciais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.valorAcumuladoDataGridViewTextBoxColumn,
            this.CodigoLegenda});
            this.dgvTotaisParciais.DataSource = this.bdsTotaisParciais;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTotaisParciais.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTotaisParciais.EnabledAnteriorBusca = false;
            this.dgvTotaisParciais.Location = new System.Drawing.Point(4, 99);
            this.dgvTotaisParciais.Name = "dgvTotaisParciais";
            this.dgvTotaisParciais.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvTotaisParciais.RowHeadersWidth = 25;
            this.dgvTotaisParciais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTotaisParciais.Size = new System.Drawing.Size(387, 246);
            this.dgvTotaisParciais.StandardTab = true;
            this.dgvTotaisParciais.TabIndex = 1;
            this.dgvTotaisParciais.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvTotaisParciais_RowRemoving_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 65;
            // 
            // valorAcumuladoDataGridViewTextBoxColumn
            // 
            this.valorAcumuladoDataGridViewTextBoxColumn.DataPropertyName = "ValorAcumulado";
            this.valorAcumuladoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcumuladoDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorAcumuladoDataGridViewTextBoxColumn.Name = "valorAcumuladoDataGridViewTextBoxColumn";
            this.valorAcumuladoDataGridViewTextBoxColumn.Width = 73;
            // 
            // CodigoLegenda
            // 
            this.CodigoLegenda.DataPropertyName = "CodigoLegenda";
            this.CodigoLegenda.ExportarParaExcel = true;
            this.CodigoLegenda.HeaderText = "Legenda";
            this.CodigoLegenda.Name = "CodigoLegenda";
            this.CodigoLegenda.ReadOnly = true;
            this.CodigoLegenda.Width = 74;
            // 
            // bdsTotaisParciais
            // 
            this.bdsTotaisParciais.DataMember = "TotaisParciais";
            this.bdsTotaisParciais.DataSource = this.bdsReducaoZ;
            this.bdsTotaisParciais.SupportsSorting_User = true;
            // 
            // bdsMeiosPagamento
            // 
            this.bdsMeiosPagamento.DataMember = "MeiosPagamento";
            this.bdsMeiosPagamento.DataSource = this.bdsReducaoZ;
            this.bdsMeiosPagamento.SupportsSorting_User = true;
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dataGridViewChange1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChange1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewChange1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChange1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nomeFormaPagamentoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.dataGridViewChange1.DataSource = this.bdsMeiosPagamento;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(397, 99);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(183, 246);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 2;
            // 
            // nomeFormaPagamentoDataGridViewTextBoxColumn
            // 
            this.nomeFormaPagamentoDataGridViewTextBoxColumn.DataPropertyName = "NomeFormaPagamento";
            this.nomeFormaPagamentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeFormaPagamentoDataGridViewTextBoxColumn.HeaderText = "F. Pag.";
            this.nomeFormaPagamentoDataGridViewTextBoxColumn.Name = "nomeFormaPagamentoDataGridViewTextBoxColumn";
            this.nomeFormaPagamentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeFormaPagamentoDataGridViewTextBoxColumn.Width = 66;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor R$";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.Width = 73;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(396, 83);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(109, 13);
            this.labelDefault6.TabIndex = 36;
            this.labelDefault6.Text = "Meios de pagamento:";
            // 
            // FrmECFReducaoZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 379);
            this.Controls.Add(this.labelDefault6);
            this.Controls.Add(this.dataGridViewChange1);
            this.Controls.Add(this.grbDefault);
            this.Controls.Add(this.dgvTotaisParciais);
            this.Controls.Add(this.labelDefault8);
            this.MinimumSize = new System.Drawing.Size(600, 418);
            this.Name = "FrmECFReducaoZ";
            this.Text = "Redução Z";
            this.Controls.SetChildIndex(this.labelDefault8, 0);
            this.Controls.SetChildIndex(this.dgvTotaisParciais, 0);
            this.Controls.SetChildIndex(this.grbDefault, 0);
            this.Controls.SetChildIndex(this.dataGridViewChange1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault6, 0);
            this.grbDefault.ResumeLayout(false);
            this.grbDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsReducaoZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotaisParciais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTotaisParciais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMeiosPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault grbDefault;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewChange dgvTotaisParciais;
        private FenvoVex.Componentes.BindingSourceDefault bdsReducaoZ;
        private FenvoVex.Componentes.BindingSourceDefault bdsTotaisParciais;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtVendaBruta;
        private FenvoVex.Componentes.TextBoxDefault txtTotalizadorGeral;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.TextBoxDefault txtCRZ;
        private FenvoVex.Componentes.TextBoxDefault txtCRO;
        private FenvoVex.Componentes.TextBoxDefault txtCOO;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorAcumuladoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoLegenda;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataMovimento;
        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeFormaPagamentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.BindingSourceDefault bdsMeiosPagamento;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
    }
}
