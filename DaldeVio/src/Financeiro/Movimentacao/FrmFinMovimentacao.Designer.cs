namespace DaldeVio.Financeiro.Movimentacao
{
    partial class FrmFinMovimentacao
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsFinMovimentacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVerLancamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmDetalhado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsFinMovimentacaoItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsAgrupadorItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsAgrupador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsPcItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmItemPlanoDeContasBuscaPrincipal = new DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca();
            this.gbxFiltros = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkLiquidados = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAtivos = new FenvoVex.Componentes.CheckBoxDefault();
            this.rdbVencimento = new FenvoVex.Componentes.RadioButtonDefault();
            this.cmbPositivoNegativo = new FenvoVex.Componentes.ComboBoxDefault();
            this.rdbEmissao = new FenvoVex.Componentes.RadioButtonDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.uscFonte = new DaldeVio.Padroes.Componentes.Controles.UscFinanceiroFonte();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.uscPeriodoVencimento = new FenvoVex.Componentes.UserControlPeriodo();
            this.uscPeriodoEmissao = new FenvoVex.Componentes.UserControlPeriodo();
            this.gbxAgrupador = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbAgrupadores = new FenvoVex.Componentes.ComboBoxDefault();
            this.btnNovo = new FenvoVex.Componentes.ButtonDefault();
            this.btnDeletar = new FenvoVex.Componentes.ButtonDefault();
            this.btnAlterar = new FenvoVex.Componentes.ButtonDefault();
            this.btnSalvar = new FenvoVex.Componentes.ButtonDefault();
            this.uscContaPrincipal = new FenvoVex.Componentes.UserControlBusca();
            this.dtgItensAgrupador = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoPcItemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.saldoPcItemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.saldoFiltradoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SaldoFiltradoPositivo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SaldoFiltradoNegativo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lblValorTotalItens = new FenvoVex.Componentes.LabelDefault();
            this.userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.entradaOuSaidaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Liquidado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.vencimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.emissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoFonte = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Documento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoPcItem = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dtgAgrupador = new FenvoVex.Componentes.DataGridViewChange();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.SaldoFiltrado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFinMovimentacao)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFinMovimentacaoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAgrupadorItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAgrupador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPcItem)).BeginInit();
            this.gbxFiltros.SuspendLayout();
            this.gbxAgrupador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensAgrupador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAgrupador)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 505);
            this.pnlDefault.Size = new System.Drawing.Size(1053, 30);
            // 
            // bdsFinMovimentacao
            // 
            this.bdsFinMovimentacao.DataSource = typeof(DaldeVio.Financeiro.Movimentacao.ClsFinMovimentacao);
            this.bdsFinMovimentacao.SupportsSorting_User = true;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVerLancamento,
            this.tsmDetalhado});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(189, 76);
            // 
            // tsmVerLancamento
            // 
            this.tsmVerLancamento.Name = "tsmVerLancamento";
            this.tsmVerLancamento.ShortcutKeyDisplayString = "F5";
            this.tsmVerLancamento.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.tsmVerLancamento.Size = new System.Drawing.Size(188, 22);
            this.tsmVerLancamento.Text = "Abrir Lançamento";
            this.tsmVerLancamento.Click += new System.EventHandler(this.tsmVerLancamento_Click);
            // 
            // tsmDetalhado
            // 
            this.tsmDetalhado.Name = "tsmDetalhado";
            this.tsmDetalhado.ShortcutKeyDisplayString = "F6";
            this.tsmDetalhado.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.tsmDetalhado.Size = new System.Drawing.Size(188, 22);
            this.tsmDetalhado.Text = "Detalhado";
            this.tsmDetalhado.Click += new System.EventHandler(this.tsmDetalhado_Click);
            // 
            // bdsFinMovimentacaoItem
            // 
            this.bdsFinMovimentacaoItem.DataMember = "Itens";
            this.bdsFinMovimentacaoItem.DataSource = this.bdsFinMovimentacao;
            this.bdsFinMovimentacaoItem.SupportsSorting_User = true;
            // 
            // bdsAgrupadorItem
            // 
            this.bdsAgrupadorItem.DataMember = "Itens";
            this.bdsAgrupadorItem.DataSource = this.bdsAgrupador;
            this.bdsAgrupadorItem.SupportsSorting_User = true;
            // 
            // bdsAgrupador
            // 
            this.bdsAgrupador.DataSource = typeof(DaldeVio.Financeiro.Movimentacao.ClsFinMovimentacaoAgrupador);
            this.bdsAgrupador.SupportsSorting_User = true;
            this.bdsAgrupador.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.bdsAgrupador_AddingNew);
            this.bdsAgrupador.DataSourceChanged += new System.EventHandler(this.bdsAgrupador_DataSourceChanged);
            // 
            // bdsPcItem
            // 
            this.bdsPcItem.DataSource = typeof(DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem);
            this.bdsPcItem.SupportsSorting_User = true;
            // 
            // frmItemPlanoDeContasBuscaPrincipal
            // 
            this.frmItemPlanoDeContasBuscaPrincipal.AbreFiltrado_User = true;
            this.frmItemPlanoDeContasBuscaPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBuscaPrincipal.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmItemPlanoDeContasBuscaPrincipal.ClientSize = new System.Drawing.Size(448, 296);
            this.frmItemPlanoDeContasBuscaPrincipal.FrmModeloBusca = null;
            this.frmItemPlanoDeContasBuscaPrincipal.FrmOwner = null;
            this.frmItemPlanoDeContasBuscaPrincipal.HelpKeyword_User = null;
            this.frmItemPlanoDeContasBuscaPrincipal.KeyPreview = true;
            this.frmItemPlanoDeContasBuscaPrincipal.Location = new System.Drawing.Point(408, 248);
            this.frmItemPlanoDeContasBuscaPrincipal.MinimumSize = new System.Drawing.Size(155, 38);
            this.frmItemPlanoDeContasBuscaPrincipal.Name = "frmItemPlanoDeContasBuscaPrincipal";
            this.frmItemPlanoDeContasBuscaPrincipal.ShowIcon = false;
            this.frmItemPlanoDeContasBuscaPrincipal.ShowInTaskbar = false;
            this.frmItemPlanoDeContasBuscaPrincipal.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmItemPlanoDeContasBuscaPrincipal.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmItemPlanoDeContasBuscaPrincipal.Text = "Buscar Item do Plano de Contas";
            this.frmItemPlanoDeContasBuscaPrincipal.Visible = false;
            this.frmItemPlanoDeContasBuscaPrincipal.btnInAltClick_user += new System.EventHandler(this.frmItemPlanoDeContasBuscaPrincipal_btnInAltClick_user);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxFiltros.AutoState_User = true;
            this.gbxFiltros.BackColor = System.Drawing.Color.Transparent;
            this.gbxFiltros.Controls.Add(this.chkLiquidados);
            this.gbxFiltros.Controls.Add(this.chkAtivos);
            this.gbxFiltros.Controls.Add(this.rdbVencimento);
            this.gbxFiltros.Controls.Add(this.cmbPositivoNegativo);
            this.gbxFiltros.Controls.Add(this.rdbEmissao);
            this.gbxFiltros.Controls.Add(this.btnFiltrar);
            this.gbxFiltros.Controls.Add(this.uscFonte);
            this.gbxFiltros.Controls.Add(this.labelDefault3);
            this.gbxFiltros.Controls.Add(this.txtValor);
            this.gbxFiltros.Controls.Add(this.labelDefault1);
            this.gbxFiltros.Controls.Add(this.uscPeriodoVencimento);
            this.gbxFiltros.Controls.Add(this.uscPeriodoEmissao);
            this.gbxFiltros.EnabledAnteriorBusca = false;
            this.gbxFiltros.Location = new System.Drawing.Point(5, 1);
            this.gbxFiltros.Name = "gbxFiltros";
            this.gbxFiltros.Size = new System.Drawing.Size(725, 137);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.TabStop = false;
            // 
            // chkLiquidados
            // 
            this.chkLiquidados.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLiquidados.AutoSize = true;
            this.chkLiquidados.AutoState_User = true;
            this.chkLiquidados.BackColor = System.Drawing.Color.Transparent;
            this.chkLiquidados.EnabledAnteriorBusca = false;
            this.chkLiquidados.Location = new System.Drawing.Point(630, 86);
            this.chkLiquidados.Name = "chkLiquidados";
            this.chkLiquidados.Size = new System.Drawing.Size(77, 17);
            this.chkLiquidados.TabIndex = 9;
            this.chkLiquidados.Text = "Liquidados";
            this.chkLiquidados.UseVisualStyleBackColor = true;
            this.chkLiquidados.CheckedChanged += new System.EventHandler(this.chkLiquidados_CheckedChanged);
            // 
            // chkAtivos
            // 
            this.chkAtivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAtivos.AutoSize = true;
            this.chkAtivos.AutoState_User = true;
            this.chkAtivos.BackColor = System.Drawing.Color.Transparent;
            this.chkAtivos.EnabledAnteriorBusca = false;
            this.chkAtivos.Location = new System.Drawing.Point(630, 64);
            this.chkAtivos.Name = "chkAtivos";
            this.chkAtivos.Size = new System.Drawing.Size(55, 17);
            this.chkAtivos.TabIndex = 8;
            this.chkAtivos.Text = "Ativos";
            this.chkAtivos.UseVisualStyleBackColor = true;
            this.chkAtivos.CheckedChanged += new System.EventHandler(this.chkAtivos_CheckedChanged);
            // 
            // rdbVencimento
            // 
            this.rdbVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbVencimento.AutoSize = true;
            this.rdbVencimento.AutoState_User = true;
            this.rdbVencimento.BackColor = System.Drawing.Color.Transparent;
            this.rdbVencimento.EnabledAnteriorBusca = false;
            this.rdbVencimento.Location = new System.Drawing.Point(379, 11);
            this.rdbVencimento.Name = "rdbVencimento";
            this.rdbVencimento.Size = new System.Drawing.Size(81, 17);
            this.rdbVencimento.TabIndex = 3;
            this.rdbVencimento.TabStop = true;
            this.rdbVencimento.Text = "Vencimento";
            this.rdbVencimento.UseVisualStyleBackColor = true;
            // 
            // cmbPositivoNegativo
            // 
            this.cmbPositivoNegativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPositivoNegativo.AutoState_User = true;
            this.cmbPositivoNegativo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbPositivoNegativo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositivoNegativo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositivoNegativo.EnabledAnteriorBusca = false;
            this.cmbPositivoNegativo.FormattingEnabled = true;
            this.cmbPositivoNegativo.Items.AddRange(new object[] {
            "Todos",
            "Positivas",
            "Negativas"});
            this.cmbPositivoNegativo.Location = new System.Drawing.Point(456, 107);
            this.cmbPositivoNegativo.Name = "cmbPositivoNegativo";
            this.cmbPositivoNegativo.ReadOnly_User = false;
            this.cmbPositivoNegativo.Size = new System.Drawing.Size(110, 21);
            this.cmbPositivoNegativo.TabIndex = 7;
            // 
            // rdbEmissao
            // 
            this.rdbEmissao.AutoSize = true;
            this.rdbEmissao.AutoState_User = true;
            this.rdbEmissao.BackColor = System.Drawing.Color.Transparent;
            this.rdbEmissao.Checked = true;
            this.rdbEmissao.EnabledAnteriorBusca = false;
            this.rdbEmissao.Location = new System.Drawing.Point(19, 11);
            this.rdbEmissao.Name = "rdbEmissao";
            this.rdbEmissao.Size = new System.Drawing.Size(64, 17);
            this.rdbEmissao.TabIndex = 1;
            this.rdbEmissao.TabStop = true;
            this.rdbEmissao.Text = "Emissão";
            this.rdbEmissao.UseVisualStyleBackColor = true;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(612, 107);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(100, 23);
            this.btnFiltrar.TabIndex = 10;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // uscFonte
            // 
            this.uscFonte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscFonte.AutoState_User = true;
            this.uscFonte.BackColor = System.Drawing.Color.Transparent;
            this.uscFonte.EnabledAnteriorBusca = false;
            this.uscFonte.Location = new System.Drawing.Point(8, 63);
            this.uscFonte.Name = "uscFonte";
            this.uscFonte.Size = new System.Drawing.Size(351, 70);
            this.uscFonte.TabIndex = 5;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(385, 111);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(67, 13);
            this.labelDefault3.TabIndex = 27;
            this.labelDefault3.Text = "Filtro contas:";
            // 
            // txtValor
            // 
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.AutoState_User = true;
            this.txtValor.BackColor = System.Drawing.SystemColors.Window;
            this.txtValor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFinMovimentacao, "Valor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValor.EnabledAnteriorBusca = false;
            this.txtValor.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValor.Location = new System.Drawing.Point(456, 72);
            this.txtValor.MaxLength = 18;
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(110, 20);
            this.txtValor.TabIndex = 6;
            this.txtValor.Text = "0";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValor.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(418, 76);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(34, 13);
            this.labelDefault1.TabIndex = 27;
            this.labelDefault1.Text = "Valor:";
            // 
            // uscPeriodoVencimento
            // 
            this.uscPeriodoVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodoVencimento.AutoState_User = false;
            this.uscPeriodoVencimento.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodoVencimento.Checked_User = true;
            this.uscPeriodoVencimento.CustomFormat_User = "dd/MM/yy HH:mm";
            this.uscPeriodoVencimento.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodoVencimento.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodoVencimento.EnabledAnteriorBusca = false;
            this.uscPeriodoVencimento.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodoVencimento.Location = new System.Drawing.Point(366, 13);
            this.uscPeriodoVencimento.Name = "uscPeriodoVencimento";
            this.uscPeriodoVencimento.PeriodoObrigatorio_User = true;
            this.uscPeriodoVencimento.Size = new System.Drawing.Size(352, 45);
            this.uscPeriodoVencimento.TabIndex = 4;
            this.uscPeriodoVencimento.Text_User = "            ";
            this.uscPeriodoVencimento.dtpDataInicialValueChanged_User += new System.EventHandler(this.uscPeriodo_dtpDataInicialValueChanged_User);
            // 
            // uscPeriodoEmissao
            // 
            this.uscPeriodoEmissao.AutoState_User = false;
            this.uscPeriodoEmissao.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodoEmissao.Checked_User = true;
            this.uscPeriodoEmissao.CustomFormat_User = "dd/MM/yy HH:mm";
            this.uscPeriodoEmissao.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodoEmissao.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodoEmissao.EnabledAnteriorBusca = false;
            this.uscPeriodoEmissao.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.uscPeriodoEmissao.Location = new System.Drawing.Point(8, 13);
            this.uscPeriodoEmissao.Name = "uscPeriodoEmissao";
            this.uscPeriodoEmissao.PeriodoObrigatorio_User = true;
            this.uscPeriodoEmissao.Size = new System.Drawing.Size(350, 45);
            this.uscPeriodoEmissao.TabIndex = 2;
            this.uscPeriodoEmissao.Text_User = "        ";
            this.uscPeriodoEmissao.dtpDataInicialValueChanged_User += new System.EventHandler(this.uscPeriodo_dtpDataInicialValueChanged_User);
            // 
            // gbxAgrupador
            // 
            this.gbxAgrupador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAgrupador.AutoState_User = true;
            this.gbxAgrupador.Controls.Add(this.cmbAgrupadores);
            this.gbxAgrupador.Controls.Add(this.btnNovo);
            this.gbxAgrupador.Controls.Add(this.btnDeletar);
            this.gbxAgrupador.Controls.Add(this.btnAlterar);
            this.gbxAgrupador.Controls.Add(this.btnSalvar);
            this.gbxAgrupador.EnabledAnteriorBusca = false;
            this.gbxAgrupador.Location = new System.Drawing.Point(736, 1);
            this.gbxAgrupador.Name = "gbxAgrupador";
            this.gbxAgrupador.Size = new System.Drawing.Size(313, 79);
            this.gbxAgrupador.TabIndex = 3;
            this.gbxAgrupador.TabStop = false;
            this.gbxAgrupador.Text = "Agrupador";
            // 
            // cmbAgrupadores
            // 
            this.cmbAgrupadores.AutoState_User = false;
            this.cmbAgrupadores.BackColor = System.Drawing.Color.LightYellow;
            this.cmbAgrupadores.CampoObrigatorio = true;
            this.cmbAgrupadores.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsAgrupador, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbAgrupadores.DataSource = this.bdsAgrupador;
            this.cmbAgrupadores.DisplayMember = "Descricao";
            this.cmbAgrupadores.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbAgrupadores.EnabledAnteriorBusca = false;
            this.cmbAgrupadores.FormattingEnabled = true;
            this.cmbAgrupadores.Location = new System.Drawing.Point(8, 19);
            this.cmbAgrupadores.Name = "cmbAgrupadores";
            this.cmbAgrupadores.ReadOnly_User = false;
            this.cmbAgrupadores.Size = new System.Drawing.Size(299, 21);
            this.cmbAgrupadores.TabIndex = 0;
            this.cmbAgrupadores.UpdateItem_User += new System.EventHandler(this.cmbAgrupadores_UpdateItem_User);
            this.cmbAgrupadores.DeleteItem_User += new System.EventHandler(this.cmbAgrupadores_DeleteItem_User);
            this.cmbAgrupadores.TextChanged += new System.EventHandler(this.cmbAgrupadores_TextChanged_1);
            // 
            // btnNovo
            // 
            this.btnNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNovo.AutoState_User = true;
            this.btnNovo.EnabledAnteriorBusca = false;
            this.btnNovo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNovo.Location = new System.Drawing.Point(101, 46);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(50, 25);
            this.btnNovo.TabIndex = 1;
            this.btnNovo.Text = "Novo";
            this.btnNovo.UseVisualStyleBackColor = true;
            this.btnNovo.Click += new System.EventHandler(this.btnAgrupadorNovo_Click);
            // 
            // btnDeletar
            // 
            this.btnDeletar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeletar.AutoState_User = true;
            this.btnDeletar.EnabledAnteriorBusca = false;
            this.btnDeletar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeletar.Location = new System.Drawing.Point(205, 46);
            this.btnDeletar.Name = "btnDeletar";
            this.btnDeletar.Size = new System.Drawing.Size(50, 25);
            this.btnDeletar.TabIndex = 3;
            this.btnDeletar.Text = "Deletar";
            this.btnDeletar.UseVisualStyleBackColor = true;
            this.btnDeletar.Click += new System.EventHandler(this.btnDeletar_Click);
            // 
            // btnAlterar
            // 
            this.btnAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterar.AutoState_User = true;
            this.btnAlterar.EnabledAnteriorBusca = false;
            this.btnAlterar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterar.Location = new System.Drawing.Point(153, 46);
            this.btnAlterar.Name = "btnAlterar";
            this.btnAlterar.Size = new System.Drawing.Size(50, 25);
            this.btnAlterar.TabIndex = 2;
            this.btnAlterar.Text = "Alterar";
            this.btnAlterar.UseVisualStyleBackColor = true;
            this.btnAlterar.Click += new System.EventHandler(this.btnAlterar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalvar.AutoState_User = true;
            this.btnSalvar.Enabled = false;
            this.btnSalvar.EnabledAnteriorBusca = false;
            this.btnSalvar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Location = new System.Drawing.Point(257, 46);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(50, 25);
            this.btnSalvar.TabIndex = 4;
            this.btnSalvar.Text = "Salvar";
            this.btnSalvar.UseVisualStyleBackColor = true;
            this.btnSalvar.Click += new System.EventHandler(this.btnAgrupadorSalvar_Click);
            // 
            // uscContaPrincipal
            // 
            this.uscContaPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscContaPrincipal.AutoState_User = true;
            this.uscContaPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.uscContaPrincipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsPcItem, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscContaPrincipal.EnabledAnteriorBusca = false;
            this.uscContaPrincipal.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscContaPrincipal.FrmModeloBusca = this.frmItemPlanoDeContasBuscaPrincipal;
            this.uscContaPrincipal.Location = new System.Drawing.Point(735, 482);
            this.uscContaPrincipal.MostrarBotao = true;
            this.uscContaPrincipal.Name = "uscContaPrincipal";
            this.uscContaPrincipal.ReadOnly_User = false;
            this.uscContaPrincipal.Size = new System.Drawing.Size(220, 22);
            this.uscContaPrincipal.TabIndex = 6;
            this.uscContaPrincipal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscContaPrincipal.Limpar_User += new System.EventHandler(this.uscContaPrincipal_Limpar_User);
            // 
            // dtgItensAgrupador
            // 
            this.dtgItensAgrupador.AllowUserToAddRows = false;
            this.dtgItensAgrupador.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgItensAgrupador.AllowUserToResizeRows = false;
            this.dtgItensAgrupador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgItensAgrupador.AutoGenerateColumns = false;
            this.dtgItensAgrupador.AutoState_User = true;
            this.dtgItensAgrupador.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItensAgrupador.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItensAgrupador.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItensAgrupador.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItensAgrupador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoPcItemDataGridViewTextBoxColumn,
            this.saldoPcItemDataGridViewTextBoxColumn,
            this.saldoFiltradoDataGridViewTextBoxColumn,
            this.SaldoFiltradoPositivo,
            this.SaldoFiltradoNegativo});
            this.dtgItensAgrupador.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItensAgrupador.DataSource = this.bdsAgrupadorItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItensAgrupador.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItensAgrupador.EnabledAnteriorBusca = false;
            this.dtgItensAgrupador.Location = new System.Drawing.Point(736, 212);
            this.dtgItensAgrupador.Name = "dtgItensAgrupador";
            this.dtgItensAgrupador.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItensAgrupador.RowHeadersVisible = false;
            this.dtgItensAgrupador.RowHeadersWidth = 25;
            this.dtgItensAgrupador.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItensAgrupador.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItensAgrupador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItensAgrupador.Size = new System.Drawing.Size(313, 266);
            this.dtgItensAgrupador.StandardTab = true;
            this.dtgItensAgrupador.TabIndex = 5;
            this.dtgItensAgrupador.AddNewItem_User += new System.EventHandler(this.btnInserirPcItem_Click);
            // 
            // descricaoPcItemDataGridViewTextBoxColumn
            // 
            this.descricaoPcItemDataGridViewTextBoxColumn.DataPropertyName = "DescricaoPcItem";
            this.descricaoPcItemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoPcItemDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoPcItemDataGridViewTextBoxColumn.Name = "descricaoPcItemDataGridViewTextBoxColumn";
            this.descricaoPcItemDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoPcItemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.descricaoPcItemDataGridViewTextBoxColumn.Width = 120;
            // 
            // saldoPcItemDataGridViewTextBoxColumn
            // 
            this.saldoPcItemDataGridViewTextBoxColumn.DataPropertyName = "SaldoPcItem";
            this.saldoPcItemDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.saldoPcItemDataGridViewTextBoxColumn.HeaderText = "Saldo R$";
            this.saldoPcItemDataGridViewTextBoxColumn.Name = "saldoPcItemDataGridViewTextBoxColumn";
            this.saldoPcItemDataGridViewTextBoxColumn.ReadOnly = true;
            this.saldoPcItemDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.saldoPcItemDataGridViewTextBoxColumn.Width = 85;
            // 
            // saldoFiltradoDataGridViewTextBoxColumn
            // 
            this.saldoFiltradoDataGridViewTextBoxColumn.DataPropertyName = "SaldoFiltrado";
            this.saldoFiltradoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.saldoFiltradoDataGridViewTextBoxColumn.HeaderText = "Filtrado R$";
            this.saldoFiltradoDataGridViewTextBoxColumn.Name = "saldoFiltradoDataGridViewTextBoxColumn";
            this.saldoFiltradoDataGridViewTextBoxColumn.ReadOnly = true;
            this.saldoFiltradoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.saldoFiltradoDataGridViewTextBoxColumn.Width = 85;
            // 
            // SaldoFiltradoPositivo
            // 
            this.SaldoFiltradoPositivo.DataPropertyName = "SaldoFiltradoPositivo";
            this.SaldoFiltradoPositivo.ExportarParaExcel = true;
            this.SaldoFiltradoPositivo.HeaderText = "(+) R$";
            this.SaldoFiltradoPositivo.Name = "SaldoFiltradoPositivo";
            this.SaldoFiltradoPositivo.ReadOnly = true;
            this.SaldoFiltradoPositivo.Width = 85;
            // 
            // SaldoFiltradoNegativo
            // 
            this.SaldoFiltradoNegativo.DataPropertyName = "SaldoFiltradoNegativo";
            this.SaldoFiltradoNegativo.ExportarParaExcel = true;
            this.SaldoFiltradoNegativo.HeaderText = "(-) R$";
            this.SaldoFiltradoNegativo.Name = "SaldoFiltradoNegativo";
            this.SaldoFiltradoNegativo.ReadOnly = true;
            this.SaldoFiltradoNegativo.Width = 85;
            // 
            // lblValorTotalItens
            // 
            this.lblValorTotalItens.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblValorTotalItens.AutoState_User = true;
            this.lblValorTotalItens.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotalItens.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFinMovimentacao, "ValorSaldoFiltrado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblValorTotalItens.EnabledAnteriorBusca = false;
            this.lblValorTotalItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotalItens.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblValorTotalItens.Location = new System.Drawing.Point(1, 479);
            this.lblValorTotalItens.Name = "lblValorTotalItens";
            this.lblValorTotalItens.Size = new System.Drawing.Size(357, 23);
            this.lblValorTotalItens.TabIndex = 1;
            this.lblValorTotalItens.Text = "Saldo fitrado: R$ 0,00";
            this.lblValorTotalItens.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userControlInAltDel1
            // 
            this.userControlInAltDel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDel1.AutoState_User = true;
            this.userControlInAltDel1.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDel1.EnabledAnteriorBusca = false;
            this.userControlInAltDel1.Location = new System.Drawing.Point(965, 481);
            this.userControlInAltDel1.Name = "userControlInAltDel1";
            this.userControlInAltDel1.Owner_User = this.dtgItensAgrupador;
            this.userControlInAltDel1.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDel1.TabIndex = 7;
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
            this.dtgItens.AutoState_User = false;
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.entradaOuSaidaDataGridViewTextBoxColumn,
            this.Liquidado,
            this.valorDataGridViewTextBoxColumn,
            this.vencimentoDataGridViewTextBoxColumn,
            this.emissaoDataGridViewTextBoxColumn,
            this.DescricaoFonte,
            this.Documento,
            this.DescricaoPcItem});
            this.dtgItens.ContextMenuStrip = this.cmsItens;
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsFinMovimentacaoItem;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(5, 144);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(725, 332);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 1;
            this.dtgItens.ValueChangedLocal_User += new System.EventHandler(this.dtgItens_ValueChangedLocal_User);
            // 
            // entradaOuSaidaDataGridViewTextBoxColumn
            // 
            this.entradaOuSaidaDataGridViewTextBoxColumn.DataPropertyName = "EntradaOuSaida";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.entradaOuSaidaDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.entradaOuSaidaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.entradaOuSaidaDataGridViewTextBoxColumn.HeaderText = "+/-";
            this.entradaOuSaidaDataGridViewTextBoxColumn.Name = "entradaOuSaidaDataGridViewTextBoxColumn";
            this.entradaOuSaidaDataGridViewTextBoxColumn.ReadOnly = true;
            this.entradaOuSaidaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.entradaOuSaidaDataGridViewTextBoxColumn.Width = 30;
            // 
            // Liquidado
            // 
            this.Liquidado.DataPropertyName = "Liquidado";
            this.Liquidado.ExportarParaExcel = true;
            this.Liquidado.HeaderText = "L.";
            this.Liquidado.Name = "Liquidado";
            this.Liquidado.ReadOnly = true;
            this.Liquidado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Liquidado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Liquidado.ToolTipText = "Liquidado";
            this.Liquidado.Width = 30;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // vencimentoDataGridViewTextBoxColumn
            // 
            this.vencimentoDataGridViewTextBoxColumn.DataPropertyName = "Vencimento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.vencimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.vencimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.vencimentoDataGridViewTextBoxColumn.HeaderText = "Vencimento";
            this.vencimentoDataGridViewTextBoxColumn.Name = "vencimentoDataGridViewTextBoxColumn";
            this.vencimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.vencimentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // emissaoDataGridViewTextBoxColumn
            // 
            this.emissaoDataGridViewTextBoxColumn.DataPropertyName = "Emissao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.emissaoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.emissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.emissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.emissaoDataGridViewTextBoxColumn.Name = "emissaoDataGridViewTextBoxColumn";
            this.emissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.emissaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // DescricaoFonte
            // 
            this.DescricaoFonte.DataPropertyName = "DescricaoFonte";
            this.DescricaoFonte.ExportarParaExcel = true;
            this.DescricaoFonte.HeaderText = "Descrição da Fonte";
            this.DescricaoFonte.Name = "DescricaoFonte";
            this.DescricaoFonte.ReadOnly = true;
            this.DescricaoFonte.Width = 280;
            // 
            // Documento
            // 
            this.Documento.DataPropertyName = "Documento";
            this.Documento.ExportarParaExcel = true;
            this.Documento.HeaderText = "Documento";
            this.Documento.Name = "Documento";
            this.Documento.ReadOnly = true;
            // 
            // DescricaoPcItem
            // 
            this.DescricaoPcItem.DataPropertyName = "DescricaoPcItem";
            this.DescricaoPcItem.ExportarParaExcel = true;
            this.DescricaoPcItem.HeaderText = "Conta";
            this.DescricaoPcItem.Name = "DescricaoPcItem";
            this.DescricaoPcItem.ReadOnly = true;
            // 
            // dtgAgrupador
            // 
            this.dtgAgrupador.AllowUserToAddRows = false;
            this.dtgAgrupador.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgAgrupador.AllowUserToResizeRows = false;
            this.dtgAgrupador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgAgrupador.AutoGenerateColumns = false;
            this.dtgAgrupador.AutoState_User = false;
            this.dtgAgrupador.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgAgrupador.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgAgrupador.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dtgAgrupador.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgAgrupador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.descricaoDataGridViewTextBoxColumn,
            this.SaldoFiltrado});
            this.dtgAgrupador.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgAgrupador.DataSource = this.bdsAgrupador;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgAgrupador.DefaultCellStyle = dataGridViewCellStyle9;
            this.dtgAgrupador.EnabledAnteriorBusca = false;
            this.dtgAgrupador.Location = new System.Drawing.Point(736, 87);
            this.dtgAgrupador.Name = "dtgAgrupador";
            this.dtgAgrupador.ReadOnly = true;
            this.dtgAgrupador.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgAgrupador.RowHeadersWidth = 25;
            this.dtgAgrupador.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgAgrupador.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgAgrupador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgAgrupador.Size = new System.Drawing.Size(313, 118);
            this.dtgAgrupador.StandardTab = true;
            this.dtgAgrupador.TabIndex = 4;
            this.dtgAgrupador.UsuarioPodeInserirItem_User = false;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SaldoFiltrado
            // 
            this.SaldoFiltrado.DataPropertyName = "SaldoFiltrado";
            this.SaldoFiltrado.ExportarParaExcel = true;
            this.SaldoFiltrado.HeaderText = "Filtrado R$";
            this.SaldoFiltrado.Name = "SaldoFiltrado";
            this.SaldoFiltrado.ReadOnly = true;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.AutoState_User = true;
            this.btnImprimir.EnabledAnteriorBusca = false;
            this.btnImprimir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImprimir.Location = new System.Drawing.Point(581, 482);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(149, 23);
            this.btnImprimir.TabIndex = 2;
            this.btnImprimir.Text = "Versão para Impressão...";
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FrmFinMovimentacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1053, 535);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.dtgAgrupador);
            this.Controls.Add(this.uscContaPrincipal);
            this.Controls.Add(this.userControlInAltDel1);
            this.Controls.Add(this.lblValorTotalItens);
            this.Controls.Add(this.gbxAgrupador);
            this.Controls.Add(this.dtgItensAgrupador);
            this.Controls.Add(this.gbxFiltros);
            this.Controls.Add(this.dtgItens);
            this.HelpKeyword_User = "Movimentacaoporconta.html";
            this.Name = "FrmFinMovimentacao";
            this.Text = "Movimentação por conta";
            this.Load += new System.EventHandler(this.FrmFinMovimentacao_Load);
            this.Controls.SetChildIndex(this.dtgItens, 0);
            this.Controls.SetChildIndex(this.gbxFiltros, 0);
            this.Controls.SetChildIndex(this.dtgItensAgrupador, 0);
            this.Controls.SetChildIndex(this.gbxAgrupador, 0);
            this.Controls.SetChildIndex(this.lblValorTotalItens, 0);
            this.Controls.SetChildIndex(this.userControlInAltDel1, 0);
            this.Controls.SetChildIndex(this.uscContaPrincipal, 0);
            this.Controls.SetChildIndex(this.dtgAgrupador, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.btnImprimir, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsFinMovimentacao)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsFinMovimentacaoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAgrupadorItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAgrupador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPcItem)).EndInit();
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxAgrupador.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItensAgrupador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgAgrupador)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsFinMovimentacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsFinMovimentacaoItem;
        private DaldeVio.Financeiro.PlanoDeContas.FrmItemPlanoDeContasBusca frmItemPlanoDeContasBuscaPrincipal;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVerLancamento;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmDetalhado;
        private FenvoVex.Componentes.BindingSourceDefault bdsAgrupador;
        private FenvoVex.Componentes.BindingSourceDefault bdsAgrupadorItem;
        private FenvoVex.Componentes.BindingSourceDefault bdsPcItem;
        private FenvoVex.Componentes.GroupBoxDefault gbxFiltros;
        private FenvoVex.Componentes.RadioButtonDefault rdbVencimento;
        private FenvoVex.Componentes.ComboBoxDefault cmbPositivoNegativo;
        private FenvoVex.Componentes.RadioButtonDefault rdbEmissao;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private DaldeVio.Padroes.Componentes.Controles.UscFinanceiroFonte uscFonte;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoVencimento;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoEmissao;
        private FenvoVex.Componentes.GroupBoxDefault gbxAgrupador;
        private FenvoVex.Componentes.ComboBoxDefault cmbAgrupadores;
        private FenvoVex.Componentes.UserControlBusca uscContaPrincipal;
        private FenvoVex.Componentes.DataGridViewChange dtgItensAgrupador;
        private FenvoVex.Componentes.LabelDefault lblValorTotalItens;
        private FenvoVex.Componentes.UserControlInAltDel userControlInAltDel1;
        private FenvoVex.Componentes.ButtonDefault btnNovo;
        private FenvoVex.Componentes.ButtonDefault btnSalvar;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault entradaOuSaidaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault Liquidado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault vencimentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault emissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoFonte;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Documento;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault DescricaoPcItem;
        private FenvoVex.Componentes.ButtonDefault btnDeletar;
        private FenvoVex.Componentes.ButtonDefault btnAlterar;
        private FenvoVex.Componentes.DataGridViewChange dtgAgrupador;
        public FenvoVex.Componentes.CheckBoxDefault chkLiquidados;
        public FenvoVex.Componentes.CheckBoxDefault chkAtivos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoPcItemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault saldoPcItemDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault saldoFiltradoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SaldoFiltradoPositivo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SaldoFiltradoNegativo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault SaldoFiltrado;
        private FenvoVex.Componentes.ButtonDefault btnImprimir;
    }
}
