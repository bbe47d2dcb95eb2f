namespace GarriLor.NFe.EventosNFe
{
    partial class FrmEventoNFe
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmbIndAceite = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEvento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblIndAceite = new FenvoVex.Componentes.LabelDefault();
            this.lblDataPrevEntrega = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpDataPrevEntrega = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtResponsavel = new FenvoVex.Componentes.TextBoxDefault();
            this.upDownSequencial = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dtpDataEvento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgItensEvento = new FenvoVex.Componentes.DataGridViewChange();
            this.nItemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vIbsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vCbsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vBcCredPresDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cCredPresDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.pCredPresIbsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vCredPresIbsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.pCredPresCbsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vCredPresCbsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.quantidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vIbsEstoqueDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vCbsEstoqueDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscBtnInAltDelEventos = new FenvoVex.Componentes.UserControlInAltDel();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlPrevisaoEntrega = new FenvoVex.Componentes.PanelDefault();
            this.pnlIndicadorAceite = new FenvoVex.Componentes.PanelDefault();
            this.tbcEvento = new FenvoVex.Componentes.TabControlDefault();
            this.tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            this.tbpItens = new FenvoVex.Componentes.TabPageDefault();
            this.ttpEventosNFe = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.pnlPrevisaoEntrega.SuspendLayout();
            this.pnlIndicadorAceite.SuspendLayout();
            this.tbcEvento.SuspendLayout();
            this.tbpGeral.SuspendLayout();
            this.tbpItens.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 251);
            this.pnlDefault.Size = new System.Drawing.Size(484, 30);
            // 
            // cmbIndAceite
            // 
            this.cmbIndAceite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIndAceite.AutoState_User = true;
            this.cmbIndAceite.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbIndAceite.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsEvento, "IndAceitacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIndAceite.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbIndAceite.EnabledAnteriorBusca = false;
            this.cmbIndAceite.FormattingEnabled = true;
            this.cmbIndAceite.Location = new System.Drawing.Point(94, 5);
            this.cmbIndAceite.Name = "cmbIndAceite";
            this.cmbIndAceite.ReadOnly_User = false;
            this.cmbIndAceite.Size = new System.Drawing.Size(107, 21);
            this.cmbIndAceite.TabIndex = 11;
            // 
            // bdsEvento
            // 
            this.bdsEvento.DataSource = typeof(GarriLor.NFe.EventosNFe.ClsEventoNFe);
            this.bdsEvento.SupportsSorting_User = true;
            // 
            // lblIndAceite
            // 
            this.lblIndAceite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIndAceite.AutoSize = true;
            this.lblIndAceite.AutoState_User = true;
            this.lblIndAceite.BackColor = System.Drawing.Color.Transparent;
            this.lblIndAceite.EnabledAnteriorBusca = false;
            this.lblIndAceite.Location = new System.Drawing.Point(27, 8);
            this.lblIndAceite.Name = "lblIndAceite";
            this.lblIndAceite.Size = new System.Drawing.Size(61, 13);
            this.lblIndAceite.TabIndex = 10;
            this.lblIndAceite.Text = "Ind. Aceite:";
            this.ttpEventosNFe.SetToolTip(this.lblIndAceite, "Indicação de aceite");
            // 
            // lblDataPrevEntrega
            // 
            this.lblDataPrevEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDataPrevEntrega.AutoSize = true;
            this.lblDataPrevEntrega.AutoState_User = true;
            this.lblDataPrevEntrega.BackColor = System.Drawing.Color.Transparent;
            this.lblDataPrevEntrega.EnabledAnteriorBusca = false;
            this.lblDataPrevEntrega.Location = new System.Drawing.Point(13, 8);
            this.lblDataPrevEntrega.Name = "lblDataPrevEntrega";
            this.lblDataPrevEntrega.Size = new System.Drawing.Size(75, 13);
            this.lblDataPrevEntrega.TabIndex = 8;
            this.lblDataPrevEntrega.Text = "Prev. Entrega:";
            this.ttpEventosNFe.SetToolTip(this.lblDataPrevEntrega, "Previsão de entrega");
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEvento, "TipoEventoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(97, 65);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(355, 115);
            this.txtDescricao.TabIndex = 7;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // dtpDataPrevEntrega
            // 
            this.dtpDataPrevEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtpDataPrevEntrega.AutoState_User = true;
            this.dtpDataPrevEntrega.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsEvento, "DPrevEntrega", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataPrevEntrega.EnabledAnteriorBusca = false;
            this.dtpDataPrevEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataPrevEntrega.Location = new System.Drawing.Point(94, 5);
            this.dtpDataPrevEntrega.Name = "dtpDataPrevEntrega";
            this.dtpDataPrevEntrega.Size = new System.Drawing.Size(140, 20);
            this.dtpDataPrevEntrega.TabIndex = 9;
            this.dtpDataPrevEntrega.Value = new System.DateTime(2026, 9, 18, 11, 42, 1, 877);
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.AutoState_User = true;
            this.txtResponsavel.BackColor = System.Drawing.SystemColors.Control;
            this.txtResponsavel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEvento, "TipoAutorDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtResponsavel.EnabledAnteriorBusca = false;
            this.txtResponsavel.Location = new System.Drawing.Point(97, 39);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.ReadOnly = true;
            this.txtResponsavel.Size = new System.Drawing.Size(140, 20);
            this.txtResponsavel.TabIndex = 5;
            this.txtResponsavel.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtResponsavel.ValorPadrao_User = "0";
            // 
            // upDownSequencial
            // 
            this.upDownSequencial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upDownSequencial.AutoState_User = true;
            this.upDownSequencial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEvento, "NumeroSequencial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.upDownSequencial.EnabledAnteriorBusca = false;
            this.upDownSequencial.Location = new System.Drawing.Point(401, 13);
            this.upDownSequencial.Name = "upDownSequencial";
            this.upDownSequencial.Size = new System.Drawing.Size(51, 20);
            this.upDownSequencial.TabIndex = 3;
            this.upDownSequencial.Text = "0";
            this.upDownSequencial.ValorPadrao_User = "0";
            this.upDownSequencial.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dtpDataEvento
            // 
            this.dtpDataEvento.AutoState_User = true;
            this.dtpDataEvento.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpDataEvento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsEvento, "Datahora", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpDataEvento.Enabled = false;
            this.dtpDataEvento.EnabledAnteriorBusca = false;
            this.dtpDataEvento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataEvento.Location = new System.Drawing.Point(97, 13);
            this.dtpDataEvento.Name = "dtpDataEvento";
            this.dtpDataEvento.Size = new System.Drawing.Size(140, 20);
            this.dtpDataEvento.TabIndex = 1;
            this.dtpDataEvento.Value = new System.DateTime(2026, 9, 11, 16, 40, 59, 584);
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(332, 15);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(63, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Sequencial:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(33, 68);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(58, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Descrição:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(19, 42);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(72, 13);
            this.labelDefault2.TabIndex = 4;
            this.labelDefault2.Text = "Responsável:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(6, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(84, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Data do evento:";
            // 
            // dtgItensEvento
            // 
            this.dtgItensEvento.AllowUserToAddRows = false;
            this.dtgItensEvento.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItensEvento.AllowUserToResizeRows = false;
            this.dtgItensEvento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItensEvento.AutoGenerateColumns = false;
            this.dtgItensEvento.AutoState_User = true;
            this.dtgItensEvento.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItensEvento.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItensEvento.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItensEvento.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItensEvento.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgItensEvento.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensEvento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nItemDataGridViewTextBoxColumn,
            this.vIbsDataGridViewTextBoxColumn,
            this.vCbsDataGridViewTextBoxColumn,
            this.vBcCredPresDataGridViewTextBoxColumn,
            this.cCredPresDataGridViewTextBoxColumn,
            this.pCredPresIbsDataGridViewTextBoxColumn,
            this.vCredPresIbsDataGridViewTextBoxColumn,
            this.pCredPresCbsDataGridViewTextBoxColumn,
            this.vCredPresCbsDataGridViewTextBoxColumn,
            this.quantidadeDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.vIbsEstoqueDataGridViewTextBoxColumn,
            this.vCbsEstoqueDataGridViewTextBoxColumn});
            this.dtgItensEvento.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItensEvento.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItensEvento.DataSource = this.bdsItens;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItensEvento.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgItensEvento.EnabledAnteriorBusca = false;
            this.dtgItensEvento.Location = new System.Drawing.Point(3, 6);
            this.dtgItensEvento.Name = "dtgItensEvento";
            this.dtgItensEvento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItensEvento.RowHeadersVisible = false;
            this.dtgItensEvento.RowHeadersWidth = 25;
            this.dtgItensEvento.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItensEvento.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItensEvento.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItensEvento.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItensEvento.Size = new System.Drawing.Size(458, 182);
            this.dtgItensEvento.StandardTab = true;
            this.dtgItensEvento.TabIndex = 0;
            this.dtgItensEvento.AddNewItem_User += new System.EventHandler(this.dtgItensEvento_AddNewItem_User);
            this.dtgItensEvento.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItensEvento_RowRemoving_User);
            this.dtgItensEvento.DoubleClick += new System.EventHandler(this.dtgItensEvento_DoubleClick);
            // 
            // nItemDataGridViewTextBoxColumn
            // 
            this.nItemDataGridViewTextBoxColumn.DataPropertyName = "NItem";
            this.nItemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nItemDataGridViewTextBoxColumn.HeaderText = "Nº item";
            this.nItemDataGridViewTextBoxColumn.Name = "nItemDataGridViewTextBoxColumn";
            this.nItemDataGridViewTextBoxColumn.ReadOnly = true;
            this.nItemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nItemDataGridViewTextBoxColumn.Width = 65;
            // 
            // vIbsDataGridViewTextBoxColumn
            // 
            this.vIbsDataGridViewTextBoxColumn.DataPropertyName = "VIbs";
            this.vIbsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vIbsDataGridViewTextBoxColumn.HeaderText = "IBS R$";
            this.vIbsDataGridViewTextBoxColumn.Name = "vIbsDataGridViewTextBoxColumn";
            this.vIbsDataGridViewTextBoxColumn.ReadOnly = true;
            this.vIbsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vIbsDataGridViewTextBoxColumn.Width = 66;
            // 
            // vCbsDataGridViewTextBoxColumn
            // 
            this.vCbsDataGridViewTextBoxColumn.DataPropertyName = "VCbs";
            this.vCbsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vCbsDataGridViewTextBoxColumn.HeaderText = "CBS R$";
            this.vCbsDataGridViewTextBoxColumn.Name = "vCbsDataGridViewTextBoxColumn";
            this.vCbsDataGridViewTextBoxColumn.ReadOnly = true;
            this.vCbsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vCbsDataGridViewTextBoxColumn.Width = 70;
            // 
            // vBcCredPresDataGridViewTextBoxColumn
            // 
            this.vBcCredPresDataGridViewTextBoxColumn.DataPropertyName = "VBcCredPres";
            this.vBcCredPresDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vBcCredPresDataGridViewTextBoxColumn.HeaderText = "BC Cred. Pres.";
            this.vBcCredPresDataGridViewTextBoxColumn.Name = "vBcCredPresDataGridViewTextBoxColumn";
            this.vBcCredPresDataGridViewTextBoxColumn.ReadOnly = true;
            this.vBcCredPresDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vBcCredPresDataGridViewTextBoxColumn.ToolTipText = "Valor do base de cálculo de crédito presumido";
            this.vBcCredPresDataGridViewTextBoxColumn.Width = 105;
            // 
            // cCredPresDataGridViewTextBoxColumn
            // 
            this.cCredPresDataGridViewTextBoxColumn.DataPropertyName = "CCredPres";
            this.cCredPresDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cCredPresDataGridViewTextBoxColumn.HeaderText = "Cód. Cred. Pres.";
            this.cCredPresDataGridViewTextBoxColumn.Name = "cCredPresDataGridViewTextBoxColumn";
            this.cCredPresDataGridViewTextBoxColumn.ReadOnly = true;
            this.cCredPresDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cCredPresDataGridViewTextBoxColumn.ToolTipText = "Código de Classificação do Crédito presumido, conforme tabela cCredPres (Anexo IV" +
    ")";
            this.cCredPresDataGridViewTextBoxColumn.Width = 110;
            // 
            // pCredPresIbsDataGridViewTextBoxColumn
            // 
            this.pCredPresIbsDataGridViewTextBoxColumn.DataPropertyName = "PCredPresIbs";
            this.pCredPresIbsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pCredPresIbsDataGridViewTextBoxColumn.HeaderText = "IBS %";
            this.pCredPresIbsDataGridViewTextBoxColumn.Name = "pCredPresIbsDataGridViewTextBoxColumn";
            this.pCredPresIbsDataGridViewTextBoxColumn.ReadOnly = true;
            this.pCredPresIbsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pCredPresIbsDataGridViewTextBoxColumn.Width = 60;
            // 
            // vCredPresIbsDataGridViewTextBoxColumn
            // 
            this.vCredPresIbsDataGridViewTextBoxColumn.DataPropertyName = "VCredPresIbs";
            this.vCredPresIbsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vCredPresIbsDataGridViewTextBoxColumn.HeaderText = "IBS R$";
            this.vCredPresIbsDataGridViewTextBoxColumn.Name = "vCredPresIbsDataGridViewTextBoxColumn";
            this.vCredPresIbsDataGridViewTextBoxColumn.ReadOnly = true;
            this.vCredPresIbsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vCredPresIbsDataGridViewTextBoxColumn.Width = 65;
            // 
            // pCredPresCbsDataGridViewTextBoxColumn
            // 
            this.pCredPresCbsDataGridViewTextBoxColumn.DataPropertyName = "PCredPresCbs";
            this.pCredPresCbsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.pCredPresCbsDataGridViewTextBoxColumn.HeaderText = "CBS %";
            this.pCredPresCbsDataGridViewTextBoxColumn.Name = "pCredPresCbsDataGridViewTextBoxColumn";
            this.pCredPresCbsDataGridViewTextBoxColumn.ReadOnly = true;
            this.pCredPresCbsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pCredPresCbsDataGridViewTextBoxColumn.Width = 65;
            // 
            // vCredPresCbsDataGridViewTextBoxColumn
            // 
            this.vCredPresCbsDataGridViewTextBoxColumn.DataPropertyName = "VCredPresCbs";
            this.vCredPresCbsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vCredPresCbsDataGridViewTextBoxColumn.HeaderText = "CBS R$";
            this.vCredPresCbsDataGridViewTextBoxColumn.Name = "vCredPresCbsDataGridViewTextBoxColumn";
            this.vCredPresCbsDataGridViewTextBoxColumn.ReadOnly = true;
            this.vCredPresCbsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vCredPresCbsDataGridViewTextBoxColumn.Width = 70;
            // 
            // quantidadeDataGridViewTextBoxColumn
            // 
            this.quantidadeDataGridViewTextBoxColumn.DataPropertyName = "Quantidade";
            this.quantidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.quantidadeDataGridViewTextBoxColumn.HeaderText = "Qtd.";
            this.quantidadeDataGridViewTextBoxColumn.Name = "quantidadeDataGridViewTextBoxColumn";
            this.quantidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.quantidadeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.quantidadeDataGridViewTextBoxColumn.Width = 52;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unidadeDataGridViewTextBoxColumn.Width = 45;
            // 
            // vIbsEstoqueDataGridViewTextBoxColumn
            // 
            this.vIbsEstoqueDataGridViewTextBoxColumn.DataPropertyName = "VIbsEstoque";
            this.vIbsEstoqueDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vIbsEstoqueDataGridViewTextBoxColumn.HeaderText = "IBS Estoque R$";
            this.vIbsEstoqueDataGridViewTextBoxColumn.Name = "vIbsEstoqueDataGridViewTextBoxColumn";
            this.vIbsEstoqueDataGridViewTextBoxColumn.ReadOnly = true;
            this.vIbsEstoqueDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vIbsEstoqueDataGridViewTextBoxColumn.Width = 110;
            // 
            // vCbsEstoqueDataGridViewTextBoxColumn
            // 
            this.vCbsEstoqueDataGridViewTextBoxColumn.DataPropertyName = "VCbsEstoque";
            this.vCbsEstoqueDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vCbsEstoqueDataGridViewTextBoxColumn.HeaderText = "CBS Estoque R$";
            this.vCbsEstoqueDataGridViewTextBoxColumn.Name = "vCbsEstoqueDataGridViewTextBoxColumn";
            this.vCbsEstoqueDataGridViewTextBoxColumn.ReadOnly = true;
            this.vCbsEstoqueDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vCbsEstoqueDataGridViewTextBoxColumn.Width = 110;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsEvento;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // uscBtnInAltDelEventos
            // 
            this.uscBtnInAltDelEventos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBtnInAltDelEventos.AutoState_User = true;
            this.uscBtnInAltDelEventos.BackColor = System.Drawing.Color.Transparent;
            this.uscBtnInAltDelEventos.EnabledAnteriorBusca = false;
            this.uscBtnInAltDelEventos.Location = new System.Drawing.Point(375, 192);
            this.uscBtnInAltDelEventos.Name = "uscBtnInAltDelEventos";
            this.uscBtnInAltDelEventos.Owner_User = this.dtgItensEvento;
            this.uscBtnInAltDelEventos.Size = new System.Drawing.Size(86, 24);
            this.uscBtnInAltDelEventos.TabIndex = 21;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.upDownSequencial);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.txtResponsavel);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.dtpDataEvento);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.pnlPrevisaoEntrega);
            this.groupBoxDefault1.Controls.Add(this.pnlIndicadorAceite);
            this.groupBoxDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(458, 213);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // pnlPrevisaoEntrega
            // 
            this.pnlPrevisaoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrevisaoEntrega.AutoState_User = true;
            this.pnlPrevisaoEntrega.BackColor = System.Drawing.Color.Transparent;
            this.pnlPrevisaoEntrega.Controls.Add(this.lblDataPrevEntrega);
            this.pnlPrevisaoEntrega.Controls.Add(this.dtpDataPrevEntrega);
            this.pnlPrevisaoEntrega.EnabledAnteriorBusca = false;
            this.pnlPrevisaoEntrega.Location = new System.Drawing.Point(3, 181);
            this.pnlPrevisaoEntrega.Name = "pnlPrevisaoEntrega";
            this.pnlPrevisaoEntrega.Size = new System.Drawing.Size(449, 30);
            this.pnlPrevisaoEntrega.TabIndex = 13;
            // 
            // pnlIndicadorAceite
            // 
            this.pnlIndicadorAceite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIndicadorAceite.AutoState_User = true;
            this.pnlIndicadorAceite.BackColor = System.Drawing.Color.Transparent;
            this.pnlIndicadorAceite.Controls.Add(this.cmbIndAceite);
            this.pnlIndicadorAceite.Controls.Add(this.lblIndAceite);
            this.pnlIndicadorAceite.EnabledAnteriorBusca = false;
            this.pnlIndicadorAceite.Location = new System.Drawing.Point(3, 181);
            this.pnlIndicadorAceite.Name = "pnlIndicadorAceite";
            this.pnlIndicadorAceite.Size = new System.Drawing.Size(449, 30);
            this.pnlIndicadorAceite.TabIndex = 12;
            // 
            // tbcEvento
            // 
            this.tbcEvento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcEvento.AutoState_User = true;
            this.tbcEvento.Controls.Add(this.tbpGeral);
            this.tbcEvento.Controls.Add(this.tbpItens);
            this.tbcEvento.EnabledAnteriorBusca = false;
            this.tbcEvento.Location = new System.Drawing.Point(6, 2);
            this.tbcEvento.Name = "tbcEvento";
            this.tbcEvento.SelectedIndex = 0;
            this.tbcEvento.Size = new System.Drawing.Size(472, 245);
            this.tbcEvento.TabIndex = 21;
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoState_User = true;
            this.tbpGeral.BackColor = System.Drawing.Color.Transparent;
            this.tbpGeral.Controls.Add(this.groupBoxDefault1);
            this.tbpGeral.EnabledAnteriorBusca = false;
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeral.Size = new System.Drawing.Size(464, 219);
            this.tbpGeral.TabIndex = 0;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // tbpItens
            // 
            this.tbpItens.AutoState_User = true;
            this.tbpItens.BackColor = System.Drawing.Color.Transparent;
            this.tbpItens.Controls.Add(this.uscBtnInAltDelEventos);
            this.tbpItens.Controls.Add(this.dtgItensEvento);
            this.tbpItens.EnabledAnteriorBusca = false;
            this.tbpItens.Location = new System.Drawing.Point(4, 22);
            this.tbpItens.Name = "tbpItens";
            this.tbpItens.Padding = new System.Windows.Forms.Padding(3);
            this.tbpItens.Size = new System.Drawing.Size(464, 219);
            this.tbpItens.TabIndex = 1;
            this.tbpItens.Text = "Itens";
            this.tbpItens.UseVisualStyleBackColor = true;
            // 
            // FrmEventoNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 281);
            this.Controls.Add(this.tbcEvento);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 320);
            this.Name = "FrmEventoNFe";
            this.Text = "Evento NF-e";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcEvento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.pnlPrevisaoEntrega.ResumeLayout(false);
            this.pnlPrevisaoEntrega.PerformLayout();
            this.pnlIndicadorAceite.ResumeLayout(false);
            this.pnlIndicadorAceite.PerformLayout();
            this.tbcEvento.ResumeLayout(false);
            this.tbpGeral.ResumeLayout(false);
            this.tbpItens.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsEvento;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtResponsavel;
        private FenvoVex.Componentes.DomainUpDownNumerico upDownSequencial;
        private FenvoVex.Componentes.DataGridViewChange dtgItensEvento;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.UserControlInAltDel uscBtnInAltDelEventos;
        private FenvoVex.Componentes.LabelDefault lblDataPrevEntrega;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataPrevEntrega;
        private FenvoVex.Componentes.ComboBoxDefault cmbIndAceite;
        private FenvoVex.Componentes.LabelDefault lblIndAceite;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TabControlDefault tbcEvento;
        private FenvoVex.Componentes.TabPageDefault tbpGeral;
        private FenvoVex.Componentes.TabPageDefault tbpItens;
        private FenvoVex.Componentes.ToolTipDefault ttpEventosNFe;
        private FenvoVex.Componentes.PanelDefault pnlPrevisaoEntrega;
        private FenvoVex.Componentes.PanelDefault pnlIndicadorAceite;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nItemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vIbsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vCbsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vBcCredPresDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cCredPresDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault pCredPresIbsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vCredPresIbsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault pCredPresCbsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vCredPresCbsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault quantidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault unidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vIbsEstoqueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vCbsEstoqueDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DateTimePickerDefault dtpDataEvento;
    }
}
