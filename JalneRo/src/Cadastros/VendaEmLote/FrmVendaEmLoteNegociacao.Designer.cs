namespace JalneRo.Cadastros.VendaEmLote
{
    partial class FrmVendaEmLoteNegociacao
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

        #region Código gerado pelo Designer de Componentes

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNomeArquivoBoleto = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsVendasEmLote = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.comboBoxDefault1 = new FenvoVex.Componentes.ComboBoxDefault();
            this.checkBoxDefault1 = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault3 = new FenvoVex.Componentes.TextBoxDefault();
            this.richTextBoxDefault2 = new FenvoVex.Componentes.RichTextBoxDefault();
            this.richTextBoxDefault1 = new FenvoVex.Componentes.RichTextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgVendasEmLote = new FenvoVex.Componentes.DataGridViewChange();
            this.inativoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.nomeClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataExpiraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalNegociacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NomeArquivoBoleto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.chkSomenteAtivos = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtAssuntoCobranca = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.frmNegociacaoBusca = new JalneRo.Comercial.Negociacao.FrmNegociacaoBusca();
            this.splitContainerDefault1 = new FenvoVex.Componentes.SplitContainerDefault();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasEmLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendasEmLote)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault1)).BeginInit();
            this.splitContainerDefault1.Panel1.SuspendLayout();
            this.splitContainerDefault1.Panel2.SuspendLayout();
            this.splitContainerDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 556);
            this.pnlDefault.Size = new System.Drawing.Size(764, 30);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtNomeArquivoBoleto);
            this.groupBoxDefault2.Controls.Add(this.comboBoxDefault1);
            this.groupBoxDefault2.Controls.Add(this.checkBoxDefault1);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault4);
            this.groupBoxDefault2.Controls.Add(this.textBoxDefault3);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(5, 1);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(324, 308);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtNomeArquivoBoleto
            // 
            this.txtNomeArquivoBoleto.AutoState_User = true;
            this.txtNomeArquivoBoleto.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeArquivoBoleto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLote, "NomeArquivoBoleto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeArquivoBoleto.EnabledAnteriorBusca = false;
            this.txtNomeArquivoBoleto.Location = new System.Drawing.Point(11, 113);
            this.txtNomeArquivoBoleto.Name = "txtNomeArquivoBoleto";
            this.txtNomeArquivoBoleto.Size = new System.Drawing.Size(302, 20);
            this.txtNomeArquivoBoleto.TabIndex = 2;
            this.txtNomeArquivoBoleto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtNomeArquivoBoleto.ValorPadrao_User = "0";
            // 
            // bdsVendasEmLote
            // 
            this.bdsVendasEmLote.DataSource = typeof(JalneRo.Cadastros.VendaEmLote.ClsVendaEmLoteNegociacao);
            this.bdsVendasEmLote.SupportsSorting_User = true;
            // 
            // comboBoxDefault1
            // 
            this.comboBoxDefault1.AutoState_User = true;
            this.comboBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
            this.comboBoxDefault1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxDefault1.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboBoxDefault1.EnabledAnteriorBusca = false;
            this.comboBoxDefault1.FormattingEnabled = true;
            this.comboBoxDefault1.Location = new System.Drawing.Point(11, 64);
            this.comboBoxDefault1.Name = "comboBoxDefault1";
            this.comboBoxDefault1.ReadOnly_User = true;
            this.comboBoxDefault1.Size = new System.Drawing.Size(302, 21);
            this.comboBoxDefault1.TabIndex = 1;
            // 
            // checkBoxDefault1
            // 
            this.checkBoxDefault1.AutoSize = true;
            this.checkBoxDefault1.AutoState_User = true;
            this.checkBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsVendasEmLote, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxDefault1.EnabledAnteriorBusca = false;
            this.checkBoxDefault1.Location = new System.Drawing.Point(14, 21);
            this.checkBoxDefault1.Name = "checkBoxDefault1";
            this.checkBoxDefault1.Size = new System.Drawing.Size(58, 17);
            this.checkBoxDefault1.TabIndex = 0;
            this.checkBoxDefault1.Text = "Inativo";
            this.checkBoxDefault1.UseVisualStyleBackColor = false;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(11, 157);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(32, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Obs.:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(11, 97);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(108, 13);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "Nome arquivo boleto:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(11, 48);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(39, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Grupo:";
            // 
            // textBoxDefault3
            // 
            this.textBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxDefault3.AutoState_User = true;
            this.textBoxDefault3.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLote, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault3.EnabledAnteriorBusca = false;
            this.textBoxDefault3.Location = new System.Drawing.Point(11, 173);
            this.textBoxDefault3.Multiline = true;
            this.textBoxDefault3.Name = "textBoxDefault3";
            this.textBoxDefault3.Size = new System.Drawing.Size(302, 127);
            this.textBoxDefault3.TabIndex = 3;
            this.textBoxDefault3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.textBoxDefault3.ValorPadrao_User = "0";
            // 
            // richTextBoxDefault2
            // 
            this.richTextBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDefault2.AutoState_User = true;
            this.richTextBoxDefault2.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxDefault2.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.richTextBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLote, "MsgCobrancaAtraso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.richTextBoxDefault2.EnabledAnteriorBusca = false;
            this.richTextBoxDefault2.Location = new System.Drawing.Point(35, 212);
            this.richTextBoxDefault2.Name = "richTextBoxDefault2";
            this.richTextBoxDefault2.Size = new System.Drawing.Size(348, 88);
            this.richTextBoxDefault2.TabIndex = 3;
            this.richTextBoxDefault2.Text = "";
            // 
            // richTextBoxDefault1
            // 
            this.richTextBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDefault1.AutoState_User = true;
            this.richTextBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxDefault1.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.richTextBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLote, "MsgCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.richTextBoxDefault1.EnabledAnteriorBusca = false;
            this.richTextBoxDefault1.Location = new System.Drawing.Point(35, 77);
            this.richTextBoxDefault1.Name = "richTextBoxDefault1";
            this.richTextBoxDefault1.Size = new System.Drawing.Size(348, 77);
            this.richTextBoxDefault1.TabIndex = 1;
            this.richTextBoxDefault1.Text = "";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(35, 196);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(229, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Mensagem automatica de cobrança em atraso:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(35, 61);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(180, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Mensagem automatica de cobrança:";
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(662, 212);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgVendasEmLote;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 7;
            // 
            // dtgVendasEmLote
            // 
            this.dtgVendasEmLote.AllowUserToAddRows = false;
            this.dtgVendasEmLote.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgVendasEmLote.AllowUserToResizeRows = false;
            this.dtgVendasEmLote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgVendasEmLote.AutoGenerateColumns = false;
            this.dtgVendasEmLote.AutoState_User = true;
            this.dtgVendasEmLote.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgVendasEmLote.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgVendasEmLote.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgVendasEmLote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgVendasEmLote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.inativoDataGridViewCheckBoxColumn,
            this.nomeClienteDataGridViewTextBoxColumn,
            this.dataExpiraDataGridViewTextBoxColumn,
            this.ValorTotalNegociacao,
            this.NomeArquivoBoleto});
            this.dtgVendasEmLote.DataSource = this.bdsVendasEmLote;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVendasEmLote.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgVendasEmLote.EnabledAnteriorBusca = false;
            this.dtgVendasEmLote.Location = new System.Drawing.Point(3, 12);
            this.dtgVendasEmLote.Name = "dtgVendasEmLote";
            this.dtgVendasEmLote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgVendasEmLote.RowHeadersWidth = 25;
            this.dtgVendasEmLote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgVendasEmLote.Size = new System.Drawing.Size(745, 194);
            this.dtgVendasEmLote.StandardTab = true;
            this.dtgVendasEmLote.TabIndex = 0;
            this.dtgVendasEmLote.AddNewItem_User += new System.EventHandler(this.dtgVendasEmLote_AddNewItem_User);
            this.dtgVendasEmLote.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgVendasEmLote_RowRemoving_User);
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            this.inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.inativoDataGridViewCheckBoxColumn.HeaderText = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            this.inativoDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.inativoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.inativoDataGridViewCheckBoxColumn.Width = 50;
            // 
            // nomeClienteDataGridViewTextBoxColumn
            // 
            this.nomeClienteDataGridViewTextBoxColumn.DataPropertyName = "NomeCliente";
            this.nomeClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeClienteDataGridViewTextBoxColumn.HeaderText = "Nome Cliente";
            this.nomeClienteDataGridViewTextBoxColumn.Name = "nomeClienteDataGridViewTextBoxColumn";
            this.nomeClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.nomeClienteDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nomeClienteDataGridViewTextBoxColumn.Width = 300;
            // 
            // dataExpiraDataGridViewTextBoxColumn
            // 
            this.dataExpiraDataGridViewTextBoxColumn.DataPropertyName = "DataExpira";
            this.dataExpiraDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataExpiraDataGridViewTextBoxColumn.HeaderText = "Expira";
            this.dataExpiraDataGridViewTextBoxColumn.Name = "dataExpiraDataGridViewTextBoxColumn";
            this.dataExpiraDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataExpiraDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ValorTotalNegociacao
            // 
            this.ValorTotalNegociacao.DataPropertyName = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ExportarParaExcel = true;
            this.ValorTotalNegociacao.HeaderText = "Valor R$";
            this.ValorTotalNegociacao.Name = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ReadOnly = true;
            // 
            // NomeArquivoBoleto
            // 
            this.NomeArquivoBoleto.DataPropertyName = "NomeArquivoBoleto";
            this.NomeArquivoBoleto.ExportarParaExcel = true;
            this.NomeArquivoBoleto.HeaderText = "Arquivo Boleto";
            this.NomeArquivoBoleto.Name = "NomeArquivoBoleto";
            // 
            // chkSomenteAtivos
            // 
            this.chkSomenteAtivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSomenteAtivos.AutoSize = true;
            this.chkSomenteAtivos.AutoState_User = true;
            this.chkSomenteAtivos.BackColor = System.Drawing.Color.Transparent;
            this.chkSomenteAtivos.EnabledAnteriorBusca = false;
            this.chkSomenteAtivos.Location = new System.Drawing.Point(14, 219);
            this.chkSomenteAtivos.Name = "chkSomenteAtivos";
            this.chkSomenteAtivos.Size = new System.Drawing.Size(100, 17);
            this.chkSomenteAtivos.TabIndex = 1;
            this.chkSomenteAtivos.Text = "Somente Ativos";
            this.chkSomenteAtivos.UseVisualStyleBackColor = false;
            this.chkSomenteAtivos.CheckedChanged += new System.EventHandler(this.chkSomenteAtivos_CheckedChanged);
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(35, 19);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(96, 13);
            this.labelDefault6.TabIndex = 1;
            this.labelDefault6.Text = "Assunto cobrança:";
            // 
            // txtAssuntoCobranca
            // 
            this.txtAssuntoCobranca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssuntoCobranca.AutoState_User = true;
            this.txtAssuntoCobranca.BackColor = System.Drawing.SystemColors.Window;
            this.txtAssuntoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLote, "AssuntoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAssuntoCobranca.EnabledAnteriorBusca = false;
            this.txtAssuntoCobranca.Location = new System.Drawing.Point(35, 35);
            this.txtAssuntoCobranca.Name = "txtAssuntoCobranca";
            this.txtAssuntoCobranca.Size = new System.Drawing.Size(348, 20);
            this.txtAssuntoCobranca.TabIndex = 0;
            this.txtAssuntoCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtAssuntoCobranca.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.txtAssuntoCobranca);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.richTextBoxDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.richTextBoxDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(335, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(413, 308);
            this.groupBoxDefault1.TabIndex = 3;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "E-mail Automático:";
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLote, "AssuntoCobrancaAtraso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(35, 173);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(348, 20);
            this.textBoxDefault1.TabIndex = 2;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(35, 157);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(145, 13);
            this.labelDefault7.TabIndex = 1;
            this.labelDefault7.Text = "Assunto cobrança em atraso:";
            // 
            // frmNegociacaoBusca
            // 
            this.frmNegociacaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNegociacaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNegociacaoBusca.ClientSize = new System.Drawing.Size(671, 414);
            this.frmNegociacaoBusca.FiltroSituacaoVenda = JalneRo.Comercial.Negociacao.SituacaoVendaFiltro.EmQualquerSituacao;
            this.frmNegociacaoBusca.FiltroTipoNegociacao = JalneRo.Comercial.Negociacao.TipoNegociacaoFiltro.QualquerTipo;
            this.frmNegociacaoBusca.FrmModeloBusca = null;
            this.frmNegociacaoBusca.FrmOwner = null;
            this.frmNegociacaoBusca.HelpKeyword_User = null;
            this.frmNegociacaoBusca.KeyPreview = true;
            this.frmNegociacaoBusca.Location = new System.Drawing.Point(-1064, 223);
            this.frmNegociacaoBusca.MinimumSize = new System.Drawing.Size(687, 452);
            this.frmNegociacaoBusca.MultiSelect_User = true;
            this.frmNegociacaoBusca.Name = "frmNegociacaoBusca";
            this.frmNegociacaoBusca.Negociacoes = null;
            this.frmNegociacaoBusca.ShowIcon = false;
            this.frmNegociacaoBusca.ShowInTaskbar = false;
            this.frmNegociacaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNegociacaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNegociacaoBusca.Text = "Busca Negociação";
            this.frmNegociacaoBusca.Visible = false;
            this.frmNegociacaoBusca.btnInAltClick_user += new System.EventHandler(this.frmNegociacaoBusca_btnInAltClick_user);
            // 
            // splitContainerDefault1
            // 
            this.splitContainerDefault1.AutoState_User = true;
            this.splitContainerDefault1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDefault1.EnabledAnteriorBusca = false;
            this.splitContainerDefault1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDefault1.Name = "splitContainerDefault1";
            this.splitContainerDefault1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerDefault1.Panel1
            // 
            this.splitContainerDefault1.Panel1.Controls.Add(this.dtgVendasEmLote);
            this.splitContainerDefault1.Panel1.Controls.Add(this.userControlInAltDel1);
            this.splitContainerDefault1.Panel1.Controls.Add(this.chkSomenteAtivos);
            // 
            // splitContainerDefault1.Panel2
            // 
            this.splitContainerDefault1.Panel2.Controls.Add(this.groupBoxDefault1);
            this.splitContainerDefault1.Panel2.Controls.Add(this.groupBoxDefault2);
            this.splitContainerDefault1.Size = new System.Drawing.Size(764, 586);
            this.splitContainerDefault1.SplitterDistance = 239;
            this.splitContainerDefault1.TabIndex = 18;
            // 
            // FrmVendaEmLoteNegociacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 586);
            this.Controls.Add(this.splitContainerDefault1);
            this.Name = "FrmVendaEmLoteNegociacao";
            this.Text = "Vendas em Lote";
            this.Load += new System.EventHandler(this.FrmVendaEmLote_Load);
            this.Controls.SetChildIndex(this.splitContainerDefault1, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasEmLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendasEmLote)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.splitContainerDefault1.Panel1.ResumeLayout(false);
            this.splitContainerDefault1.Panel1.PerformLayout();
            this.splitContainerDefault1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault1)).EndInit();
            this.splitContainerDefault1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault1;
        private FenvoVex.Componentes.RichTextBoxDefault richTextBoxDefault2;
        private FenvoVex.Componentes.RichTextBoxDefault richTextBoxDefault1;
        private FenvoVex.Componentes.ComboBoxDefault comboBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault3;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.DataGridViewChange dtgVendasEmLote;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendasEmLote;
        private Comercial.Negociacao.FrmNegociacaoBusca frmNegociacaoBusca;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault inativoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataExpiraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalNegociacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NomeArquivoBoleto;
        private FenvoVex.Componentes.TextBoxDefault txtNomeArquivoBoleto;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.CheckBoxDefault chkSomenteAtivos;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.TextBoxDefault txtAssuntoCobranca;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.SplitContainerDefault splitContainerDefault1;

    }
}
