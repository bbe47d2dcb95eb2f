namespace JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm
{
    partial class FrmEntregaEfetiva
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
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.bdsAdmEntregaEfetivaItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.dataDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codVendaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.clienteDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoCodDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoUniDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdVendidaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ColSaldo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ColEntregar = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnHistorico = new FenvoVex.Componentes.ButtonDefault();
            this.lblMensagem = new FenvoVex.Componentes.LabelDefault();
            this.ProdutoCodDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoUniDisplayDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdVendidaDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.saldoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdEntregarDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAdmEntregaEfetivaItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDefault.EnabledAnteriorBusca = true;
            this.pnlDefault.Location = new System.Drawing.Point(0, 471);
            this.pnlDefault.Size = new System.Drawing.Size(809, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscBuscaCliente);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 12);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(801, 55);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Display", true));
            this.uscBuscaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscBuscaCliente.Location = new System.Drawing.Point(59, 20);
            this.uscBuscaCliente.MostrarBotao = true;
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = false;
            this.uscBuscaCliente.Size = new System.Drawing.Size(735, 22);
            this.uscBuscaCliente.TabIndex = 1;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCliente.Limpar_User += new System.EventHandler(this.uscBuscaCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ICliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(833, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(0, 0);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.NovoClienteVisible = false;
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(12, 23);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Cliente:";
            // 
            // bdsAdmEntregaEfetivaItens
            // 
            this.bdsAdmEntregaEfetivaItens.DataSource = typeof(JalneRo.Comercial.Negociacao.EntregaEfetiva.Adm.ClsAdmEntregaEfetivaItem);
            this.bdsAdmEntregaEfetivaItens.SupportsSorting_User = true;
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToOrderColumns = true;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = false;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItens.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProdutoCodDisplay,
            this.produtoDataGridViewTextBoxColumn,
            this.produtoUniDisplayDataGridViewTextBoxColumn1,
            this.qtdVendidaDataGridViewTextBoxColumn1,
            this.saldoDataGridViewTextBoxColumn,
            this.qtdEntregarDataGridViewTextBoxColumn});
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsAdmEntregaEfetivaItens;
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
            this.dtgItens.Location = new System.Drawing.Point(5, 73);
            this.dtgItens.MaximumSize = new System.Drawing.Size(800, 383);
            this.dtgItens.MinimumSize = new System.Drawing.Size(800, 383);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(800, 383);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 2;
            this.dtgItens.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellEndEdit);
            // 
            // dataDataGridViewTextBoxColumn
            // 
            this.dataDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataDataGridViewTextBoxColumn.Name = "dataDataGridViewTextBoxColumn";
            // 
            // codVendaDataGridViewTextBoxColumn
            // 
            this.codVendaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codVendaDataGridViewTextBoxColumn.Name = "codVendaDataGridViewTextBoxColumn";
            // 
            // clienteDisplayDataGridViewTextBoxColumn
            // 
            this.clienteDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clienteDisplayDataGridViewTextBoxColumn.DataPropertyName = "ClienteDisplay";
            this.clienteDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.clienteDisplayDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.clienteDisplayDataGridViewTextBoxColumn.Frozen = true;
            this.clienteDisplayDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.clienteDisplayDataGridViewTextBoxColumn.Name = "clienteDisplayDataGridViewTextBoxColumn";
            this.clienteDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.clienteDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clienteDisplayDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            this.clienteDisplayDataGridViewTextBoxColumn.Width = 120;
            // 
            // produtoCodDisplayDataGridViewTextBoxColumn
            // 
            this.produtoCodDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.produtoCodDisplayDataGridViewTextBoxColumn.DataPropertyName = "ProdutoCodDisplay";
            this.produtoCodDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoCodDisplayDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.produtoCodDisplayDataGridViewTextBoxColumn.Frozen = true;
            this.produtoCodDisplayDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoCodDisplayDataGridViewTextBoxColumn.Name = "produtoCodDisplayDataGridViewTextBoxColumn";
            this.produtoCodDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoCodDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.produtoCodDisplayDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            this.produtoCodDisplayDataGridViewTextBoxColumn.Width = 70;
            // 
            // produtoDisplayDataGridViewTextBoxColumn
            // 
            this.produtoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.produtoDisplayDataGridViewTextBoxColumn.DataPropertyName = "ProdutoDisplay";
            this.produtoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoDisplayDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.produtoDisplayDataGridViewTextBoxColumn.Frozen = true;
            this.produtoDisplayDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.produtoDisplayDataGridViewTextBoxColumn.Name = "produtoDisplayDataGridViewTextBoxColumn";
            this.produtoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.produtoDisplayDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            this.produtoDisplayDataGridViewTextBoxColumn.Width = 200;
            // 
            // produtoUniDisplayDataGridViewTextBoxColumn
            // 
            this.produtoUniDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.produtoUniDisplayDataGridViewTextBoxColumn.DataPropertyName = "ProdutoUniDisplay";
            this.produtoUniDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoUniDisplayDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.produtoUniDisplayDataGridViewTextBoxColumn.Frozen = true;
            this.produtoUniDisplayDataGridViewTextBoxColumn.HeaderText = "UNI";
            this.produtoUniDisplayDataGridViewTextBoxColumn.Name = "produtoUniDisplayDataGridViewTextBoxColumn";
            this.produtoUniDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoUniDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.produtoUniDisplayDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            this.produtoUniDisplayDataGridViewTextBoxColumn.Width = 55;
            // 
            // qtdVendidaDataGridViewTextBoxColumn
            // 
            this.qtdVendidaDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.qtdVendidaDataGridViewTextBoxColumn.DataPropertyName = "QtdVendida";
            this.qtdVendidaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdVendidaDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.qtdVendidaDataGridViewTextBoxColumn.Frozen = true;
            this.qtdVendidaDataGridViewTextBoxColumn.HeaderText = "Vendido";
            this.qtdVendidaDataGridViewTextBoxColumn.Name = "qtdVendidaDataGridViewTextBoxColumn";
            this.qtdVendidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.qtdVendidaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qtdVendidaDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            this.qtdVendidaDataGridViewTextBoxColumn.Width = 71;
            // 
            // ColSaldo
            // 
            this.ColSaldo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColSaldo.DataPropertyName = "Saldo";
            this.ColSaldo.ExportarParaExcel = true;
            this.ColSaldo.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.ColSaldo.HeaderText = "Saldo";
            this.ColSaldo.Name = "ColSaldo";
            this.ColSaldo.ReadOnly = true;
            this.ColSaldo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColSaldo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColSaldo.UsuarioPodeAlterarVisible = false;
            this.ColSaldo.Width = 71;
            // 
            // ColEntregar
            // 
            this.ColEntregar.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColEntregar.ExportarParaExcel = true;
            this.ColEntregar.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.ColEntregar.HeaderText = "Entregar";
            this.ColEntregar.Name = "ColEntregar";
            this.ColEntregar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColEntregar.UsuarioPodeAlterarVisible = false;
            // 
            // btnHistorico
            // 
            this.btnHistorico.AutoState_User = true;
            this.btnHistorico.EnabledAnteriorBusca = false;
            this.btnHistorico.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnHistorico.Location = new System.Drawing.Point(3, 472);
            this.btnHistorico.MaximumSize = new System.Drawing.Size(146, 25);
            this.btnHistorico.MinimumSize = new System.Drawing.Size(146, 25);
            this.btnHistorico.Name = "btnHistorico";
            this.btnHistorico.Size = new System.Drawing.Size(146, 25);
            this.btnHistorico.TabIndex = 3;
            this.btnHistorico.Text = "Histórico de entregas ...";
            this.btnHistorico.UseVisualStyleBackColor = true;
            this.btnHistorico.Click += new System.EventHandler(this.btnHistorico_Click);
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMensagem.AutoState_User = true;
            this.lblMensagem.BackColor = System.Drawing.Color.AliceBlue;
            this.lblMensagem.EnabledAnteriorBusca = false;
            this.lblMensagem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensagem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblMensagem.Location = new System.Drawing.Point(12, 235);
            this.lblMensagem.MinimumSize = new System.Drawing.Size(790, 28);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(790, 51);
            this.lblMensagem.TabIndex = 19;
            this.lblMensagem.Text = "Nenhum cliente selecionado";
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProdutoCodDisplay
            // 
            this.ProdutoCodDisplay.DataPropertyName = "ProdutoCodDisplay";
            this.ProdutoCodDisplay.ExportarParaExcel = true;
            this.ProdutoCodDisplay.HeaderText = "Código";
            this.ProdutoCodDisplay.MinimumWidth = 100;
            this.ProdutoCodDisplay.Name = "ProdutoCodDisplay";
            this.ProdutoCodDisplay.ReadOnly = true;
            this.ProdutoCodDisplay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ProdutoCodDisplay.UsuarioPodeAlterarVisible = false;
            // 
            // produtoDataGridViewTextBoxColumn
            // 
            this.produtoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produtoDataGridViewTextBoxColumn.DataPropertyName = "ProdutoDisplay";
            this.produtoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.produtoDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDataGridViewTextBoxColumn.MinimumWidth = 400;
            this.produtoDataGridViewTextBoxColumn.Name = "produtoDataGridViewTextBoxColumn";
            this.produtoDataGridViewTextBoxColumn.ReadOnly = true;
            this.produtoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.produtoDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            // 
            // produtoUniDisplayDataGridViewTextBoxColumn1
            // 
            this.produtoUniDisplayDataGridViewTextBoxColumn1.DataPropertyName = "ProdutoUniDisplay";
            this.produtoUniDisplayDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.produtoUniDisplayDataGridViewTextBoxColumn1.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.produtoUniDisplayDataGridViewTextBoxColumn1.HeaderText = "UN";
            this.produtoUniDisplayDataGridViewTextBoxColumn1.MinimumWidth = 40;
            this.produtoUniDisplayDataGridViewTextBoxColumn1.Name = "produtoUniDisplayDataGridViewTextBoxColumn1";
            this.produtoUniDisplayDataGridViewTextBoxColumn1.ReadOnly = true;
            this.produtoUniDisplayDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.produtoUniDisplayDataGridViewTextBoxColumn1.Width = 40;
            // 
            // qtdVendidaDataGridViewTextBoxColumn1
            // 
            this.qtdVendidaDataGridViewTextBoxColumn1.DataPropertyName = "QtdVendida";
            this.qtdVendidaDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.qtdVendidaDataGridViewTextBoxColumn1.FillWeight = 99F;
            this.qtdVendidaDataGridViewTextBoxColumn1.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.qtdVendidaDataGridViewTextBoxColumn1.HeaderText = "Vendido";
            this.qtdVendidaDataGridViewTextBoxColumn1.MinimumWidth = 60;
            this.qtdVendidaDataGridViewTextBoxColumn1.Name = "qtdVendidaDataGridViewTextBoxColumn1";
            this.qtdVendidaDataGridViewTextBoxColumn1.ReadOnly = true;
            this.qtdVendidaDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qtdVendidaDataGridViewTextBoxColumn1.UsuarioPodeAlterarVisible = false;
            this.qtdVendidaDataGridViewTextBoxColumn1.Width = 60;
            // 
            // saldoDataGridViewTextBoxColumn
            // 
            this.saldoDataGridViewTextBoxColumn.DataPropertyName = "Saldo";
            this.saldoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.saldoDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.saldoDataGridViewTextBoxColumn.HeaderText = "Saldo";
            this.saldoDataGridViewTextBoxColumn.MinimumWidth = 60;
            this.saldoDataGridViewTextBoxColumn.Name = "saldoDataGridViewTextBoxColumn";
            this.saldoDataGridViewTextBoxColumn.ReadOnly = true;
            this.saldoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.saldoDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            this.saldoDataGridViewTextBoxColumn.Width = 60;
            // 
            // qtdEntregarDataGridViewTextBoxColumn
            // 
            this.qtdEntregarDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.qtdEntregarDataGridViewTextBoxColumn.DataPropertyName = "QtdEntregar";
            this.qtdEntregarDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.qtdEntregarDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Padrao;
            this.qtdEntregarDataGridViewTextBoxColumn.HeaderText = "Entregar";
            this.qtdEntregarDataGridViewTextBoxColumn.MinimumWidth = 100;
            this.qtdEntregarDataGridViewTextBoxColumn.Name = "qtdEntregarDataGridViewTextBoxColumn";
            this.qtdEntregarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.qtdEntregarDataGridViewTextBoxColumn.ToolTipText = "Quantidade que será entregue nesta entrega efetiva.";
            this.qtdEntregarDataGridViewTextBoxColumn.UsuarioPodeAlterarVisible = false;
            // 
            // FrmEntregaEfetiva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 501);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.btnHistorico);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximumSize = new System.Drawing.Size(830, 540);
            this.MinimumSize = new System.Drawing.Size(830, 540);
            this.Name = "FrmEntregaEfetiva";
            this.Text = "Entrega Efetiva";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.btnHistorico, 0);
            this.Controls.SetChildIndex(this.lblMensagem, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAdmEntregaEfetivaItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsAdmEntregaEfetivaItens;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codVendaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault clienteDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoCodDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoUniDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdVendidaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ColSaldo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ColEntregar;
        private FenvoVex.Componentes.ButtonDefault btnHistorico;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.LabelDefault lblMensagem;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ProdutoCodDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault produtoUniDisplayDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdVendidaDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault saldoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault qtdEntregarDataGridViewTextBoxColumn;
    }
}
