namespace JalneRo.Financeiro.Comissao
{
    partial class FrmComissaoAcerto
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscVendedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsComissaoAcerto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmVendedorFinanceiroBusca = new JalneRo.Administrativo.Usuario.FrmUsuarioBusca();
            this.dtpInicial = new FenvoVex.Componentes.DateTimePickerDefault();
            this.dtpFinal = new FenvoVex.Componentes.DateTimePickerDefault();
            this.rdbPeriodo = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbTodosPendentes = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkIncluirNaoLiquidados = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.dataGridViewCheckBoxColumnSelect2 = new FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkSelecionarTodosItens = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.selecionadoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.origemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.razaoSocialClienteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcertarDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorSaldo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorAcertadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorOriginal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PercentualComissao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.liquidadoOrigemDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.cmsLancsDiscriminados = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmMesmaEntrega = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDetalhamentoPorEntrega = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.frmComissaoAcertoBusca = new JalneRo.Financeiro.Comissao.FrmComissaoAcertoBusca();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsComissaoAcerto)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.cmsLancsDiscriminados.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 430);
            this.pnlDefault.Size = new System.Drawing.Size(832, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscVendedor);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 5);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(518, 92);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Vendedor:";
            // 
            // uscVendedor
            // 
            this.uscVendedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscVendedor.AutoState_User = true;
            this.uscVendedor.BackColor = System.Drawing.Color.Transparent;
            this.uscVendedor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcerto, "NomeVendedor", true));
            this.uscVendedor.EnabledAnteriorBusca = false;
            this.uscVendedor.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscVendedor.FrmModeloBusca = this.frmVendedorFinanceiroBusca;
            this.uscVendedor.Location = new System.Drawing.Point(11, 38);
            this.uscVendedor.MostrarBotao = true;
            this.uscVendedor.Name = "uscVendedor";
            this.uscVendedor.ReadOnly_User = true;
            this.uscVendedor.Size = new System.Drawing.Size(500, 22);
            this.uscVendedor.TabIndex = 1;
            this.uscVendedor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.uscVendedor.Limpar_User += new System.EventHandler(this.uscVendedor_Limpar_User);
            // 
            // bdsComissaoAcerto
            // 
            this.bdsComissaoAcerto.DataSource = typeof(JalneRo.Financeiro.Comissao.ClsComissaoAcertoFull);
            this.bdsComissaoAcerto.SupportsSorting_User = true;
            // 
            // frmVendedorFinanceiroBusca
            // 
            this.frmVendedorFinanceiroBusca.AbreFiltrado_User = true;
            this.frmVendedorFinanceiroBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmVendedorFinanceiroBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmVendedorFinanceiroBusca.ClientSize = new System.Drawing.Size(509, 316);
            this.frmVendedorFinanceiroBusca.FrmModeloBusca = null;
            this.frmVendedorFinanceiroBusca.FrmOwner = null;
            this.frmVendedorFinanceiroBusca.HelpKeyword_User = null;
            this.frmVendedorFinanceiroBusca.KeyPreview = true;
            this.frmVendedorFinanceiroBusca.Location = new System.Drawing.Point(589, 364);
            this.frmVendedorFinanceiroBusca.MinimumSize = new System.Drawing.Size(502, 352);
            this.frmVendedorFinanceiroBusca.Name = "frmVendedorFinanceiroBusca";
            this.frmVendedorFinanceiroBusca.ShowIcon = false;
            this.frmVendedorFinanceiroBusca.ShowInTaskbar = false;
            this.frmVendedorFinanceiroBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmVendedorFinanceiroBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmVendedorFinanceiroBusca.Text = "Buscar Vendedores";
            this.frmVendedorFinanceiroBusca.Visible = false;
            this.frmVendedorFinanceiroBusca.btnInAltClick_user += new System.EventHandler(this.frmVendedorFinanceiroBusca_btnInAltClick_user);
            // 
            // dtpInicial
            // 
            this.dtpInicial.AutoState_User = true;
            this.dtpInicial.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsComissaoAcerto, "DtInicial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpInicial.EnabledAnteriorBusca = false;
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicial.Location = new System.Drawing.Point(83, 16);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.Size = new System.Drawing.Size(97, 20);
            this.dtpInicial.TabIndex = 1;
            this.dtpInicial.Value = new System.DateTime(2010, 10, 8, 21, 11, 13, 764);
            this.dtpInicial.ValueChanged += new System.EventHandler(this.dtpInicial_ValueChanged);
            // 
            // dtpFinal
            // 
            this.dtpFinal.AutoState_User = true;
            this.dtpFinal.Checked = false;
            this.dtpFinal.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsComissaoAcerto, "DtFinal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpFinal.EnabledAnteriorBusca = false;
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFinal.Location = new System.Drawing.Point(186, 16);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(97, 20);
            this.dtpFinal.TabIndex = 2;
            this.dtpFinal.Value = new System.DateTime(2010, 10, 8, 21, 11, 26, 593);
            this.dtpFinal.ValueChanged += new System.EventHandler(this.dtpInicial_ValueChanged);
            // 
            // rdbPeriodo
            // 
            this.rdbPeriodo.AutoSize = true;
            this.rdbPeriodo.AutoState_User = true;
            this.rdbPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.rdbPeriodo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsComissaoAcerto, "PeriodoOuTodosPendentes", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbPeriodo.EnabledAnteriorBusca = false;
            this.rdbPeriodo.Location = new System.Drawing.Point(11, 19);
            this.rdbPeriodo.Name = "rdbPeriodo";
            this.rdbPeriodo.Size = new System.Drawing.Size(66, 17);
            this.rdbPeriodo.TabIndex = 0;
            this.rdbPeriodo.TabStop = true;
            this.rdbPeriodo.Text = "Período:";
            this.rdbPeriodo.UseVisualStyleBackColor = true;
            this.rdbPeriodo.Validated += new System.EventHandler(this.ForcaAtualizacaoComponentes);
            // 
            // rdbTodosPendentes
            // 
            this.rdbTodosPendentes.AutoSize = true;
            this.rdbTodosPendentes.AutoState_User = true;
            this.rdbTodosPendentes.BackColor = System.Drawing.Color.Transparent;
            this.rdbTodosPendentes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsComissaoAcerto, "NotPeriodoOuTodosPendentes", true));
            this.rdbTodosPendentes.EnabledAnteriorBusca = false;
            this.rdbTodosPendentes.Location = new System.Drawing.Point(11, 42);
            this.rdbTodosPendentes.Name = "rdbTodosPendentes";
            this.rdbTodosPendentes.Size = new System.Drawing.Size(111, 17);
            this.rdbTodosPendentes.TabIndex = 3;
            this.rdbTodosPendentes.TabStop = true;
            this.rdbTodosPendentes.Text = "Todos pendentes:";
            this.rdbTodosPendentes.UseVisualStyleBackColor = true;
            // 
            // chkIncluirNaoLiquidados
            // 
            this.chkIncluirNaoLiquidados.AutoSize = true;
            this.chkIncluirNaoLiquidados.AutoState_User = true;
            this.chkIncluirNaoLiquidados.BackColor = System.Drawing.Color.Transparent;
            this.chkIncluirNaoLiquidados.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsComissaoAcerto, "ExibirNaoLiquidados", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIncluirNaoLiquidados.EnabledAnteriorBusca = false;
            this.chkIncluirNaoLiquidados.Location = new System.Drawing.Point(11, 69);
            this.chkIncluirNaoLiquidados.Name = "chkIncluirNaoLiquidados";
            this.chkIncluirNaoLiquidados.Size = new System.Drawing.Size(188, 17);
            this.chkIncluirNaoLiquidados.TabIndex = 4;
            this.chkIncluirNaoLiquidados.Text = "Incluir lançamentos não liquidados";
            this.chkIncluirNaoLiquidados.UseVisualStyleBackColor = true;
            this.chkIncluirNaoLiquidados.Validated += new System.EventHandler(this.ForcaAtualizacaoComponentes);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(45, 61);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(90, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Total a pagar R$:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkIncluirNaoLiquidados);
            this.groupBoxDefault2.Controls.Add(this.rdbTodosPendentes);
            this.groupBoxDefault2.Controls.Add(this.labelDefault1);
            this.groupBoxDefault2.Controls.Add(this.dtpInicial);
            this.groupBoxDefault2.Controls.Add(this.rdbPeriodo);
            this.groupBoxDefault2.Controls.Add(this.dtpFinal);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(529, 5);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(296, 92);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Filtros:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 52);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(193, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "_______________________________";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 102);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(140, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "Lançamentos discriminados:";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.txtObs);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(252, 317);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(573, 108);
            this.groupBoxDefault4.TabIndex = 6;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Obs:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcerto, "Obs", true));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(11, 16);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(556, 83);
            this.txtObs.TabIndex = 0;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.txtValorTotal);
            this.groupBoxDefault5.Controls.Add(this.txtValor);
            this.groupBoxDefault5.Controls.Add(this.labelDefault5);
            this.groupBoxDefault5.Controls.Add(this.labelDefault2);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 317);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(240, 108);
            this.groupBoxDefault5.TabIndex = 5;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Lançamento:";
            // 
            // txtValorTotal
            // 
            this.txtValorTotal.AutoState_User = false;
            this.txtValorTotal.BackColor = System.Drawing.SystemColors.Control;
            this.txtValorTotal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcerto, "ValorItens", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValorTotal.EnabledAnteriorBusca = false;
            this.txtValorTotal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorTotal.Location = new System.Drawing.Point(48, 34);
            this.txtValorTotal.Name = "txtValorTotal";
            this.txtValorTotal.ReadOnly = true;
            this.txtValorTotal.Size = new System.Drawing.Size(115, 20);
            this.txtValorTotal.TabIndex = 0;
            this.txtValorTotal.Text = "0";
            this.txtValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorTotal.ValorPadrao_User = "0";
            // 
            // txtValor
            // 
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Control;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsComissaoAcerto, "ValorLancamento", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new System.Drawing.Point(48, 77);
            this.txtValor.Name = "txtValor";
            this.txtValor.ReadOnly = true;
            this.txtValor.Size = new System.Drawing.Size(115, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(45, 18);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(111, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Total selecionado R$:";
            // 
            // dataGridViewCheckBoxColumnSelect2
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            dataGridViewCellStyle1.NullValue = false;
            this.dataGridViewCheckBoxColumnSelect2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCheckBoxColumnSelect2.ExportarParaExcel = false;
            this.dataGridViewCheckBoxColumnSelect2.Frozen = true;
            this.dataGridViewCheckBoxColumnSelect2.HeaderText = "";
            this.dataGridViewCheckBoxColumnSelect2.Name = "dataGridViewCheckBoxColumnSelect2";
            this.dataGridViewCheckBoxColumnSelect2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumnSelect2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumnSelect2.ToolTipText = "Selecionado";
            this.dataGridViewCheckBoxColumnSelect2.Width = 30;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsComissaoAcerto;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // chkSelecionarTodosItens
            // 
            this.chkSelecionarTodosItens.AutoSize = true;
            this.chkSelecionarTodosItens.AutoState_User = true;
            this.chkSelecionarTodosItens.BackColor = System.Drawing.Color.Transparent;
            this.chkSelecionarTodosItens.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsComissaoAcerto, "SelecionarTodos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSelecionarTodosItens.EnabledAnteriorBusca = false;
            this.chkSelecionarTodosItens.Location = new System.Drawing.Point(11, 122);
            this.chkSelecionarTodosItens.Name = "chkSelecionarTodosItens";
            this.chkSelecionarTodosItens.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodosItens.TabIndex = 3;
            this.chkSelecionarTodosItens.UseVisualStyleBackColor = true;
            this.chkSelecionarTodosItens.Validated += new System.EventHandler(this.ForcaAtualizacaoComponentes);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = true;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selecionadoDataGridViewCheckBoxColumn,
            this.origemDataGridViewTextBoxColumn,
            this.razaoSocialClienteDataGridViewTextBoxColumn,
            this.valorAcertarDataGridViewTextBoxColumn,
            this.ValorSaldo,
            this.valorAcertadoDataGridViewTextBoxColumn,
            this.ValorOriginal,
            this.PercentualComissao,
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn,
            this.liquidadoOrigemDataGridViewCheckBoxColumn});
            this.dtgItens.ContextMenuStrip = this.cmsLancsDiscriminados;
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(6, 118);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(819, 193);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 4;
            this.dtgItens.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgItens_CellValidated);
            // 
            // selecionadoDataGridViewCheckBoxColumn
            // 
            this.selecionadoDataGridViewCheckBoxColumn.DataPropertyName = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.selecionadoDataGridViewCheckBoxColumn.Frozen = true;
            this.selecionadoDataGridViewCheckBoxColumn.HeaderText = "";
            this.selecionadoDataGridViewCheckBoxColumn.Name = "selecionadoDataGridViewCheckBoxColumn";
            this.selecionadoDataGridViewCheckBoxColumn.ReadOnly = true;
            this.selecionadoDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selecionadoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.selecionadoDataGridViewCheckBoxColumn.ToolTipText = "Selecionado";
            this.selecionadoDataGridViewCheckBoxColumn.Width = 22;
            // 
            // origemDataGridViewTextBoxColumn
            // 
            this.origemDataGridViewTextBoxColumn.DataPropertyName = "Origem";
            this.origemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.origemDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Nenhum;
            this.origemDataGridViewTextBoxColumn.HeaderText = "Origem";
            this.origemDataGridViewTextBoxColumn.Name = "origemDataGridViewTextBoxColumn";
            this.origemDataGridViewTextBoxColumn.ReadOnly = true;
            this.origemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.origemDataGridViewTextBoxColumn.Width = 200;
            // 
            // razaoSocialClienteDataGridViewTextBoxColumn
            // 
            this.razaoSocialClienteDataGridViewTextBoxColumn.DataPropertyName = "NomeCliente";
            this.razaoSocialClienteDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.razaoSocialClienteDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Nenhum;
            this.razaoSocialClienteDataGridViewTextBoxColumn.HeaderText = "Cliente";
            this.razaoSocialClienteDataGridViewTextBoxColumn.Name = "razaoSocialClienteDataGridViewTextBoxColumn";
            this.razaoSocialClienteDataGridViewTextBoxColumn.ReadOnly = true;
            this.razaoSocialClienteDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.razaoSocialClienteDataGridViewTextBoxColumn.Width = 180;
            // 
            // valorAcertarDataGridViewTextBoxColumn
            // 
            this.valorAcertarDataGridViewTextBoxColumn.DataPropertyName = "ValorAcertar";
            this.valorAcertarDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcertarDataGridViewTextBoxColumn.HeaderText = "Valor pagar";
            this.valorAcertarDataGridViewTextBoxColumn.Name = "valorAcertarDataGridViewTextBoxColumn";
            this.valorAcertarDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAcertarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ValorSaldo
            // 
            this.ValorSaldo.DataPropertyName = "ValorSaldo";
            this.ValorSaldo.ExportarParaExcel = true;
            this.ValorSaldo.HeaderText = "Valor saldo";
            this.ValorSaldo.Name = "ValorSaldo";
            this.ValorSaldo.ReadOnly = true;
            this.ValorSaldo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorAcertadoDataGridViewTextBoxColumn
            // 
            this.valorAcertadoDataGridViewTextBoxColumn.DataPropertyName = "ValorAcertado";
            this.valorAcertadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorAcertadoDataGridViewTextBoxColumn.HeaderText = "Valor pago";
            this.valorAcertadoDataGridViewTextBoxColumn.Name = "valorAcertadoDataGridViewTextBoxColumn";
            this.valorAcertadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorAcertadoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ValorOriginal
            // 
            this.ValorOriginal.DataPropertyName = "ValorOriginal";
            this.ValorOriginal.ExportarParaExcel = true;
            this.ValorOriginal.HeaderText = "Valor original";
            this.ValorOriginal.Name = "ValorOriginal";
            this.ValorOriginal.ReadOnly = true;
            this.ValorOriginal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PercentualComissao
            // 
            this.PercentualComissao.DataPropertyName = "PercentualComissao";
            this.PercentualComissao.ExportarParaExcel = true;
            this.PercentualComissao.HeaderText = "Com. (%)";
            this.PercentualComissao.Name = "PercentualComissao";
            this.PercentualComissao.ReadOnly = true;
            this.PercentualComissao.ToolTipText = "Comissão";
            this.PercentualComissao.Width = 75;
            // 
            // dataLiquidacaoOrigemDataGridViewTextBoxColumn
            // 
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.DataPropertyName = "DataLiquidacaoOrigem";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Nenhum;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Name = "dataLiquidacaoOrigemDataGridViewTextBoxColumn";
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataLiquidacaoOrigemDataGridViewTextBoxColumn.ToolTipText = "Data de Liquidação";
            // 
            // liquidadoOrigemDataGridViewCheckBoxColumn
            // 
            this.liquidadoOrigemDataGridViewCheckBoxColumn.DataPropertyName = "LiquidadoOrigem";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.HeaderText = "";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Name = "liquidadoOrigemDataGridViewCheckBoxColumn";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ReadOnly = true;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.liquidadoOrigemDataGridViewCheckBoxColumn.ToolTipText = "Se origem está liquidada ou não";
            this.liquidadoOrigemDataGridViewCheckBoxColumn.Width = 22;
            // 
            // cmsLancsDiscriminados
            // 
            this.cmsLancsDiscriminados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMesmaEntrega,
            this.tsmDetalhamentoPorEntrega});
            this.cmsLancsDiscriminados.Name = "contextMenuStripDefault1";
            this.cmsLancsDiscriminados.Size = new System.Drawing.Size(242, 76);
            // 
            // tsmMesmaEntrega
            // 
            this.tsmMesmaEntrega.Name = "tsmMesmaEntrega";
            this.tsmMesmaEntrega.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmMesmaEntrega.Size = new System.Drawing.Size(241, 22);
            this.tsmMesmaEntrega.Text = "Ver Itens com &mesma venda";
            this.tsmMesmaEntrega.Click += new System.EventHandler(this.tsmMesmaEntrega_Click);
            // 
            // tsmDetalhamentoPorEntrega
            // 
            this.tsmDetalhamentoPorEntrega.Name = "tsmDetalhamentoPorEntrega";
            this.tsmDetalhamentoPorEntrega.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmDetalhamentoPorEntrega.Size = new System.Drawing.Size(241, 22);
            this.tsmDetalhamentoPorEntrega.Text = "Ver detalhada &por venda";
            this.tsmDetalhamentoPorEntrega.Click += new System.EventHandler(this.tsmDetalhamentoPorEntrega_Click);
            // 
            // frmComissaoAcertoBusca
            // 
            this.frmComissaoAcertoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmComissaoAcertoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmComissaoAcertoBusca.ClientSize = new System.Drawing.Size(471, 296);
            this.frmComissaoAcertoBusca.FrmModeloBusca = null;
            this.frmComissaoAcertoBusca.FrmOwner = this;
            this.frmComissaoAcertoBusca.HelpKeyword_User = null;
            this.frmComissaoAcertoBusca.KeyPreview = true;
            this.frmComissaoAcertoBusca.Location = new System.Drawing.Point(596, 374);
            this.frmComissaoAcertoBusca.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmComissaoAcertoBusca.Name = "frmComissaoAcertoBusca";
            this.frmComissaoAcertoBusca.ShowIcon = false;
            this.frmComissaoAcertoBusca.ShowInTaskbar = false;
            this.frmComissaoAcertoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmComissaoAcertoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmComissaoAcertoBusca.Text = "Buscar Acerto Comissão";
            this.frmComissaoAcertoBusca.Visible = false;
            this.frmComissaoAcertoBusca.btnInAltClick_user += new System.EventHandler(this.frmComissaoAcertoBusca_btnInAltClick_user);
            // 
            // FrmComissaoAcerto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 460);
            this.Controls.Add(this.chkSelecionarTodosItens);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.dtgItens);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault4);
            this.Controls.Add(this.groupBoxDefault5);
            this.Controls.Add(this.groupBoxDefault1);
            this.FrmModeloBusca = this.frmComissaoAcertoBusca;
            this.MinimumSize = new System.Drawing.Size(848, 499);
            this.Name = "FrmComissaoAcerto";
            this.Text = "Comissão";
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault5, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault4, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodosItens, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsComissaoAcerto)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.cmsLancsDiscriminados.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.UserControlBusca uscVendedor;
        private FenvoVex.Componentes.DateTimePickerDefault dtpFinal;
        private FenvoVex.Componentes.DateTimePickerDefault dtpInicial;
        private FenvoVex.Componentes.RadioButtonDefault rdbPeriodo;
        private FenvoVex.Componentes.RadioButtonDefault rdbTodosPendentes;
        private FenvoVex.Componentes.CheckBoxDefault chkIncluirNaoLiquidados;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.TextBoxDefault txtValorTotal;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnSelect dataGridViewCheckBoxColumnSelect2;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionarTodosItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsComissaoAcerto;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private Administrativo.Usuario.FrmUsuarioBusca frmVendedorFinanceiroBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FrmComissaoAcertoBusca frmComissaoAcertoBusca;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsLancsDiscriminados;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmMesmaEntrega;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDetalhamentoPorEntrega;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault selecionadoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault origemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault razaoSocialClienteDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorAcertarDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorSaldo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorAcertadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ValorOriginal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault PercentualComissao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataLiquidacaoOrigemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault liquidadoOrigemDataGridViewCheckBoxColumn;
    }
}
