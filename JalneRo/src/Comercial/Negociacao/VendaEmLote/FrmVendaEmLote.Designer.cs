namespace JalneRo.Comercial.Negociacao.VendaEmLote
{
    partial class FrmVendaEmLote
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSelecionarVendasEmLoteNegociacao = new FenvoVex.Componentes.ButtonDefault();
            this.frmVendaEmLoteNegociacaoBusca = new JalneRo.Cadastros.VendaEmLote.FrmVendaEmLoteNegociacaoBusca();
            this.bdsVendasEmLoteNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgVendasEmLote = new FenvoVex.Componentes.DataGridViewChange();
            this.inativoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.nomeClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataExpiraDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DataExpiraNova = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorTotalNegociacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.NovoValor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Cadastrar = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.Obs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnGerarCobrancas = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkCobrarMulta = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAtrasados = new FenvoVex.Componentes.CheckBoxDefault();
            this.dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeClienteDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.obsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProblemas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblStatusEmails = new FenvoVex.Componentes.LabelDefault();
            this.lblStatusCobrancas = new FenvoVex.Componentes.LabelDefault();
            this.btnEmail = new FenvoVex.Componentes.ButtonDefault();
            this.btnEnviarBoletosPortal = new FenvoVex.Componentes.ButtonDefault();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            this.txtNomeArquivo = new FenvoVex.Componentes.TextBoxDefault();
            this.btnGerarNovo = new FenvoVex.Componentes.ButtonDefault();
            this.uscCliente = new FenvoVex.Componentes.UserControlBusca();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.btnAplicarDatas = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dtpExpira = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpVencimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtValorVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.chkCadastrar = new FenvoVex.Componentes.CheckBoxDefault();
            this.tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAssuntoCobranca = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.rtbObs = new FenvoVex.Componentes.RichTextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.rtbMsgCobranca = new FenvoVex.Componentes.RichTextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.txtTituloBoletoPortal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescricaoBoletoPortal = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasEmLoteNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendasEmLote)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProblemas)).BeginInit();
            this.tabControlDefault1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
            this.pnlDefault.Location = new System.Drawing.Point(0, 403);
            this.pnlDefault.Size = new System.Drawing.Size(867, 30);
            // 
            // btnSelecionarVendasEmLoteNegociacao
            // 
            this.btnSelecionarVendasEmLoteNegociacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelecionarVendasEmLoteNegociacao.AutoState_User = true;
            this.btnSelecionarVendasEmLoteNegociacao.EnabledAnteriorBusca = false;
            this.btnSelecionarVendasEmLoteNegociacao.Location = new System.Drawing.Point(6, 333);
            this.btnSelecionarVendasEmLoteNegociacao.Name = "btnSelecionarVendasEmLoteNegociacao";
            this.btnSelecionarVendasEmLoteNegociacao.Size = new System.Drawing.Size(66, 35);
            this.btnSelecionarVendasEmLoteNegociacao.TabIndex = 1;
            this.btnSelecionarVendasEmLoteNegociacao.Text = "Selecionar";
            this.btnSelecionarVendasEmLoteNegociacao.UseVisualStyleBackColor = true;
            this.btnSelecionarVendasEmLoteNegociacao.Click += new System.EventHandler(this.btnSelecionarVendasEmLoteNegociacao_Click);
            // 
            // frmVendaEmLoteNegociacaoBusca
            // 
            this.frmVendaEmLoteNegociacaoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmVendaEmLoteNegociacaoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmVendaEmLoteNegociacaoBusca.ClientSize = new System.Drawing.Size(771, 429);
            this.frmVendaEmLoteNegociacaoBusca.FrmModeloBusca = null;
            this.frmVendaEmLoteNegociacaoBusca.FrmOwner = null;
            this.frmVendaEmLoteNegociacaoBusca.HelpKeyword_User = null;
            this.frmVendaEmLoteNegociacaoBusca.KeyPreview = true;
            this.frmVendaEmLoteNegociacaoBusca.Location = new System.Drawing.Point(-1259, 217);
            this.frmVendaEmLoteNegociacaoBusca.MinimumSize = new System.Drawing.Size(155, 39);
            this.frmVendaEmLoteNegociacaoBusca.MultiSelect_User = true;
            this.frmVendaEmLoteNegociacaoBusca.Name = "frmVendaEmLoteNegociacaoBusca";
            this.frmVendaEmLoteNegociacaoBusca.ShowIcon = false;
            this.frmVendaEmLoteNegociacaoBusca.ShowInTaskbar = false;
            this.frmVendaEmLoteNegociacaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmVendaEmLoteNegociacaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmVendaEmLoteNegociacaoBusca.Text = "Selecionar Vendas em Lote";
            this.frmVendaEmLoteNegociacaoBusca.Visible = false;
            this.frmVendaEmLoteNegociacaoBusca.btnInAltClick_user += new System.EventHandler(this.frmVendaEmLoteNegociacaoBusca_btnInAltClick_user);
            // 
            // bdsVendasEmLoteNegociacao
            // 
            this.bdsVendasEmLoteNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.VendaEmLote.ClsVendaEmLote);
            this.bdsVendasEmLoteNegociacao.SupportsSorting_User = true;
            // 
            // dtgVendasEmLote
            // 
            this.dtgVendasEmLote.AllowUserToAddRows = false;
            this.dtgVendasEmLote.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgVendasEmLote.AllowUserToResizeRows = false;
            this.dtgVendasEmLote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgVendasEmLote.AutoGenerateColumns = false;
            this.dtgVendasEmLote.AutoState_User = false;
            this.dtgVendasEmLote.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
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
            this.DataExpiraNova,
            this.ValorTotalNegociacao,
            this.NovoValor,
            this.Cadastrar,
            this.Obs});
            this.dtgVendasEmLote.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgVendasEmLote.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgVendasEmLote.DataSource = this.bdsVendasEmLoteNegociacao;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgVendasEmLote.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgVendasEmLote.EnabledAnteriorBusca = false;
            this.dtgVendasEmLote.Location = new System.Drawing.Point(6, 9);
            this.dtgVendasEmLote.Name = "dtgVendasEmLote";
            this.dtgVendasEmLote.ReadOnly = true;
            this.dtgVendasEmLote.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgVendasEmLote.RowHeadersWidth = 25;
            this.dtgVendasEmLote.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgVendasEmLote.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgVendasEmLote.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgVendasEmLote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgVendasEmLote.Size = new System.Drawing.Size(847, 318);
            this.dtgVendasEmLote.StandardTab = true;
            this.dtgVendasEmLote.TabIndex = 0;
            this.dtgVendasEmLote.RowRemoved_User += new System.Windows.Forms.DataGridViewRowEventHandler(this.dtgVendasEmLote_RowRemoved_User);
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            this.inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.inativoDataGridViewCheckBoxColumn.HeaderText = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            this.inativoDataGridViewCheckBoxColumn.ReadOnly = true;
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
            // DataExpiraNova
            // 
            this.DataExpiraNova.DataPropertyName = "DataExpiraNova";
            this.DataExpiraNova.ExportarParaExcel = true;
            this.DataExpiraNova.HeaderText = "Expira Nova";
            this.DataExpiraNova.Name = "DataExpiraNova";
            this.DataExpiraNova.ReadOnly = true;
            // 
            // ValorTotalNegociacao
            // 
            this.ValorTotalNegociacao.DataPropertyName = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ExportarParaExcel = true;
            this.ValorTotalNegociacao.HeaderText = "Valor R$";
            this.ValorTotalNegociacao.Name = "ValorTotalNegociacao";
            this.ValorTotalNegociacao.ReadOnly = true;
            // 
            // NovoValor
            // 
            this.NovoValor.DataPropertyName = "NovoValor";
            this.NovoValor.ExportarParaExcel = true;
            this.NovoValor.HeaderText = "Novo Valor R$";
            this.NovoValor.Name = "NovoValor";
            this.NovoValor.ReadOnly = true;
            // 
            // Cadastrar
            // 
            this.Cadastrar.DataPropertyName = "Cadastrar";
            this.Cadastrar.ExportarParaExcel = true;
            this.Cadastrar.HeaderText = "Cadastrar";
            this.Cadastrar.Name = "Cadastrar";
            this.Cadastrar.ReadOnly = true;
            this.Cadastrar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Obs
            // 
            this.Obs.DataPropertyName = "Obs";
            this.Obs.ExportarParaExcel = true;
            this.Obs.HeaderText = "Obs";
            this.Obs.Name = "Obs";
            this.Obs.ReadOnly = true;
            this.Obs.Width = 250;
            // 
            // btnGerarCobrancas
            // 
            this.btnGerarCobrancas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnGerarCobrancas.AutoState_User = true;
            this.btnGerarCobrancas.Enabled = false;
            this.btnGerarCobrancas.EnabledAnteriorBusca = false;
            this.btnGerarCobrancas.Location = new System.Drawing.Point(158, 12);
            this.btnGerarCobrancas.Name = "btnGerarCobrancas";
            this.btnGerarCobrancas.Size = new System.Drawing.Size(140, 35);
            this.btnGerarCobrancas.TabIndex = 2;
            this.btnGerarCobrancas.Text = "Gerar Cobranças";
            this.btnGerarCobrancas.UseVisualStyleBackColor = true;
            this.btnGerarCobrancas.Click += new System.EventHandler(this.btnGerarCobrancas_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkCobrarMulta);
            this.groupBoxDefault1.Controls.Add(this.chkAtrasados);
            this.groupBoxDefault1.Controls.Add(this.dataGridViewChange1);
            this.groupBoxDefault1.Controls.Add(this.lblStatusEmails);
            this.groupBoxDefault1.Controls.Add(this.lblStatusCobrancas);
            this.groupBoxDefault1.Controls.Add(this.btnEmail);
            this.groupBoxDefault1.Controls.Add(this.btnGerarCobrancas);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(395, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(457, 260);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkCobrarMulta
            // 
            this.chkCobrarMulta.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkCobrarMulta.AutoSize = true;
            this.chkCobrarMulta.AutoState_User = true;
            this.chkCobrarMulta.BackColor = System.Drawing.Color.Transparent;
            this.chkCobrarMulta.Enabled = false;
            this.chkCobrarMulta.EnabledAnteriorBusca = false;
            this.chkCobrarMulta.Location = new System.Drawing.Point(31, 35);
            this.chkCobrarMulta.Name = "chkCobrarMulta";
            this.chkCobrarMulta.Size = new System.Drawing.Size(85, 17);
            this.chkCobrarMulta.TabIndex = 1;
            this.chkCobrarMulta.Text = "Cobrar multa";
            this.chkCobrarMulta.UseVisualStyleBackColor = false;
            // 
            // chkAtrasados
            // 
            this.chkAtrasados.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkAtrasados.AutoSize = true;
            this.chkAtrasados.AutoState_User = true;
            this.chkAtrasados.BackColor = System.Drawing.Color.Transparent;
            this.chkAtrasados.EnabledAnteriorBusca = false;
            this.chkAtrasados.Location = new System.Drawing.Point(31, 12);
            this.chkAtrasados.Name = "chkAtrasados";
            this.chkAtrasados.Size = new System.Drawing.Size(121, 17);
            this.chkAtrasados.TabIndex = 0;
            this.chkAtrasados.Text = "Cobrança atrasadas";
            this.chkAtrasados.UseVisualStyleBackColor = false;
            this.chkAtrasados.CheckedChanged += new System.EventHandler(this.chkAtrasados_CheckedChanged);
            // 
            // dataGridViewChange1
            // 
            this.dataGridViewChange1.AllowUserToAddRows = false;
            this.dataGridViewChange1.AllowUserToAlterStructOnReadOnly_User = false;
            this.dataGridViewChange1.AllowUserToResizeRows = false;
            this.dataGridViewChange1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewChange1.AutoGenerateColumns = false;
            this.dataGridViewChange1.AutoState_User = true;
            this.dataGridViewChange1.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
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
            this.nomeClienteDataGridViewTextBoxColumn1,
            this.obsDataGridViewTextBoxColumn});
            this.dataGridViewChange1.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dataGridViewChange1.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dataGridViewChange1.DataSource = this.bdsProblemas;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewChange1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewChange1.EnabledAnteriorBusca = false;
            this.dataGridViewChange1.Location = new System.Drawing.Point(6, 128);
            this.dataGridViewChange1.Name = "dataGridViewChange1";
            this.dataGridViewChange1.ReadOnly = true;
            this.dataGridViewChange1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataGridViewChange1.RowHeadersVisible = false;
            this.dataGridViewChange1.RowHeadersWidth = 25;
            this.dataGridViewChange1.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dataGridViewChange1.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dataGridViewChange1.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridViewChange1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewChange1.Size = new System.Drawing.Size(445, 126);
            this.dataGridViewChange1.StandardTab = true;
            this.dataGridViewChange1.TabIndex = 5;
            // 
            // nomeClienteDataGridViewTextBoxColumn1
            // 
            this.nomeClienteDataGridViewTextBoxColumn1.DataPropertyName = "NomeCliente";
            this.nomeClienteDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.nomeClienteDataGridViewTextBoxColumn1.HeaderText = "Cliente";
            this.nomeClienteDataGridViewTextBoxColumn1.Name = "nomeClienteDataGridViewTextBoxColumn1";
            this.nomeClienteDataGridViewTextBoxColumn1.ReadOnly = true;
            this.nomeClienteDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nomeClienteDataGridViewTextBoxColumn1.Width = 200;
            // 
            // obsDataGridViewTextBoxColumn
            // 
            this.obsDataGridViewTextBoxColumn.DataPropertyName = "Obs";
            this.obsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.obsDataGridViewTextBoxColumn.HeaderText = "Obs";
            this.obsDataGridViewTextBoxColumn.Name = "obsDataGridViewTextBoxColumn";
            this.obsDataGridViewTextBoxColumn.ReadOnly = true;
            this.obsDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.obsDataGridViewTextBoxColumn.Width = 220;
            // 
            // bdsProblemas
            // 
            this.bdsProblemas.DataSource = typeof(JalneRo.Cadastros.VendaEmLote.ClsVendaEmLoteNegociacao);
            this.bdsProblemas.SupportsSorting_User = true;
            // 
            // lblStatusEmails
            // 
            this.lblStatusEmails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusEmails.AutoState_User = true;
            this.lblStatusEmails.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusEmails.EnabledAnteriorBusca = false;
            this.lblStatusEmails.Location = new System.Drawing.Point(6, 109);
            this.lblStatusEmails.Name = "lblStatusEmails";
            this.lblStatusEmails.Size = new System.Drawing.Size(445, 16);
            this.lblStatusEmails.TabIndex = 5;
            this.lblStatusEmails.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStatusCobrancas
            // 
            this.lblStatusCobrancas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatusCobrancas.AutoState_User = true;
            this.lblStatusCobrancas.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusCobrancas.EnabledAnteriorBusca = false;
            this.lblStatusCobrancas.Location = new System.Drawing.Point(6, 48);
            this.lblStatusCobrancas.Name = "lblStatusCobrancas";
            this.lblStatusCobrancas.Size = new System.Drawing.Size(445, 16);
            this.lblStatusCobrancas.TabIndex = 3;
            this.lblStatusCobrancas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnEmail
            // 
            this.btnEmail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnEmail.AutoState_User = true;
            this.btnEmail.EnabledAnteriorBusca = false;
            this.btnEmail.Location = new System.Drawing.Point(158, 71);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(140, 35);
            this.btnEmail.TabIndex = 3;
            this.btnEmail.Text = "Enviar e-mails";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnEnviarBoletosPortal
            // 
            this.btnEnviarBoletosPortal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviarBoletosPortal.AutoState_User = true;
            this.btnEnviarBoletosPortal.EnabledAnteriorBusca = false;
            this.btnEnviarBoletosPortal.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnEnviarBoletosPortal.Location = new System.Drawing.Point(311, 52);
            this.btnEnviarBoletosPortal.Name = "btnEnviarBoletosPortal";
            this.btnEnviarBoletosPortal.Size = new System.Drawing.Size(140, 35);
            this.btnEnviarBoletosPortal.TabIndex = 3;
            this.btnEnviarBoletosPortal.Text = "Enviar boletos portal";
            this.btnEnviarBoletosPortal.UseVisualStyleBackColor = true;
            this.btnEnviarBoletosPortal.Click += new System.EventHandler(this.btnEnviarBoletosPortal_Click);
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tabPage1);
            this.tabControlDefault1.Controls.Add(this.tabPage2);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(0, 0);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(866, 397);
            this.tabControlDefault1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.txtNomeArquivo);
            this.tabPage1.Controls.Add(this.btnGerarNovo);
            this.tabPage1.Controls.Add(this.uscCliente);
            this.tabPage1.Controls.Add(this.labelDefault10);
            this.tabPage1.Controls.Add(this.labelDefault9);
            this.tabPage1.Controls.Add(this.btnAplicarDatas);
            this.tabPage1.Controls.Add(this.labelDefault8);
            this.tabPage1.Controls.Add(this.labelDefault4);
            this.tabPage1.Controls.Add(this.labelDefault2);
            this.tabPage1.Controls.Add(this.dtpExpira);
            this.tabPage1.Controls.Add(this.dtpVencimento);
            this.tabPage1.Controls.Add(this.txtValorVenda);
            this.tabPage1.Controls.Add(this.labelDefault7);
            this.tabPage1.Controls.Add(this.labelDefault5);
            this.tabPage1.Controls.Add(this.dtgVendasEmLote);
            this.tabPage1.Controls.Add(this.btnSelecionarVendasEmLoteNegociacao);
            this.tabPage1.Controls.Add(this.chkCadastrar);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(858, 371);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Vendas selecionadas";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtNomeArquivo
            // 
            this.txtNomeArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeArquivo.AutoState_User = true;
            this.txtNomeArquivo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeArquivo.EnabledAnteriorBusca = false;
            this.txtNomeArquivo.Location = new System.Drawing.Point(186, 348);
            this.txtNomeArquivo.Name = "txtNomeArquivo";
            this.txtNomeArquivo.Size = new System.Drawing.Size(85, 20);
            this.txtNomeArquivo.TabIndex = 3;
            this.txtNomeArquivo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeArquivo.ValorPadrao_User = "0";
            // 
            // btnGerarNovo
            // 
            this.btnGerarNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerarNovo.AutoState_User = true;
            this.btnGerarNovo.EnabledAnteriorBusca = false;
            this.btnGerarNovo.Location = new System.Drawing.Point(425, 333);
            this.btnGerarNovo.Name = "btnGerarNovo";
            this.btnGerarNovo.Size = new System.Drawing.Size(69, 35);
            this.btnGerarNovo.TabIndex = 6;
            this.btnGerarNovo.Text = "Gerar Novo";
            this.btnGerarNovo.UseVisualStyleBackColor = true;
            this.btnGerarNovo.Click += new System.EventHandler(this.btnGerarNovo_Click);
            // 
            // uscCliente
            // 
            this.uscCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCliente.AutoState_User = true;
            this.uscCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCliente.EnabledAnteriorBusca = false;
            this.uscCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCliente.FrmModeloBusca = this.frmClienteBusca;
            this.uscCliente.Location = new System.Drawing.Point(78, 346);
            this.uscCliente.MostrarBotao = true;
            this.uscCliente.Name = "uscCliente";
            this.uscCliente.ReadOnly_User = false;
            this.uscCliente.Size = new System.Drawing.Size(99, 22);
            this.uscCliente.TabIndex = 2;
            this.uscCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscCliente.Visualizar_User += new System.EventHandler(this.uscCliente_Visualizar_User);
            this.uscCliente.Limpar_User += new System.EventHandler(this.uscCliente_Limpar_User);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(0, 0);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Cliente";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(183, 333);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(77, 13);
            this.labelDefault10.TabIndex = 31;
            this.labelDefault10.Text = "Nome Arquivo:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(78, 333);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(42, 13);
            this.labelDefault9.TabIndex = 31;
            this.labelDefault9.Text = "Cliente:";
            // 
            // btnAplicarDatas
            // 
            this.btnAplicarDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAplicarDatas.AutoState_User = true;
            this.btnAplicarDatas.EnabledAnteriorBusca = false;
            this.btnAplicarDatas.Location = new System.Drawing.Point(771, 333);
            this.btnAplicarDatas.Name = "btnAplicarDatas";
            this.btnAplicarDatas.Size = new System.Drawing.Size(82, 35);
            this.btnAplicarDatas.TabIndex = 9;
            this.btnAplicarDatas.Text = "Aplicar";
            this.btnAplicarDatas.UseVisualStyleBackColor = true;
            this.btnAplicarDatas.Click += new System.EventHandler(this.btnAplicarDatas_Click);
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.Location = new System.Drawing.Point(502, 328);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(14, 24);
            this.labelDefault8.TabIndex = 28;
            this.labelDefault8.Text = "|";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(645, 332);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(39, 13);
            this.labelDefault4.TabIndex = 26;
            this.labelDefault4.Text = "Expira:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(520, 332);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(99, 13);
            this.labelDefault2.TabIndex = 27;
            this.labelDefault2.Text = "Vencimento Boleto:";
            // 
            // dtpExpira
            // 
            this.dtpExpira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpExpira.AutoState_User = true;
            this.dtpExpira.EnabledAnteriorBusca = false;
            this.dtpExpira.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpExpira.Location = new System.Drawing.Point(645, 348);
            this.dtpExpira.Name = "dtpExpira";
            this.dtpExpira.Size = new System.Drawing.Size(107, 20);
            this.dtpExpira.TabIndex = 8;
            this.dtpExpira.Value = new System.DateTime(2014, 1, 27, 17, 31, 8, 400);
            // 
            // dtpVencimento
            // 
            this.dtpVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpVencimento.AutoState_User = true;
            this.dtpVencimento.EnabledAnteriorBusca = false;
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpVencimento.Location = new System.Drawing.Point(520, 348);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(107, 20);
            this.dtpVencimento.TabIndex = 7;
            this.dtpVencimento.Value = new System.DateTime(2014, 1, 27, 17, 31, 8, 400);
            // 
            // txtValorVenda
            // 
            this.txtValorVenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorVenda.AutoState_User = true;
            this.txtValorVenda.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorVenda.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLoteNegociacao, "NovoValor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorVenda.EnabledAnteriorBusca = false;
            this.txtValorVenda.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorVenda.Location = new System.Drawing.Point(347, 348);
            this.txtValorVenda.Name = "txtValorVenda";
            this.txtValorVenda.Size = new System.Drawing.Size(68, 20);
            this.txtValorVenda.TabIndex = 5;
            this.txtValorVenda.Text = "0";
            this.txtValorVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorVenda.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorVenda.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault7.Location = new System.Drawing.Point(502, 347);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(14, 24);
            this.labelDefault7.TabIndex = 20;
            this.labelDefault7.Text = "|";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(347, 333);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(68, 13);
            this.labelDefault5.TabIndex = 20;
            this.labelDefault5.Text = "Valor Venda:";
            // 
            // chkCadastrar
            // 
            this.chkCadastrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCadastrar.AutoSize = true;
            this.chkCadastrar.AutoState_User = true;
            this.chkCadastrar.BackColor = System.Drawing.Color.Transparent;
            this.chkCadastrar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsVendasEmLoteNegociacao, "Cadastrar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkCadastrar.EnabledAnteriorBusca = false;
            this.chkCadastrar.Location = new System.Drawing.Point(277, 350);
            this.chkCadastrar.Name = "chkCadastrar";
            this.chkCadastrar.Size = new System.Drawing.Size(71, 17);
            this.chkCadastrar.TabIndex = 4;
            this.chkCadastrar.Text = "Cadastrar";
            this.chkCadastrar.UseVisualStyleBackColor = false;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.groupBoxDefault3);
            this.tabPage2.Controls.Add(this.groupBoxDefault2);
            this.tabPage2.Controls.Add(this.groupBoxDefault1);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(858, 371);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Geração e envio";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.txtDescricaoBoletoPortal);
            this.groupBoxDefault3.Controls.Add(this.txtTituloBoletoPortal);
            this.groupBoxDefault3.Controls.Add(this.labelDefault12);
            this.groupBoxDefault3.Controls.Add(this.labelDefault11);
            this.groupBoxDefault3.Controls.Add(this.btnEnviarBoletosPortal);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(395, 272);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(457, 93);
            this.groupBoxDefault3.TabIndex = 2;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Envio de Boletos Portal:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtAssuntoCobranca);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.rtbObs);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.rtbMsgCobranca);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(8, 6);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(381, 359);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtAssuntoCobranca
            // 
            this.txtAssuntoCobranca.AutoState_User = true;
            this.txtAssuntoCobranca.BackColor = System.Drawing.SystemColors.Window;
            this.txtAssuntoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLoteNegociacao, "AssuntoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAssuntoCobranca.EnabledAnteriorBusca = false;
            this.txtAssuntoCobranca.Location = new System.Drawing.Point(14, 43);
            this.txtAssuntoCobranca.Name = "txtAssuntoCobranca";
            this.txtAssuntoCobranca.Size = new System.Drawing.Size(352, 20);
            this.txtAssuntoCobranca.TabIndex = 0;
            this.txtAssuntoCobranca.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtAssuntoCobranca.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(14, 27);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(96, 13);
            this.labelDefault6.TabIndex = 1;
            this.labelDefault6.Text = "Assunto cobrança:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(11, 272);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(29, 13);
            this.labelDefault3.TabIndex = 1;
            this.labelDefault3.Text = "Obs:";
            // 
            // rtbObs
            // 
            this.rtbObs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbObs.AutoState_User = true;
            this.rtbObs.BackColor = System.Drawing.SystemColors.Window;
            this.rtbObs.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtbObs.EnabledAnteriorBusca = false;
            this.rtbObs.Location = new System.Drawing.Point(14, 288);
            this.rtbObs.Name = "rtbObs";
            this.rtbObs.Size = new System.Drawing.Size(352, 60);
            this.rtbObs.TabIndex = 2;
            this.rtbObs.Text = "";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(14, 69);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(180, 13);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Mensagem automatica de cobrança:";
            // 
            // rtbMsgCobranca
            // 
            this.rtbMsgCobranca.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbMsgCobranca.AutoState_User = true;
            this.rtbMsgCobranca.BackColor = System.Drawing.SystemColors.Window;
            this.rtbMsgCobranca.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rtbMsgCobranca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsVendasEmLoteNegociacao, "MsgCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rtbMsgCobranca.EnabledAnteriorBusca = false;
            this.rtbMsgCobranca.Location = new System.Drawing.Point(14, 85);
            this.rtbMsgCobranca.Name = "rtbMsgCobranca";
            this.rtbMsgCobranca.Size = new System.Drawing.Size(352, 175);
            this.rtbMsgCobranca.TabIndex = 1;
            this.rtbMsgCobranca.Text = "";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(32, 20);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(38, 13);
            this.labelDefault11.TabIndex = 5;
            this.labelDefault11.Text = "Título:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(12, 42);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(58, 13);
            this.labelDefault12.TabIndex = 6;
            this.labelDefault12.Text = "Descrição:";
            // 
            // txtTituloBoletoPortal
            // 
            this.txtTituloBoletoPortal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTituloBoletoPortal.AutoState_User = true;
            this.txtTituloBoletoPortal.EnabledAnteriorBusca = false;
            this.txtTituloBoletoPortal.Location = new System.Drawing.Point(76, 17);
            this.txtTituloBoletoPortal.Name = "txtTituloBoletoPortal";
            this.txtTituloBoletoPortal.Size = new System.Drawing.Size(222, 20);
            this.txtTituloBoletoPortal.TabIndex = 0;
            this.txtTituloBoletoPortal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtTituloBoletoPortal.ValorPadrao_User = "0";
            // 
            // txtDescricaoBoletoPortal
            // 
            this.txtDescricaoBoletoPortal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoBoletoPortal.AutoState_User = true;
            this.txtDescricaoBoletoPortal.EnabledAnteriorBusca = false;
            this.txtDescricaoBoletoPortal.Location = new System.Drawing.Point(76, 42);
            this.txtDescricaoBoletoPortal.Multiline = true;
            this.txtDescricaoBoletoPortal.Name = "txtDescricaoBoletoPortal";
            this.txtDescricaoBoletoPortal.Size = new System.Drawing.Size(222, 45);
            this.txtDescricaoBoletoPortal.TabIndex = 1;
            this.txtDescricaoBoletoPortal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoBoletoPortal.ValorPadrao_User = "0";
            // 
            // FrmVendaEmLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(869, 433);
            this.Controls.Add(this.tabControlDefault1);
            this.MinimumSize = new System.Drawing.Size(885, 472);
            this.Name = "FrmVendaEmLote";
            this.Text = "Vendas em Lote";
            this.Load += new System.EventHandler(this.FrmVendaEmLote_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendasEmLoteNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendasEmLote)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProblemas)).EndInit();
            this.tabControlDefault1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.ButtonDefault btnSelecionarVendasEmLoteNegociacao;
        private JalneRo.Cadastros.VendaEmLote.FrmVendaEmLoteNegociacaoBusca frmVendaEmLoteNegociacaoBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendasEmLoteNegociacao;
        private FenvoVex.Componentes.DataGridViewChange dtgVendasEmLote;
        private FenvoVex.Componentes.ButtonDefault btnGerarCobrancas;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnEmail;
        private FenvoVex.Componentes.TabControlDefault tabControlDefault1;
        private FenvoVex.Componentes.TabPageDefault tabPage1;
        private FenvoVex.Componentes.TabPageDefault tabPage2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtAssuntoCobranca;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.RichTextBoxDefault rtbMsgCobranca;
        private FenvoVex.Componentes.LabelDefault lblStatusEmails;
        private FenvoVex.Componentes.LabelDefault lblStatusCobrancas;
        private FenvoVex.Componentes.DataGridViewChange dataGridViewChange1;
        private FenvoVex.Componentes.BindingSourceDefault bdsProblemas;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.RichTextBoxDefault rtbObs;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault obsDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.CheckBoxDefault chkAtrasados;
        private FenvoVex.Componentes.TextBoxDefault txtValorVenda;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.DateTimePickerDefault dtpExpira;
        private FenvoVex.Componentes.DateTimePickerDefault dtpVencimento;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.ButtonDefault btnAplicarDatas;
        private FenvoVex.Componentes.CheckBoxDefault chkCobrarMulta;
        private FenvoVex.Componentes.CheckBoxDefault chkCadastrar;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault inativoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataExpiraDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DataExpiraNova;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorTotalNegociacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault NovoValor;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Cadastrar;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Obs;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private JalneRo.Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.UserControlBusca uscCliente;
        private FenvoVex.Componentes.ButtonDefault btnGerarNovo;
        private FenvoVex.Componentes.TextBoxDefault txtNomeArquivo;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.ButtonDefault btnEnviarBoletosPortal;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoBoletoPortal;
        private FenvoVex.Componentes.TextBoxDefault txtTituloBoletoPortal;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
    }
}
