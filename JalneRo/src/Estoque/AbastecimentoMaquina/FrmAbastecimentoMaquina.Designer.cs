namespace JalneRo.Estoque.AbastecimentoMaquina
{
    partial class FrmAbastecimentoMaquina
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsAbastecimento;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DateTimePickerDefault dtpData;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FrmAbastecimentoMaquinaBusca frmAbastecimentoMaquinaBusca;
        private Cadastros.Corante.FrmCoranteBusca frmCoranteBusca;
        private FenvoVex.Componentes.GroupBoxDefault gbxInserirNovoItem;
        private FenvoVex.Componentes.TableLayoutPanelDefault tlpItens;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCorante;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.ButtonDefault btnInserir;
        private FenvoVex.Componentes.DomainUpDownNumerico dudQtd;
        private FenvoVex.Componentes.BindingSourceDefault bdsCoranteAInserir;
        private FenvoVex.Componentes.PanelDefault pnlItens;
        private FenvoVex.Componentes.PanelDefault pnlInserirItem;
        private FenvoVex.Componentes.ToolTipDefault ttpAbastecimento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoCorante;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescCorante;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescUnidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdCoranteDataGridViewTextBoxColumn;
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Limpar todos os recursos que estão sendo usados.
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

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtpData = new FenvoVex.Componentes.DateTimePickerDefault();
            this.bdsAbastecimento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmAbastecimentoMaquinaBusca = new JalneRo.Estoque.AbastecimentoMaquina.FrmAbastecimentoMaquinaBusca();
            this.frmCoranteBusca = new JalneRo.Cadastros.Corante.FrmCoranteBusca();
            this.gbxInserirNovoItem = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnInserir = new FenvoVex.Componentes.ButtonDefault();
            this.dudQtd = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.uscBuscaCorante = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCoranteAInserir = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.tlpItens = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlItens = new FenvoVex.Componentes.PanelDefault();
            this.pnlInserirItem = new FenvoVex.Componentes.PanelDefault();
            this.ttpAbastecimento = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.codigoCorante = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescCorante = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescUnidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdCoranteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAbastecimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.gbxInserirNovoItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCoranteAInserir)).BeginInit();
            this.tlpItens.SuspendLayout();
            this.pnlItens.SuspendLayout();
            this.pnlInserirItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 337);
            this.pnlDefault.Size = new System.Drawing.Size(535, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(this.dtpData);
            this.gbxGeral.Controls.Add(this.txtObs);
            this.gbxGeral.Location = new System.Drawing.Point(6, 0);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(523, 48);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.Location = new System.Drawing.Point(6, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(61, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Data/Hora:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.Location = new System.Drawing.Point(209, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(32, 13);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "Obs.:";
            // 
            // dtpData
            // 
            this.dtpData.AutoState_User = true;
            this.dtpData.CustomFormat = "dd/MM/yy HH:mm:ss";
            this.dtpData.DataBindings.Add(new System.Windows.Forms.Binding("Value_User", this.bdsAbastecimento, "DataAbastecimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(73, 17);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(130, 20);
            this.dtpData.TabIndex = 0;
            this.dtpData.Value = new System.DateTime(2010, 10, 8, 16, 33, 48, 468);
            // 
            // bdsAbastecimento
            // 
            this.bdsAbastecimento.DataSource = typeof(JalneRo.Estoque.AbastecimentoMaquina.ClsAbastecimentoMaquinaFull);
            this.bdsAbastecimento.SupportsSorting_User = true;
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAbastecimento, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.Location = new System.Drawing.Point(247, 17);
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(267, 20);
            this.txtObs.TabIndex = 1;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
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
            this.codigoCorante,
            this.DescCorante,
            this.DescUnidade,
            this.qtdCoranteDataGridViewTextBoxColumn});
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.Location = new System.Drawing.Point(1, 1);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(519, 217);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0;
            this.dtgItens.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            this.dtgItens.AddNewItem_User += new System.EventHandler(this.dtgItens_AddNewItem_User);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsAbastecimento;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // frmAbastecimentoMaquinaBusca
            // 
            this.frmAbastecimentoMaquinaBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmAbastecimentoMaquinaBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmAbastecimentoMaquinaBusca.ClientSize = new System.Drawing.Size(460, 369);
            this.frmAbastecimentoMaquinaBusca.FrmModeloBusca = null;
            this.frmAbastecimentoMaquinaBusca.FrmOwner = this;
            this.frmAbastecimentoMaquinaBusca.HelpKeyword_User = null;
            this.frmAbastecimentoMaquinaBusca.KeyPreview = true;
            this.frmAbastecimentoMaquinaBusca.Location = new System.Drawing.Point(371, 250);
            this.frmAbastecimentoMaquinaBusca.MinimumSize = new System.Drawing.Size(476, 405);
            this.frmAbastecimentoMaquinaBusca.Name = "frmAbastecimentoMaquinaBusca";
            this.frmAbastecimentoMaquinaBusca.ShowIcon = false;
            this.frmAbastecimentoMaquinaBusca.ShowInTaskbar = false;
            this.frmAbastecimentoMaquinaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmAbastecimentoMaquinaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmAbastecimentoMaquinaBusca.Text = "Buscar abastecimento de máquina";
            this.frmAbastecimentoMaquinaBusca.Visible = false;
            this.frmAbastecimentoMaquinaBusca.btnInAltClick_user += new System.EventHandler(this.frmAbastecimentoMaquinaBusca_btnInAltClick_user);
            // 
            // frmCoranteBusca
            // 
            this.frmCoranteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCoranteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCoranteBusca.ClientSize = new System.Drawing.Size(570, 414);
            this.frmCoranteBusca.FrmModeloBusca = null;
            this.frmCoranteBusca.FrmOwner = null;
            this.frmCoranteBusca.HelpKeyword_User = null;
            this.frmCoranteBusca.KeyPreview = true;
            this.frmCoranteBusca.Location = new System.Drawing.Point(335, 215);
            this.frmCoranteBusca.MinimumSize = new System.Drawing.Size(586, 450);
            this.frmCoranteBusca.Name = "frmCoranteBusca";
            this.frmCoranteBusca.ShowIcon = false;
            this.frmCoranteBusca.ShowInTaskbar = false;
            this.frmCoranteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCoranteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCoranteBusca.Text = "Buscar Corante";
            this.frmCoranteBusca.Visible = false;
            this.frmCoranteBusca.btnInAltClick_user += new System.EventHandler(this.frmCoranteBusca_btnInAltClick_user);
            // 
            // gbxInserirNovoItem
            // 
            this.gbxInserirNovoItem.AutoState_User = false;
            this.gbxInserirNovoItem.BackColor = System.Drawing.Color.Transparent;
            this.gbxInserirNovoItem.Controls.Add(this.btnInserir);
            this.gbxInserirNovoItem.Controls.Add(this.dudQtd);
            this.gbxInserirNovoItem.Controls.Add(this.uscBuscaCorante);
            this.gbxInserirNovoItem.Controls.Add(this.labelDefault4);
            this.gbxInserirNovoItem.Controls.Add(this.labelDefault3);
            this.gbxInserirNovoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxInserirNovoItem.Location = new System.Drawing.Point(0, 0);
            this.gbxInserirNovoItem.Name = "gbxInserirNovoItem";
            this.gbxInserirNovoItem.Size = new System.Drawing.Size(521, 52);
            this.gbxInserirNovoItem.TabIndex = 0;
            this.gbxInserirNovoItem.TabStop = false;
            this.gbxInserirNovoItem.Text = "Inserir novo item:";
            // 
            // btnInserir
            // 
            this.btnInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserir.AutoState_User = false;
            this.btnInserir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserir.Location = new System.Drawing.Point(456, 19);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new System.Drawing.Size(57, 23);
            this.btnInserir.TabIndex = 2;
            this.btnInserir.Text = "Inserir";
            this.ttpAbastecimento.SetToolTip(this.btnInserir, "Inserir item");
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new System.EventHandler(this.btnInserir_Click);
            // 
            // dudQtd
            // 
            this.dudQtd.AlwaysSelectAll_User = true;
            this.dudQtd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dudQtd.AutoState_User = false;
            this.dudQtd.Location = new System.Drawing.Point(383, 20);
            this.dudQtd.Name = "dudQtd";
            this.dudQtd.ReadOnly = true;
            this.dudQtd.Size = new System.Drawing.Size(67, 20);
            this.dudQtd.TabIndex = 1;
            this.dudQtd.Text = "1";
            this.dudQtd.TipoValor_User = FenvoVex.Componentes.DomainUpDownNumerico.TiposValorDomainUpDownNumerico.Decimal;
            this.dudQtd.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dudQtd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dudQtd_KeyDown);
            // 
            // uscBuscaCorante
            // 
            this.uscBuscaCorante.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCorante.AutoState_User = false;
            this.uscBuscaCorante.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCorante.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCoranteAInserir, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCorante.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCorante.FrmModeloBusca = this.frmCoranteBusca;
            this.uscBuscaCorante.Location = new System.Drawing.Point(64, 19);
            this.uscBuscaCorante.MostrarBotao = true;
            this.uscBuscaCorante.Name = "uscBuscaCorante";
            this.uscBuscaCorante.ReadOnly_User = true;
            this.uscBuscaCorante.Size = new System.Drawing.Size(277, 22);
            this.uscBuscaCorante.TabIndex = 0;
            this.uscBuscaCorante.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.uscBuscaCorante.Limpar_User += new System.EventHandler(this.uscBuscaCorante_Limpar_User);
            this.uscBuscaCorante.Visualizar_User += new System.EventHandler(this.uscBuscaCorante_Visualizar_User);
            // 
            // bdsCoranteAInserir
            // 
            this.bdsCoranteAInserir.DataSource = typeof(JalneRo.Cadastros.Corante.ClsCorante);
            this.bdsCoranteAInserir.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.Location = new System.Drawing.Point(347, 23);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(30, 13);
            this.labelDefault4.TabIndex = 1;
            this.labelDefault4.Text = "Qtd.:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.Location = new System.Drawing.Point(13, 23);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(47, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Corante:";
            // 
            // tlpItens
            // 
            this.tlpItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpItens.AutoState_User = true;
            this.tlpItens.BackColor = System.Drawing.Color.Transparent;
            this.tlpItens.ColumnCount = 1;
            this.tlpItens.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpItens.Controls.Add(this.pnlItens, 0, 1);
            this.tlpItens.Controls.Add(this.pnlInserirItem, 0, 0);
            this.tlpItens.Location = new System.Drawing.Point(4, 52);
            this.tlpItens.Name = "tlpItens";
            this.tlpItens.RowCount = 2;
            this.tlpItens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tlpItens.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpItens.Size = new System.Drawing.Size(527, 283);
            this.tlpItens.TabIndex = 1;
            this.tlpItens.TabStop = true;
            // 
            // pnlItens
            // 
            this.pnlItens.AutoState_User = true;
            this.pnlItens.BackColor = System.Drawing.Color.Transparent;
            this.pnlItens.Controls.Add(this.dtgItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(3, 61);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(521, 219);
            this.pnlItens.TabIndex = 3;
            this.pnlItens.TabStop = true;
            // 
            // pnlInserirItem
            // 
            this.pnlInserirItem.AutoState_User = true;
            this.pnlInserirItem.BackColor = System.Drawing.Color.Transparent;
            this.pnlInserirItem.Controls.Add(this.gbxInserirNovoItem);
            this.pnlInserirItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInserirItem.Location = new System.Drawing.Point(3, 3);
            this.pnlInserirItem.Name = "pnlInserirItem";
            this.pnlInserirItem.Size = new System.Drawing.Size(521, 52);
            this.pnlInserirItem.TabIndex = 2;
            this.pnlInserirItem.TabStop = true;
            // 
            // codigoCorante
            // 
            this.codigoCorante.DataPropertyName = "codigoCorante";
            this.codigoCorante.ExportarParaExcel = true;
            this.codigoCorante.HeaderText = "Código";
            this.codigoCorante.Name = "codigoCorante";
            this.codigoCorante.ReadOnly = true;
            this.codigoCorante.Width = 80;
            // 
            // DescCorante
            // 
            this.DescCorante.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DescCorante.DataPropertyName = "DescCorante";
            this.DescCorante.ExportarParaExcel = true;
            this.DescCorante.HeaderText = "Descrição";
            this.DescCorante.Name = "DescCorante";
            this.DescCorante.ReadOnly = true;
            // 
            // DescUnidade
            // 
            this.DescUnidade.DataPropertyName = "DescUnidade";
            this.DescUnidade.ExportarParaExcel = true;
            this.DescUnidade.HeaderText = "UN";
            this.DescUnidade.Name = "DescUnidade";
            this.DescUnidade.ReadOnly = true;
            this.DescUnidade.Width = 70;
            // 
            // qtdCoranteDataGridViewTextBoxColumn
            // 
            this.qtdCoranteDataGridViewTextBoxColumn.DataPropertyName = "QtdCorante";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.qtdCoranteDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.qtdCoranteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdCoranteDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Indefinido;
            this.qtdCoranteDataGridViewTextBoxColumn.HeaderText = "Qtd.";
            this.qtdCoranteDataGridViewTextBoxColumn.Name = "qtdCoranteDataGridViewTextBoxColumn";
            this.qtdCoranteDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdCoranteDataGridViewTextBoxColumn.Width = 75;
            // 
            // FrmAbastecimentoMaquina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 367);
            this.Controls.Add(this.gbxGeral);
            this.Controls.Add(this.tlpItens);
            this.FrmModeloBusca = this.frmAbastecimentoMaquinaBusca;
            this.HelpKeyword_User = "AbastecimentodeMaquina.html";
            this.MinimumSize = new System.Drawing.Size(551, 403);
            this.Name = "FrmAbastecimentoMaquina";
            this.Text = "Abastecimento de Maquina";
            this.Controls.SetChildIndex(this.tlpItens, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAbastecimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.gbxInserirNovoItem.ResumeLayout(false);
            this.gbxInserirNovoItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCoranteAInserir)).EndInit();
            this.tlpItens.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            this.pnlInserirItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
