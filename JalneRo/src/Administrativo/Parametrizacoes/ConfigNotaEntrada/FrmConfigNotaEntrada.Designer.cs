namespace JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada
{
    public partial class FrmConfigNotaEntrada : global::JalneRo.Padroes.FrmModeloSimple
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new global::System.Windows.Forms.DataGridViewCellStyle();
            global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new global::System.Windows.Forms.DataGridViewCellStyle();
            this.tbcGeral = new global::FenvoVex.Componentes.TabControlDefault();
            this.tbpCfop = new global::FenvoVex.Componentes.TabPageDefault();
            this.lblCfopAndDescricao = new global::FenvoVex.Componentes.LabelDefault();
            this.bdsConfiguracoesCfop = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigNotaEntrada = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelCfopEntrada = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCfopEntrada = new global::FenvoVex.Componentes.DataGridViewChange();
            this.cfopDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.groupBoxDefault1 = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault7 = new global::FenvoVex.Componentes.LabelDefault();
            this.dtgCfopTipoProduto = new global::FenvoVex.Componentes.DataGridViewChange();
            this.tipoProdutoDisplayDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoesCfopTipoProduto = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelCfopTipoProduto = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.uscInAltDelCfopSaida = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCfopSaida = new global::FenvoVex.Componentes.DataGridViewChange();
            this.cfopDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ConfiguracoesCstCsosnCfopSaidaDisplay = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Column1 = new global::FenvoVex.Componentes.DataGridViewButtonColumnDefault();
            this.bdsConfiguracoesCfopSaida = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault3 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new global::FenvoVex.Componentes.LabelDefault();
            this.tbpCstCsosn = new global::FenvoVex.Componentes.TabPageDefault();
            this.lblCsoCsosnDisplay = new global::FenvoVex.Componentes.LabelDefault();
            this.bdsConfiguracoesCstCsosn = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault3 = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.rdbUsarCstCsosnNotaOuPadrao = new global::FenvoVex.Componentes.RadioButtonDefault();
            this.rdbNotUsarCstCsosnNotaOuPadrao = new global::FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault2 = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault10 = new global::FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCstCsosnCfopEntrada = new global::FenvoVex.Componentes.DataGridViewChange();
            this.cfopDataGridViewTextBoxColumn2 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoesCstCsosnCfopEntrada = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelConfiguracoesCstSaida = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCstCsosnSaida = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoesCstSaida = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault6 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new global::FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelConfiguracoesCstCsosn = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCstCsosn = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribIcmsDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.labelDefault4 = new global::FenvoVex.Componentes.LabelDefault();
            this.tbpIPI = new global::FenvoVex.Componentes.TabPageDefault();
            this.lblCstIPIEntrada = new global::FenvoVex.Componentes.LabelDefault();
            this.bdsConfiguracoesIpi = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelIPIEntrada = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgIPIEntrada = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribIpiDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxCstIpiSaida = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.uscInAltDelCstIPISaida = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCstIPISaida = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribIpiDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoSitTribIpiDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoesIpiSaida = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new global::FenvoVex.Componentes.LabelDefault();
            this.tbpPis = new global::FenvoVex.Componentes.TabPageDefault();
            this.pnlPisNaoCumulativo = new global::FenvoVex.Componentes.PanelDefault();
            this.lblCstPisEntrada = new global::FenvoVex.Componentes.LabelDefault();
            this.bdsConfiguracoesPis = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelPisEntrada = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgPisEntrada = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribPisDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxCstPisSaida = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault13 = new global::FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelCstPisSaida = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCstPisSaida = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribPisDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoSitTribPisDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoesPisSaida = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault9 = new global::FenvoVex.Componentes.LabelDefault();
            this.gbxPisCumulativo = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.lblNaoHaRegistrosEntradas = new global::FenvoVex.Componentes.LabelDefault();
            this.tbpCofins = new global::FenvoVex.Componentes.TabPageDefault();
            this.pnlCofinsNaoCumulativo = new global::FenvoVex.Componentes.PanelDefault();
            this.lblCstCofinsEntrada = new global::FenvoVex.Componentes.LabelDefault();
            this.bdsConfiguracoesCofins = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscInAltDelCofinsEntrada = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCofinsEntrada = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribCofinsDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxCstCofinsSaida = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.uscInAltDelCstCofinsSaida = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCstCofinsSaida = new global::FenvoVex.Componentes.DataGridViewChange();
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfiguracoesCofinsSaida = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault14 = new global::FenvoVex.Componentes.LabelDefault();
            this.labelDefault15 = new global::FenvoVex.Componentes.LabelDefault();
            this.gbxCofinsCumulativo = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault8 = new global::FenvoVex.Componentes.LabelDefault();
            this.tabPage1 = new global::FenvoVex.Componentes.TabPageDefault();
            this.labelDefault16 = new global::FenvoVex.Componentes.LabelDefault();
            this.uscInAltDelExcecoesDifCadastro = new global::FenvoVex.Componentes.UserControlInAltDel();
            this.dtgExcecoesDifCadastro = new global::FenvoVex.Componentes.DataGridViewChange();
            this.fornecedorDisplayDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.produtoDisplayDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cstCsosnNfDisplayColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cstCsosnCadastroDisplayColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsExcecoesDifCadastro = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tabPage2 = new global::FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault4 = new global::FenvoVex.Componentes.GroupBoxDefault();
            this.chkImportarCodigoProdutoFornecedor = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.chkGerarEntradaAutomaticamente = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.chkVerificarDiferencasCadastro = new global::FenvoVex.Componentes.CheckBoxDefault();
            this.ttpConfigNotaEntrada = new global::FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnConfigFiscal = new global::FenvoVex.Componentes.ButtonDefault();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.tbcGeral.SuspendLayout();
            this.tbpCfop.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCfop)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfigNotaEntrada)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCfopEntrada)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCfopTipoProduto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCfopTipoProduto)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCfopSaida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCfopSaida)).BeginInit();
            this.tbpCstCsosn.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCstCsosn)).BeginInit();
            this.groupBoxDefault3.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCsosnCfopEntrada)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCstCsosnCfopEntrada)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCsosnSaida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCstSaida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCsosn)).BeginInit();
            this.tbpIPI.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesIpi)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgIPIEntrada)).BeginInit();
            this.gbxCstIpiSaida.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstIPISaida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesIpiSaida)).BeginInit();
            this.tbpPis.SuspendLayout();
            this.pnlPisNaoCumulativo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesPis)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgPisEntrada)).BeginInit();
            this.gbxCstPisSaida.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstPisSaida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesPisSaida)).BeginInit();
            this.gbxPisCumulativo.SuspendLayout();
            this.tbpCofins.SuspendLayout();
            this.pnlCofinsNaoCumulativo.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCofins)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCofinsEntrada)).BeginInit();
            this.gbxCstCofinsSaida.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCofinsSaida)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCofinsSaida)).BeginInit();
            this.gbxCofinsCumulativo.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgExcecoesDifCadastro)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsExcecoesDifCadastro)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new global::System.Drawing.Point(0, 378);
            this.pnlDefault.Size = new global::System.Drawing.Size(714, 30);
            // 
            // tbcGeral
            // 
            this.tbcGeral.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.tbcGeral.AutoState_User = true;
            this.tbcGeral.Controls.Add(this.tbpCfop);
            this.tbcGeral.Controls.Add(this.tbpCstCsosn);
            this.tbcGeral.Controls.Add(this.tbpIPI);
            this.tbcGeral.Controls.Add(this.tbpPis);
            this.tbcGeral.Controls.Add(this.tbpCofins);
            this.tbcGeral.Controls.Add(this.tabPage1);
            this.tbcGeral.Controls.Add(this.tabPage2);
            this.tbcGeral.EnabledAnteriorBusca = false;
            this.tbcGeral.Location = new global::System.Drawing.Point(4, 12);
            this.tbcGeral.Name = "tbcGeral";
            this.tbcGeral.SelectedIndex = 0;
            this.tbcGeral.Size = new global::System.Drawing.Size(706, 362);
            this.tbcGeral.TabIndex = 1;
            // 
            // tbpCfop
            // 
            this.tbpCfop.AutoState_User = true;
            this.tbpCfop.BackColor = global::System.Drawing.Color.Transparent;
            this.tbpCfop.Controls.Add(this.lblCfopAndDescricao);
            this.tbpCfop.Controls.Add(this.uscInAltDelCfopEntrada);
            this.tbpCfop.Controls.Add(this.groupBoxDefault1);
            this.tbpCfop.Controls.Add(this.dtgCfopEntrada);
            this.tbpCfop.Controls.Add(this.labelDefault1);
            this.tbpCfop.EnabledAnteriorBusca = false;
            this.tbpCfop.Location = new global::System.Drawing.Point(4, 22);
            this.tbpCfop.Name = "tbpCfop";
            this.tbpCfop.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpCfop.Size = new global::System.Drawing.Size(698, 336);
            this.tbpCfop.TabIndex = 0;
            this.tbpCfop.Text = "CFOP";
            this.tbpCfop.UseVisualStyleBackColor = true;
            // 
            // lblCfopAndDescricao
            // 
            this.lblCfopAndDescricao.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblCfopAndDescricao.AutoEllipsis = true;
            this.lblCfopAndDescricao.AutoState_User = true;
            this.lblCfopAndDescricao.BackColor = global::System.Drawing.Color.Transparent;
            this.lblCfopAndDescricao.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsConfiguracoesCfop, "CfopAndDescricao", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblCfopAndDescricao.EnabledAnteriorBusca = false;
            this.lblCfopAndDescricao.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblCfopAndDescricao.Location = new global::System.Drawing.Point(114, 16);
            this.lblCfopAndDescricao.Name = "lblCfopAndDescricao";
            this.lblCfopAndDescricao.Size = new global::System.Drawing.Size(572, 37);
            this.lblCfopAndDescricao.TabIndex = 3;
            this.lblCfopAndDescricao.Text = "CFOP";
            this.lblCfopAndDescricao.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bdsConfiguracoesCfop
            // 
            this.bdsConfiguracoesCfop.DataMember = "ConfiguracoesCfop";
            this.bdsConfiguracoesCfop.DataSource = this.bdsConfigNotaEntrada;
            this.bdsConfiguracoesCfop.SupportsSorting_User = true;
            this.bdsConfiguracoesCfop.CurrentChanged += new global::System.EventHandler(this.bdsConfiguracoesCfop_CurrentChanged);
            // 
            // bdsConfigNotaEntrada
            // 
            this.bdsConfigNotaEntrada.DataSource = typeof(ClsConfigNotaEntrada);
            this.bdsConfigNotaEntrada.SupportsSorting_User = true;
            // 
            // uscInAltDelCfopEntrada
            // 
            this.uscInAltDelCfopEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelCfopEntrada.AutoState_User = true;
            this.uscInAltDelCfopEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCfopEntrada.EnabledAnteriorBusca = false;
            this.uscInAltDelCfopEntrada.Location = new global::System.Drawing.Point(18, 300);
            this.uscInAltDelCfopEntrada.Name = "uscInAltDelCfopEntrada";
            this.uscInAltDelCfopEntrada.Owner_User = this.dtgCfopEntrada;
            this.uscInAltDelCfopEntrada.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCfopEntrada.TabIndex = 2;
            this.uscInAltDelCfopEntrada.TabStop = false;
            // 
            // dtgCfopEntrada
            // 
            this.dtgCfopEntrada.AllowUserToAddRows = false;
            this.dtgCfopEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCfopEntrada.AllowUserToResizeRows = false;
            this.dtgCfopEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.dtgCfopEntrada.AutoGenerateColumns = false;
            this.dtgCfopEntrada.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgCfopEntrada.AutoState_User = true;
            this.dtgCfopEntrada.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCfopEntrada.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCfopEntrada.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCfopEntrada.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle1.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCfopEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCfopEntrada.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCfopEntrada.ColumnHeadersVisible = false;
            this.dtgCfopEntrada.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.cfopDataGridViewTextBoxColumn});
            this.dtgCfopEntrada.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCfopEntrada.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCfopEntrada.DataSource = this.bdsConfiguracoesCfop;
            dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCfopEntrada.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCfopEntrada.EnabledAnteriorBusca = false;
            this.dtgCfopEntrada.Location = new global::System.Drawing.Point(6, 23);
            this.dtgCfopEntrada.Name = "dtgCfopEntrada";
            this.dtgCfopEntrada.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCfopEntrada.RowHeadersVisible = false;
            this.dtgCfopEntrada.RowHeadersWidth = 25;
            this.dtgCfopEntrada.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCfopEntrada.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCfopEntrada.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCfopEntrada.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCfopEntrada.Size = new global::System.Drawing.Size(96, 275);
            this.dtgCfopEntrada.StandardTab = true;
            this.dtgCfopEntrada.TabIndex = 1;
            this.dtgCfopEntrada.AddNewItem_User += new global::System.EventHandler(this.dtgCfopEntrada_AddNewItem_User);
            this.dtgCfopEntrada.UpdateItem_User += new global::System.EventHandler(this.dtgCfopEntrada_UpdateItem_User);
            this.dtgCfopEntrada.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCfopEntrada_RowRemoving_User);
            // 
            // cfopDataGridViewTextBoxColumn
            // 
            this.cfopDataGridViewTextBoxColumn.DataPropertyName = "Cfop";
            this.cfopDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cfopDataGridViewTextBoxColumn.HeaderText = "CFOP";
            this.cfopDataGridViewTextBoxColumn.Name = "cfopDataGridViewTextBoxColumn";
            this.cfopDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.dtgCfopTipoProduto);
            this.groupBoxDefault1.Controls.Add(this.uscInAltDelCfopTipoProduto);
            this.groupBoxDefault1.Controls.Add(this.uscInAltDelCfopSaida);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.dtgCfopSaida);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new global::System.Drawing.Point(108, 51);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new global::System.Drawing.Size(584, 279);
            this.groupBoxDefault1.TabIndex = 4;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault7.Location = new global::System.Drawing.Point(429, 235);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new global::System.Drawing.Size(152, 12);
            this.labelDefault7.TabIndex = 20;
            this.labelDefault7.Text = "*Não informar para considerar todos";
            // 
            // dtgCfopTipoProduto
            // 
            this.dtgCfopTipoProduto.AllowUserToAddRows = false;
            this.dtgCfopTipoProduto.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCfopTipoProduto.AllowUserToResizeRows = false;
            this.dtgCfopTipoProduto.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCfopTipoProduto.AutoGenerateColumns = false;
            this.dtgCfopTipoProduto.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgCfopTipoProduto.AutoState_User = true;
            this.dtgCfopTipoProduto.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCfopTipoProduto.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCfopTipoProduto.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCfopTipoProduto.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCfopTipoProduto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgCfopTipoProduto.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCfopTipoProduto.ColumnHeadersVisible = false;
            this.dtgCfopTipoProduto.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.tipoProdutoDisplayDataGridViewTextBoxColumn});
            this.dtgCfopTipoProduto.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCfopTipoProduto.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCfopTipoProduto.DataSource = this.bdsConfiguracoesCfopTipoProduto;
            dataGridViewCellStyle4.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCfopTipoProduto.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgCfopTipoProduto.EnabledAnteriorBusca = false;
            this.dtgCfopTipoProduto.Location = new global::System.Drawing.Point(431, 28);
            this.dtgCfopTipoProduto.Name = "dtgCfopTipoProduto";
            this.dtgCfopTipoProduto.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCfopTipoProduto.RowHeadersVisible = false;
            this.dtgCfopTipoProduto.RowHeadersWidth = 25;
            this.dtgCfopTipoProduto.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCfopTipoProduto.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCfopTipoProduto.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCfopTipoProduto.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCfopTipoProduto.Size = new global::System.Drawing.Size(147, 206);
            this.dtgCfopTipoProduto.StandardTab = true;
            this.dtgCfopTipoProduto.TabIndex = 5;
            this.dtgCfopTipoProduto.AddNewItem_User += new global::System.EventHandler(this.dtgConfigCfopTipoProduto_AddNewItem_User);
            this.dtgCfopTipoProduto.RowRemoved_User += new global::System.Windows.Forms.DataGridViewRowEventHandler(this.dtgConfigCfopTipoProduto_RowRemoved_User);
            this.dtgCfopTipoProduto.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfigCfopTipoProduto_RowRemoving_User);
            // 
            // tipoProdutoDisplayDataGridViewTextBoxColumn
            // 
            this.tipoProdutoDisplayDataGridViewTextBoxColumn.DataPropertyName = "TipoProdutoDisplay";
            this.tipoProdutoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tipoProdutoDisplayDataGridViewTextBoxColumn.HeaderText = "TipoProdutoDisplay";
            this.tipoProdutoDisplayDataGridViewTextBoxColumn.Name = "tipoProdutoDisplayDataGridViewTextBoxColumn";
            this.tipoProdutoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bdsConfiguracoesCfopTipoProduto
            // 
            this.bdsConfiguracoesCfopTipoProduto.DataMember = "ConfiguracoesTipoProduto";
            this.bdsConfiguracoesCfopTipoProduto.DataSource = this.bdsConfiguracoesCfop;
            this.bdsConfiguracoesCfopTipoProduto.SupportsSorting_User = true;
            // 
            // uscInAltDelCfopTipoProduto
            // 
            this.uscInAltDelCfopTipoProduto.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCfopTipoProduto.AutoState_User = true;
            this.uscInAltDelCfopTipoProduto.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCfopTipoProduto.EnabledAnteriorBusca = false;
            this.uscInAltDelCfopTipoProduto.Location = new global::System.Drawing.Point(494, 249);
            this.uscInAltDelCfopTipoProduto.Name = "uscInAltDelCfopTipoProduto";
            this.uscInAltDelCfopTipoProduto.Owner_User = this.dtgCfopTipoProduto;
            this.uscInAltDelCfopTipoProduto.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCfopTipoProduto.TabIndex = 6;
            this.uscInAltDelCfopTipoProduto.TabStop = false;
            // 
            // uscInAltDelCfopSaida
            // 
            this.uscInAltDelCfopSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCfopSaida.AutoState_User = true;
            this.uscInAltDelCfopSaida.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCfopSaida.EnabledAnteriorBusca = false;
            this.uscInAltDelCfopSaida.Location = new global::System.Drawing.Point(341, 249);
            this.uscInAltDelCfopSaida.Name = "uscInAltDelCfopSaida";
            this.uscInAltDelCfopSaida.Owner_User = this.dtgCfopSaida;
            this.uscInAltDelCfopSaida.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCfopSaida.TabIndex = 2;
            this.uscInAltDelCfopSaida.TabStop = false;
            // 
            // dtgCfopSaida
            // 
            this.dtgCfopSaida.AllowUserToAddRows = false;
            this.dtgCfopSaida.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCfopSaida.AllowUserToResizeRows = false;
            this.dtgCfopSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCfopSaida.AutoGenerateColumns = false;
            this.dtgCfopSaida.AutoState_User = true;
            this.dtgCfopSaida.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCfopSaida.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCfopSaida.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCfopSaida.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCfopSaida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dtgCfopSaida.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCfopSaida.ColumnHeadersVisible = false;
            this.dtgCfopSaida.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.cfopDataGridViewTextBoxColumn1,
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn,
            this.ConfiguracoesCstCsosnCfopSaidaDisplay,
            this.Column1});
            this.dtgCfopSaida.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCfopSaida.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCfopSaida.DataSource = this.bdsConfiguracoesCfopSaida;
            dataGridViewCellStyle6.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle6.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCfopSaida.DefaultCellStyle = dataGridViewCellStyle6;
            this.dtgCfopSaida.EnabledAnteriorBusca = false;
            this.dtgCfopSaida.Location = new global::System.Drawing.Point(6, 28);
            this.dtgCfopSaida.Name = "dtgCfopSaida";
            this.dtgCfopSaida.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCfopSaida.RowHeadersVisible = false;
            this.dtgCfopSaida.RowHeadersWidth = 25;
            this.dtgCfopSaida.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCfopSaida.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCfopSaida.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCfopSaida.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCfopSaida.Size = new global::System.Drawing.Size(419, 218);
            this.dtgCfopSaida.StandardTab = true;
            this.dtgCfopSaida.TabIndex = 1;
            this.dtgCfopSaida.AddNewItem_User += new global::System.EventHandler(this.dtgConfigCfopSaida_AddNewItem_User);
            this.dtgCfopSaida.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfigCfopSaida_RowRemoving_User);
            this.dtgCfopSaida.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCfopSaida_CellContentClick);
            // 
            // cfopDataGridViewTextBoxColumn1
            // 
            this.cfopDataGridViewTextBoxColumn1.DataPropertyName = "Cfop";
            this.cfopDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.cfopDataGridViewTextBoxColumn1.HeaderText = "CFOP";
            this.cfopDataGridViewTextBoxColumn1.Name = "cfopDataGridViewTextBoxColumn1";
            this.cfopDataGridViewTextBoxColumn1.ReadOnly = true;
            this.cfopDataGridViewTextBoxColumn1.Width = 45;
            // 
            // descricaoNaturezaOperacaoDataGridViewTextBoxColumn
            // 
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn.DataPropertyName = "DescricaoNaturezaOperacao";
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn.Name = "descricaoNaturezaOperacaoDataGridViewTextBoxColumn";
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ConfiguracoesCstCsosnCfopSaidaDisplay
            // 
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.DataPropertyName = "ConfiguracoesCstCsosnCfopSaidaDisplay";
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.ExportarParaExcel = true;
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.HeaderText = "CST/CSOSN";
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.Name = "ConfiguracoesCstCsosnCfopSaidaDisplay";
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.ReadOnly = true;
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.ConfiguracoesCstCsosnCfopSaidaDisplay.Width = 150;
            // 
            // Column1
            // 
            this.Column1.ExportarParaExcel = false;
            this.Column1.HeaderText = "Alterar CST/CSOSN";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = global::System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Text = "...";
            this.Column1.ToolTipText = "Alterar CST/CSOSN";
            this.Column1.UseColumnTextForButtonValue = true;
            this.Column1.Width = 25;
            // 
            // bdsConfiguracoesCfopSaida
            // 
            this.bdsConfiguracoesCfopSaida.DataMember = "ConfiguracoesCfopSaida";
            this.bdsConfiguracoesCfopSaida.DataSource = this.bdsConfiguracoesCfop;
            this.bdsConfiguracoesCfopSaida.SupportsSorting_User = true;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new global::System.Drawing.Point(430, 12);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new global::System.Drawing.Size(85, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Tipo de produto:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new global::System.Drawing.Point(5, 12);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new global::System.Drawing.Size(171, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "CFOP de saída da nota importada:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new global::System.Drawing.Point(5, 7);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new global::System.Drawing.Size(92, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "CFOP de entrada:";
            // 
            // tbpCstCsosn
            // 
            this.tbpCstCsosn.AutoState_User = true;
            this.tbpCstCsosn.BackColor = global::System.Drawing.Color.Transparent;
            this.tbpCstCsosn.Controls.Add(this.lblCsoCsosnDisplay);
            this.tbpCstCsosn.Controls.Add(this.groupBoxDefault3);
            this.tbpCstCsosn.Controls.Add(this.groupBoxDefault2);
            this.tbpCstCsosn.Controls.Add(this.uscInAltDelConfiguracoesCstCsosn);
            this.tbpCstCsosn.Controls.Add(this.dtgCstCsosn);
            this.tbpCstCsosn.Controls.Add(this.labelDefault4);
            this.tbpCstCsosn.EnabledAnteriorBusca = false;
            this.tbpCstCsosn.Location = new global::System.Drawing.Point(4, 22);
            this.tbpCstCsosn.Name = "tbpCstCsosn";
            this.tbpCstCsosn.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpCstCsosn.Size = new global::System.Drawing.Size(698, 336);
            this.tbpCstCsosn.TabIndex = 1;
            this.tbpCstCsosn.Text = "CST/CSOSN";
            this.tbpCstCsosn.UseVisualStyleBackColor = true;
            // 
            // lblCsoCsosnDisplay
            // 
            this.lblCsoCsosnDisplay.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblCsoCsosnDisplay.AutoEllipsis = true;
            this.lblCsoCsosnDisplay.AutoState_User = true;
            this.lblCsoCsosnDisplay.BackColor = global::System.Drawing.Color.Transparent;
            this.lblCsoCsosnDisplay.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsConfiguracoesCstCsosn, "CodigoDescricaoSitTribIcms", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblCsoCsosnDisplay.EnabledAnteriorBusca = false;
            this.lblCsoCsosnDisplay.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCsoCsosnDisplay.Location = new global::System.Drawing.Point(114, 16);
            this.lblCsoCsosnDisplay.Name = "lblCsoCsosnDisplay";
            this.lblCsoCsosnDisplay.Size = new global::System.Drawing.Size(568, 37);
            this.lblCsoCsosnDisplay.TabIndex = 3;
            this.lblCsoCsosnDisplay.Text = "CST/CSOSN";
            this.lblCsoCsosnDisplay.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bdsConfiguracoesCstCsosn
            // 
            this.bdsConfiguracoesCstCsosn.DataMember = "ConfiguracoesCstCsosn";
            this.bdsConfiguracoesCstCsosn.DataSource = this.bdsConfigNotaEntrada;
            this.bdsConfiguracoesCstCsosn.SupportsSorting_User = true;
            this.bdsConfiguracoesCstCsosn.CurrentChanged += new global::System.EventHandler(this.bdsConfiguracoesCstCsosn_CurrentChanged);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.rdbUsarCstCsosnNotaOuPadrao);
            this.groupBoxDefault3.Controls.Add(this.rdbNotUsarCstCsosnNotaOuPadrao);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new global::System.Drawing.Point(6, 291);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new global::System.Drawing.Size(682, 37);
            this.groupBoxDefault3.TabIndex = 8;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Padrão:";
            // 
            // rdbUsarCstCsosnNotaOuPadrao
            // 
            this.rdbUsarCstCsosnNotaOuPadrao.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.rdbUsarCstCsosnNotaOuPadrao.AutoSize = true;
            this.rdbUsarCstCsosnNotaOuPadrao.AutoState_User = true;
            this.rdbUsarCstCsosnNotaOuPadrao.BackColor = global::System.Drawing.Color.Transparent;
            this.rdbUsarCstCsosnNotaOuPadrao.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", this.bdsConfigNotaEntrada, "UsarCstCsosnNotaOuPadrao", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbUsarCstCsosnNotaOuPadrao.EnabledAnteriorBusca = false;
            this.rdbUsarCstCsosnNotaOuPadrao.Location = new global::System.Drawing.Point(176, 13);
            this.rdbUsarCstCsosnNotaOuPadrao.Name = "rdbUsarCstCsosnNotaOuPadrao";
            this.rdbUsarCstCsosnNotaOuPadrao.Size = new global::System.Drawing.Size(135, 17);
            this.rdbUsarCstCsosnNotaOuPadrao.TabIndex = 6;
            this.rdbUsarCstCsosnNotaOuPadrao.TabStop = true;
            this.rdbUsarCstCsosnNotaOuPadrao.Text = "Usar da nota importada";
            this.rdbUsarCstCsosnNotaOuPadrao.UseVisualStyleBackColor = false;
            // 
            // rdbNotUsarCstCsosnNotaOuPadrao
            // 
            this.rdbNotUsarCstCsosnNotaOuPadrao.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.rdbNotUsarCstCsosnNotaOuPadrao.AutoSize = true;
            this.rdbNotUsarCstCsosnNotaOuPadrao.AutoState_User = true;
            this.rdbNotUsarCstCsosnNotaOuPadrao.BackColor = global::System.Drawing.Color.Transparent;
            this.rdbNotUsarCstCsosnNotaOuPadrao.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", this.bdsConfigNotaEntrada, "NotUsarCstCsosnNotaOuPadrao", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbNotUsarCstCsosnNotaOuPadrao.EnabledAnteriorBusca = false;
            this.rdbNotUsarCstCsosnNotaOuPadrao.Location = new global::System.Drawing.Point(317, 13);
            this.rdbNotUsarCstCsosnNotaOuPadrao.Name = "rdbNotUsarCstCsosnNotaOuPadrao";
            this.rdbNotUsarCstCsosnNotaOuPadrao.Size = new global::System.Drawing.Size(190, 17);
            this.rdbNotUsarCstCsosnNotaOuPadrao.TabIndex = 7;
            this.rdbNotUsarCstCsosnNotaOuPadrao.TabStop = true;
            this.rdbNotUsarCstCsosnNotaOuPadrao.Text = "Usar da configuração fiscal padrão";
            this.rdbNotUsarCstCsosnNotaOuPadrao.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.uscInAltDelConfiguracoesCstCsosnCfopEntrada);
            this.groupBoxDefault2.Controls.Add(this.uscInAltDelConfiguracoesCstSaida);
            this.groupBoxDefault2.Controls.Add(this.dtgCstCsosnCfopEntrada);
            this.groupBoxDefault2.Controls.Add(this.dtgCstCsosnSaida);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new global::System.Drawing.Point(108, 51);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new global::System.Drawing.Size(580, 240);
            this.groupBoxDefault2.TabIndex = 4;
            this.groupBoxDefault2.TabStop = false;
            // 
            // labelDefault10
            // 
            this.labelDefault10.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault10.Location = new global::System.Drawing.Point(375, 197);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new global::System.Drawing.Size(152, 12);
            this.labelDefault10.TabIndex = 19;
            this.labelDefault10.Text = "*Não informar para considerar todos";
            // 
            // uscInAltDelConfiguracoesCstCsosnCfopEntrada
            // 
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.AutoState_User = true;
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.EnabledAnteriorBusca = false;
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.Location = new global::System.Drawing.Point(490, 211);
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.Name = "uscInAltDelConfiguracoesCstCsosnCfopEntrada";
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.Owner_User = this.dtgCstCsosnCfopEntrada;
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.TabIndex = 5;
            this.uscInAltDelConfiguracoesCstCsosnCfopEntrada.TabStop = false;
            // 
            // dtgCstCsosnCfopEntrada
            // 
            this.dtgCstCsosnCfopEntrada.AllowUserToAddRows = false;
            this.dtgCstCsosnCfopEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstCsosnCfopEntrada.AllowUserToResizeRows = false;
            this.dtgCstCsosnCfopEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstCsosnCfopEntrada.AutoGenerateColumns = false;
            this.dtgCstCsosnCfopEntrada.AutoState_User = true;
            this.dtgCstCsosnCfopEntrada.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstCsosnCfopEntrada.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCstCsosnCfopEntrada.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstCsosnCfopEntrada.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstCsosnCfopEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dtgCstCsosnCfopEntrada.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstCsosnCfopEntrada.ColumnHeadersVisible = false;
            this.dtgCstCsosnCfopEntrada.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.cfopDataGridViewTextBoxColumn2,
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1});
            this.dtgCstCsosnCfopEntrada.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstCsosnCfopEntrada.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstCsosnCfopEntrada.DataSource = this.bdsConfiguracoesCstCsosnCfopEntrada;
            dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle8.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstCsosnCfopEntrada.DefaultCellStyle = dataGridViewCellStyle8;
            this.dtgCstCsosnCfopEntrada.EnabledAnteriorBusca = false;
            this.dtgCstCsosnCfopEntrada.Location = new global::System.Drawing.Point(377, 28);
            this.dtgCstCsosnCfopEntrada.Name = "dtgCstCsosnCfopEntrada";
            this.dtgCstCsosnCfopEntrada.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCstCsosnCfopEntrada.RowHeadersVisible = false;
            this.dtgCstCsosnCfopEntrada.RowHeadersWidth = 25;
            this.dtgCstCsosnCfopEntrada.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstCsosnCfopEntrada.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstCsosnCfopEntrada.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstCsosnCfopEntrada.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstCsosnCfopEntrada.Size = new global::System.Drawing.Size(197, 168);
            this.dtgCstCsosnCfopEntrada.StandardTab = true;
            this.dtgCstCsosnCfopEntrada.TabIndex = 4;
            this.dtgCstCsosnCfopEntrada.AddNewItem_User += new global::System.EventHandler(this.dtgConfiguracoesCstCsosnCfopEntrada_AddNewItem_User);
            this.dtgCstCsosnCfopEntrada.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfiguracoesCstCsosnCfopEntrada_RowRemoving_User);
            // 
            // cfopDataGridViewTextBoxColumn2
            // 
            this.cfopDataGridViewTextBoxColumn2.DataPropertyName = "Cfop";
            this.cfopDataGridViewTextBoxColumn2.ExportarParaExcel = true;
            this.cfopDataGridViewTextBoxColumn2.HeaderText = "Cfop";
            this.cfopDataGridViewTextBoxColumn2.Name = "cfopDataGridViewTextBoxColumn2";
            this.cfopDataGridViewTextBoxColumn2.ReadOnly = true;
            this.cfopDataGridViewTextBoxColumn2.Width = 45;
            // 
            // descricaoNaturezaOperacaoDataGridViewTextBoxColumn1
            // 
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.DataPropertyName = "DescricaoNaturezaOperacao";
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.HeaderText = "Descrição";
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.Name = "descricaoNaturezaOperacaoDataGridViewTextBoxColumn1";
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.descricaoNaturezaOperacaoDataGridViewTextBoxColumn1.Width = 5;
            // 
            // bdsConfiguracoesCstCsosnCfopEntrada
            // 
            this.bdsConfiguracoesCstCsosnCfopEntrada.DataMember = "ConfiguracoesCfopEntrada";
            this.bdsConfiguracoesCstCsosnCfopEntrada.DataSource = this.bdsConfiguracoesCstCsosn;
            this.bdsConfiguracoesCstCsosnCfopEntrada.SupportsSorting_User = true;
            // 
            // uscInAltDelConfiguracoesCstSaida
            // 
            this.uscInAltDelConfiguracoesCstSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelConfiguracoesCstSaida.AutoState_User = true;
            this.uscInAltDelConfiguracoesCstSaida.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelConfiguracoesCstSaida.EnabledAnteriorBusca = false;
            this.uscInAltDelConfiguracoesCstSaida.Location = new global::System.Drawing.Point(287, 211);
            this.uscInAltDelConfiguracoesCstSaida.Name = "uscInAltDelConfiguracoesCstSaida";
            this.uscInAltDelConfiguracoesCstSaida.Owner_User = this.dtgCstCsosnSaida;
            this.uscInAltDelConfiguracoesCstSaida.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelConfiguracoesCstSaida.TabIndex = 2;
            this.uscInAltDelConfiguracoesCstSaida.TabStop = false;
            // 
            // dtgCstCsosnSaida
            // 
            this.dtgCstCsosnSaida.AllowUserToAddRows = false;
            this.dtgCstCsosnSaida.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstCsosnSaida.AllowUserToResizeRows = false;
            this.dtgCstCsosnSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstCsosnSaida.AutoGenerateColumns = false;
            this.dtgCstCsosnSaida.AutoState_User = true;
            this.dtgCstCsosnSaida.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstCsosnSaida.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCstCsosnSaida.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstCsosnSaida.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle9.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstCsosnSaida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dtgCstCsosnSaida.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstCsosnSaida.ColumnHeadersVisible = false;
            this.dtgCstCsosnSaida.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1,
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn});
            this.dtgCstCsosnSaida.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstCsosnSaida.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstCsosnSaida.DataSource = this.bdsConfiguracoesCstSaida;
            dataGridViewCellStyle10.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle10.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle10.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstCsosnSaida.DefaultCellStyle = dataGridViewCellStyle10;
            this.dtgCstCsosnSaida.EnabledAnteriorBusca = false;
            this.dtgCstCsosnSaida.Location = new global::System.Drawing.Point(6, 28);
            this.dtgCstCsosnSaida.Name = "dtgCstCsosnSaida";
            this.dtgCstCsosnSaida.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCstCsosnSaida.RowHeadersVisible = false;
            this.dtgCstCsosnSaida.RowHeadersWidth = 25;
            this.dtgCstCsosnSaida.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstCsosnSaida.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstCsosnSaida.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstCsosnSaida.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstCsosnSaida.Size = new global::System.Drawing.Size(365, 180);
            this.dtgCstCsosnSaida.StandardTab = true;
            this.dtgCstCsosnSaida.TabIndex = 1;
            this.dtgCstCsosnSaida.AddNewItem_User += new global::System.EventHandler(this.dtgConfiguracoesCstSaida_AddNewItem_User);
            this.dtgCstCsosnSaida.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfiguracoesCstSaida_RowRemoving_User);
            // 
            // codigoSitTribIcmsDataGridViewTextBoxColumn1
            // 
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1.DataPropertyName = "CodigoSitTribIcms";
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1.HeaderText = "CodigoSitTribIcms";
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1.Name = "codigoSitTribIcmsDataGridViewTextBoxColumn1";
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.codigoSitTribIcmsDataGridViewTextBoxColumn1.Width = 45;
            // 
            // descricaoSitTribIcmsDataGridViewTextBoxColumn
            // 
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.DataPropertyName = "DescricaoSitTribIcms";
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.HeaderText = "DescricaoSitTribIcms";
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.Name = "descricaoSitTribIcmsDataGridViewTextBoxColumn";
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoSitTribIcmsDataGridViewTextBoxColumn.Width = 5;
            // 
            // bdsConfiguracoesCstSaida
            // 
            this.bdsConfiguracoesCstSaida.DataMember = "ConfiguracoesCstSaida";
            this.bdsConfiguracoesCstSaida.DataSource = this.bdsConfiguracoesCstCsosn;
            this.bdsConfiguracoesCstSaida.SupportsSorting_User = true;
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new global::System.Drawing.Point(376, 12);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new global::System.Drawing.Size(92, 13);
            this.labelDefault6.TabIndex = 3;
            this.labelDefault6.Text = "CFOP de entrada:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new global::System.Drawing.Point(5, 12);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new global::System.Drawing.Size(161, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "CST/CSOSN da nota importada:";
            // 
            // uscInAltDelConfiguracoesCstCsosn
            // 
            this.uscInAltDelConfiguracoesCstCsosn.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelConfiguracoesCstCsosn.AutoState_User = true;
            this.uscInAltDelConfiguracoesCstCsosn.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelConfiguracoesCstCsosn.EnabledAnteriorBusca = false;
            this.uscInAltDelConfiguracoesCstCsosn.Location = new global::System.Drawing.Point(18, 267);
            this.uscInAltDelConfiguracoesCstCsosn.Name = "uscInAltDelConfiguracoesCstCsosn";
            this.uscInAltDelConfiguracoesCstCsosn.Owner_User = this.dtgCstCsosn;
            this.uscInAltDelConfiguracoesCstCsosn.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelConfiguracoesCstCsosn.TabIndex = 2;
            this.uscInAltDelConfiguracoesCstCsosn.TabStop = false;
            // 
            // dtgCstCsosn
            // 
            this.dtgCstCsosn.AllowUserToAddRows = false;
            this.dtgCstCsosn.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstCsosn.AllowUserToResizeRows = false;
            this.dtgCstCsosn.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.dtgCstCsosn.AutoGenerateColumns = false;
            this.dtgCstCsosn.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgCstCsosn.AutoState_User = true;
            this.dtgCstCsosn.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstCsosn.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCstCsosn.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstCsosn.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle11.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstCsosn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dtgCstCsosn.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstCsosn.ColumnHeadersVisible = false;
            this.dtgCstCsosn.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribIcmsDataGridViewTextBoxColumn});
            this.dtgCstCsosn.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstCsosn.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstCsosn.DataSource = this.bdsConfiguracoesCstCsosn;
            dataGridViewCellStyle12.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle12.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle12.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstCsosn.DefaultCellStyle = dataGridViewCellStyle12;
            this.dtgCstCsosn.EnabledAnteriorBusca = false;
            this.dtgCstCsosn.Location = new global::System.Drawing.Point(6, 23);
            this.dtgCstCsosn.Name = "dtgCstCsosn";
            this.dtgCstCsosn.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCstCsosn.RowHeadersVisible = false;
            this.dtgCstCsosn.RowHeadersWidth = 25;
            this.dtgCstCsosn.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstCsosn.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstCsosn.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstCsosn.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstCsosn.Size = new global::System.Drawing.Size(96, 238);
            this.dtgCstCsosn.StandardTab = true;
            this.dtgCstCsosn.TabIndex = 1;
            this.dtgCstCsosn.AddNewItem_User += new global::System.EventHandler(this.dtgConfiguracoesCstCsosn_AddNewItem_User);
            this.dtgCstCsosn.UpdateItem_User += new global::System.EventHandler(this.dtgConfiguracoesCstCsosn_UpdateItem_User);
            this.dtgCstCsosn.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgConfiguracoesCstCsosn_RowRemoving_User);
            // 
            // codigoSitTribIcmsDataGridViewTextBoxColumn
            // 
            this.codigoSitTribIcmsDataGridViewTextBoxColumn.DataPropertyName = "CodigoSitTribIcms";
            this.codigoSitTribIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoSitTribIcmsDataGridViewTextBoxColumn.HeaderText = "CodigoSitTribIcms";
            this.codigoSitTribIcmsDataGridViewTextBoxColumn.Name = "codigoSitTribIcmsDataGridViewTextBoxColumn";
            this.codigoSitTribIcmsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new global::System.Drawing.Point(5, 7);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new global::System.Drawing.Size(73, 13);
            this.labelDefault4.TabIndex = 0;
            this.labelDefault4.Text = "CST/CSOSN:";
            // 
            // tbpIPI
            // 
            this.tbpIPI.AutoState_User = true;
            this.tbpIPI.BackColor = global::System.Drawing.Color.Transparent;
            this.tbpIPI.Controls.Add(this.lblCstIPIEntrada);
            this.tbpIPI.Controls.Add(this.uscInAltDelIPIEntrada);
            this.tbpIPI.Controls.Add(this.gbxCstIpiSaida);
            this.tbpIPI.Controls.Add(this.dtgIPIEntrada);
            this.tbpIPI.Controls.Add(this.labelDefault12);
            this.tbpIPI.EnabledAnteriorBusca = false;
            this.tbpIPI.Location = new global::System.Drawing.Point(4, 22);
            this.tbpIPI.Name = "tbpIPI";
            this.tbpIPI.Size = new global::System.Drawing.Size(698, 336);
            this.tbpIPI.TabIndex = 2;
            this.tbpIPI.Text = "IPI";
            this.tbpIPI.UseVisualStyleBackColor = true;
            // 
            // lblCstIPIEntrada
            // 
            this.lblCstIPIEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblCstIPIEntrada.AutoEllipsis = true;
            this.lblCstIPIEntrada.AutoState_User = true;
            this.lblCstIPIEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.lblCstIPIEntrada.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsConfiguracoesIpi, "CodigoDescricaoSitTribIpi", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblCstIPIEntrada.EnabledAnteriorBusca = false;
            this.lblCstIPIEntrada.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCstIPIEntrada.Location = new global::System.Drawing.Point(114, 16);
            this.lblCstIPIEntrada.Name = "lblCstIPIEntrada";
            this.lblCstIPIEntrada.Size = new global::System.Drawing.Size(568, 37);
            this.lblCstIPIEntrada.TabIndex = 8;
            this.lblCstIPIEntrada.Text = "CST IPI";
            this.lblCstIPIEntrada.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bdsConfiguracoesIpi
            // 
            this.bdsConfiguracoesIpi.DataMember = "ConfiguracoesIpi";
            this.bdsConfiguracoesIpi.DataSource = this.bdsConfigNotaEntrada;
            this.bdsConfiguracoesIpi.SupportsSorting_User = true;
            this.bdsConfiguracoesIpi.CurrentChanged += new global::System.EventHandler(this.bdsConfiguracoesIpi_CurrentChanged);
            // 
            // uscInAltDelIPIEntrada
            // 
            this.uscInAltDelIPIEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelIPIEntrada.AutoState_User = true;
            this.uscInAltDelIPIEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelIPIEntrada.EnabledAnteriorBusca = false;
            this.uscInAltDelIPIEntrada.Location = new global::System.Drawing.Point(18, 304);
            this.uscInAltDelIPIEntrada.Name = "uscInAltDelIPIEntrada";
            this.uscInAltDelIPIEntrada.Owner_User = this.dtgIPIEntrada;
            this.uscInAltDelIPIEntrada.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelIPIEntrada.TabIndex = 7;
            this.uscInAltDelIPIEntrada.TabStop = false;
            // 
            // dtgIPIEntrada
            // 
            this.dtgIPIEntrada.AllowUserToAddRows = false;
            this.dtgIPIEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgIPIEntrada.AllowUserToResizeRows = false;
            this.dtgIPIEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.dtgIPIEntrada.AutoGenerateColumns = false;
            this.dtgIPIEntrada.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgIPIEntrada.AutoState_User = true;
            this.dtgIPIEntrada.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgIPIEntrada.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgIPIEntrada.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgIPIEntrada.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle13.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgIPIEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dtgIPIEntrada.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgIPIEntrada.ColumnHeadersVisible = false;
            this.dtgIPIEntrada.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribIpiDataGridViewTextBoxColumn});
            this.dtgIPIEntrada.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgIPIEntrada.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgIPIEntrada.DataSource = this.bdsConfiguracoesIpi;
            dataGridViewCellStyle14.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle14.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle14.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgIPIEntrada.DefaultCellStyle = dataGridViewCellStyle14;
            this.dtgIPIEntrada.EnabledAnteriorBusca = false;
            this.dtgIPIEntrada.Location = new global::System.Drawing.Point(6, 23);
            this.dtgIPIEntrada.Name = "dtgIPIEntrada";
            this.dtgIPIEntrada.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgIPIEntrada.RowHeadersVisible = false;
            this.dtgIPIEntrada.RowHeadersWidth = 25;
            this.dtgIPIEntrada.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgIPIEntrada.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgIPIEntrada.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgIPIEntrada.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgIPIEntrada.Size = new global::System.Drawing.Size(96, 275);
            this.dtgIPIEntrada.StandardTab = true;
            this.dtgIPIEntrada.TabIndex = 6;
            this.dtgIPIEntrada.AddNewItem_User += new global::System.EventHandler(this.dtgIPIEntrada_AddNewItem_User);
            this.dtgIPIEntrada.UpdateItem_User += new global::System.EventHandler(this.dtgIPIEntrada_UpdateItem_User);
            this.dtgIPIEntrada.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgIPIEntrada_RowRemoving_User);
            // 
            // codigoSitTribIpiDataGridViewTextBoxColumn
            // 
            this.codigoSitTribIpiDataGridViewTextBoxColumn.DataPropertyName = "CodigoSitTribIpi";
            this.codigoSitTribIpiDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoSitTribIpiDataGridViewTextBoxColumn.HeaderText = "CST IPI";
            this.codigoSitTribIpiDataGridViewTextBoxColumn.Name = "codigoSitTribIpiDataGridViewTextBoxColumn";
            this.codigoSitTribIpiDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gbxCstIpiSaida
            // 
            this.gbxCstIpiSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCstIpiSaida.AutoState_User = true;
            this.gbxCstIpiSaida.Controls.Add(this.uscInAltDelCstIPISaida);
            this.gbxCstIpiSaida.Controls.Add(this.labelDefault11);
            this.gbxCstIpiSaida.Controls.Add(this.dtgCstIPISaida);
            this.gbxCstIpiSaida.EnabledAnteriorBusca = false;
            this.gbxCstIpiSaida.Location = new global::System.Drawing.Point(108, 51);
            this.gbxCstIpiSaida.Name = "gbxCstIpiSaida";
            this.gbxCstIpiSaida.Size = new global::System.Drawing.Size(580, 277);
            this.gbxCstIpiSaida.TabIndex = 9;
            this.gbxCstIpiSaida.TabStop = false;
            // 
            // uscInAltDelCstIPISaida
            // 
            this.uscInAltDelCstIPISaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCstIPISaida.AutoState_User = true;
            this.uscInAltDelCstIPISaida.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCstIPISaida.EnabledAnteriorBusca = false;
            this.uscInAltDelCstIPISaida.Location = new global::System.Drawing.Point(490, 247);
            this.uscInAltDelCstIPISaida.Name = "uscInAltDelCstIPISaida";
            this.uscInAltDelCstIPISaida.Owner_User = this.dtgCstIPISaida;
            this.uscInAltDelCstIPISaida.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCstIPISaida.TabIndex = 2;
            this.uscInAltDelCstIPISaida.TabStop = false;
            // 
            // dtgCstIPISaida
            // 
            this.dtgCstIPISaida.AllowUserToAddRows = false;
            this.dtgCstIPISaida.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstIPISaida.AllowUserToResizeRows = false;
            this.dtgCstIPISaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstIPISaida.AutoGenerateColumns = false;
            this.dtgCstIPISaida.AutoState_User = true;
            this.dtgCstIPISaida.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstIPISaida.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCstIPISaida.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstIPISaida.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstIPISaida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dtgCstIPISaida.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstIPISaida.ColumnHeadersVisible = false;
            this.dtgCstIPISaida.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribIpiDataGridViewTextBoxColumn1,
            this.descricaoSitTribIpiDataGridViewTextBoxColumn});
            this.dtgCstIPISaida.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstIPISaida.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstIPISaida.DataSource = this.bdsConfiguracoesIpiSaida;
            dataGridViewCellStyle16.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle16.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle16.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstIPISaida.DefaultCellStyle = dataGridViewCellStyle16;
            this.dtgCstIPISaida.EnabledAnteriorBusca = false;
            this.dtgCstIPISaida.Location = new global::System.Drawing.Point(6, 28);
            this.dtgCstIPISaida.Name = "dtgCstIPISaida";
            this.dtgCstIPISaida.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCstIPISaida.RowHeadersVisible = false;
            this.dtgCstIPISaida.RowHeadersWidth = 25;
            this.dtgCstIPISaida.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstIPISaida.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstIPISaida.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstIPISaida.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstIPISaida.Size = new global::System.Drawing.Size(568, 216);
            this.dtgCstIPISaida.StandardTab = true;
            this.dtgCstIPISaida.TabIndex = 1;
            this.dtgCstIPISaida.AddNewItem_User += new global::System.EventHandler(this.dtgCstIPISaida_AddNewItem_User);
            this.dtgCstIPISaida.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCstIPISaida_RowRemoving_User);
            // 
            // codigoSitTribIpiDataGridViewTextBoxColumn1
            // 
            this.codigoSitTribIpiDataGridViewTextBoxColumn1.DataPropertyName = "CodigoSitTribIpi";
            this.codigoSitTribIpiDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.codigoSitTribIpiDataGridViewTextBoxColumn1.HeaderText = "CodigoSitTribIpi";
            this.codigoSitTribIpiDataGridViewTextBoxColumn1.Name = "codigoSitTribIpiDataGridViewTextBoxColumn1";
            this.codigoSitTribIpiDataGridViewTextBoxColumn1.ReadOnly = true;
            this.codigoSitTribIpiDataGridViewTextBoxColumn1.Width = 45;
            // 
            // descricaoSitTribIpiDataGridViewTextBoxColumn
            // 
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.DataPropertyName = "DescricaoSitTribIpi";
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.HeaderText = "DescricaoSitTribIpi";
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.Name = "descricaoSitTribIpiDataGridViewTextBoxColumn";
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoSitTribIpiDataGridViewTextBoxColumn.Width = 5;
            // 
            // bdsConfiguracoesIpiSaida
            // 
            this.bdsConfiguracoesIpiSaida.DataMember = "ConfiguracoesIpiSaida";
            this.bdsConfiguracoesIpiSaida.DataSource = this.bdsConfiguracoesIpi;
            this.bdsConfiguracoesIpiSaida.SupportsSorting_User = true;
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new global::System.Drawing.Point(5, 12);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new global::System.Drawing.Size(180, 13);
            this.labelDefault11.TabIndex = 0;
            this.labelDefault11.Text = "CST IPI de saída da nota importada:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new global::System.Drawing.Point(5, 7);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new global::System.Drawing.Size(77, 13);
            this.labelDefault12.TabIndex = 5;
            this.labelDefault12.Text = "IPI de entrada:";
            // 
            // tbpPis
            // 
            this.tbpPis.AutoState_User = true;
            this.tbpPis.BackColor = global::System.Drawing.Color.Transparent;
            this.tbpPis.Controls.Add(this.pnlPisNaoCumulativo);
            this.tbpPis.Controls.Add(this.gbxPisCumulativo);
            this.tbpPis.EnabledAnteriorBusca = false;
            this.tbpPis.Location = new global::System.Drawing.Point(4, 22);
            this.tbpPis.Name = "tbpPis";
            this.tbpPis.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpPis.Size = new global::System.Drawing.Size(698, 336);
            this.tbpPis.TabIndex = 3;
            this.tbpPis.Text = "PIS";
            this.tbpPis.UseVisualStyleBackColor = true;
            // 
            // pnlPisNaoCumulativo
            // 
            this.pnlPisNaoCumulativo.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPisNaoCumulativo.AutoState_User = true;
            this.pnlPisNaoCumulativo.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlPisNaoCumulativo.Controls.Add(this.lblCstPisEntrada);
            this.pnlPisNaoCumulativo.Controls.Add(this.uscInAltDelPisEntrada);
            this.pnlPisNaoCumulativo.Controls.Add(this.dtgPisEntrada);
            this.pnlPisNaoCumulativo.Controls.Add(this.gbxCstPisSaida);
            this.pnlPisNaoCumulativo.Controls.Add(this.labelDefault9);
            this.pnlPisNaoCumulativo.EnabledAnteriorBusca = false;
            this.pnlPisNaoCumulativo.Location = new global::System.Drawing.Point(6, 7);
            this.pnlPisNaoCumulativo.Name = "pnlPisNaoCumulativo";
            this.pnlPisNaoCumulativo.Size = new global::System.Drawing.Size(686, 323);
            this.pnlPisNaoCumulativo.TabIndex = 9;
            // 
            // lblCstPisEntrada
            // 
            this.lblCstPisEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblCstPisEntrada.AutoEllipsis = true;
            this.lblCstPisEntrada.AutoState_User = true;
            this.lblCstPisEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.lblCstPisEntrada.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsConfiguracoesPis, "CodigoDescricaoSitTribPis", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblCstPisEntrada.EnabledAnteriorBusca = false;
            this.lblCstPisEntrada.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCstPisEntrada.Location = new global::System.Drawing.Point(108, 9);
            this.lblCstPisEntrada.Name = "lblCstPisEntrada";
            this.lblCstPisEntrada.Size = new global::System.Drawing.Size(568, 37);
            this.lblCstPisEntrada.TabIndex = 13;
            this.lblCstPisEntrada.Text = "CST PIS";
            this.lblCstPisEntrada.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bdsConfiguracoesPis
            // 
            this.bdsConfiguracoesPis.DataMember = "ConfiguracoesPis";
            this.bdsConfiguracoesPis.DataSource = this.bdsConfigNotaEntrada;
            this.bdsConfiguracoesPis.SupportsSorting_User = true;
            this.bdsConfiguracoesPis.CurrentChanged += new global::System.EventHandler(this.bdsConfiguracoesPis_CurrentChanged);
            // 
            // uscInAltDelPisEntrada
            // 
            this.uscInAltDelPisEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelPisEntrada.AutoState_User = true;
            this.uscInAltDelPisEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelPisEntrada.EnabledAnteriorBusca = false;
            this.uscInAltDelPisEntrada.Location = new global::System.Drawing.Point(12, 297);
            this.uscInAltDelPisEntrada.Name = "uscInAltDelPisEntrada";
            this.uscInAltDelPisEntrada.Owner_User = this.dtgPisEntrada;
            this.uscInAltDelPisEntrada.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelPisEntrada.TabIndex = 12;
            this.uscInAltDelPisEntrada.TabStop = false;
            // 
            // dtgPisEntrada
            // 
            this.dtgPisEntrada.AllowUserToAddRows = false;
            this.dtgPisEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgPisEntrada.AllowUserToResizeRows = false;
            this.dtgPisEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.dtgPisEntrada.AutoGenerateColumns = false;
            this.dtgPisEntrada.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgPisEntrada.AutoState_User = true;
            this.dtgPisEntrada.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgPisEntrada.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgPisEntrada.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgPisEntrada.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle17.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgPisEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dtgPisEntrada.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPisEntrada.ColumnHeadersVisible = false;
            this.dtgPisEntrada.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribPisDataGridViewTextBoxColumn});
            this.dtgPisEntrada.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgPisEntrada.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgPisEntrada.DataSource = this.bdsConfiguracoesPis;
            dataGridViewCellStyle18.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle18.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle18.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgPisEntrada.DefaultCellStyle = dataGridViewCellStyle18;
            this.dtgPisEntrada.EnabledAnteriorBusca = false;
            this.dtgPisEntrada.Location = new global::System.Drawing.Point(0, 16);
            this.dtgPisEntrada.Name = "dtgPisEntrada";
            this.dtgPisEntrada.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgPisEntrada.RowHeadersVisible = false;
            this.dtgPisEntrada.RowHeadersWidth = 25;
            this.dtgPisEntrada.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgPisEntrada.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgPisEntrada.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgPisEntrada.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgPisEntrada.Size = new global::System.Drawing.Size(96, 275);
            this.dtgPisEntrada.StandardTab = true;
            this.dtgPisEntrada.TabIndex = 11;
            this.dtgPisEntrada.AddNewItem_User += new global::System.EventHandler(this.dtgPISEntrada_AddNewItem_User);
            this.dtgPisEntrada.UpdateItem_User += new global::System.EventHandler(this.dtgPISEntrada_UpdateItem_User);
            this.dtgPisEntrada.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgPISEntrada_RowRemoving_User);
            // 
            // codigoSitTribPisDataGridViewTextBoxColumn
            // 
            this.codigoSitTribPisDataGridViewTextBoxColumn.DataPropertyName = "CodigoSitTribPis";
            this.codigoSitTribPisDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoSitTribPisDataGridViewTextBoxColumn.HeaderText = "CodigoSitTribPis";
            this.codigoSitTribPisDataGridViewTextBoxColumn.Name = "codigoSitTribPisDataGridViewTextBoxColumn";
            this.codigoSitTribPisDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gbxCstPisSaida
            // 
            this.gbxCstPisSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCstPisSaida.AutoState_User = true;
            this.gbxCstPisSaida.Controls.Add(this.labelDefault13);
            this.gbxCstPisSaida.Controls.Add(this.uscInAltDelCstPisSaida);
            this.gbxCstPisSaida.Controls.Add(this.dtgCstPisSaida);
            this.gbxCstPisSaida.EnabledAnteriorBusca = false;
            this.gbxCstPisSaida.Location = new global::System.Drawing.Point(102, 44);
            this.gbxCstPisSaida.Name = "gbxCstPisSaida";
            this.gbxCstPisSaida.Size = new global::System.Drawing.Size(577, 277);
            this.gbxCstPisSaida.TabIndex = 14;
            this.gbxCstPisSaida.TabStop = false;
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new global::System.Drawing.Point(5, 12);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new global::System.Drawing.Size(184, 13);
            this.labelDefault13.TabIndex = 3;
            this.labelDefault13.Text = "CST PIS de saída da nota importada:";
            // 
            // uscInAltDelCstPisSaida
            // 
            this.uscInAltDelCstPisSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCstPisSaida.AutoState_User = true;
            this.uscInAltDelCstPisSaida.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCstPisSaida.EnabledAnteriorBusca = false;
            this.uscInAltDelCstPisSaida.Location = new global::System.Drawing.Point(487, 247);
            this.uscInAltDelCstPisSaida.Name = "uscInAltDelCstPisSaida";
            this.uscInAltDelCstPisSaida.Owner_User = this.dtgCstPisSaida;
            this.uscInAltDelCstPisSaida.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCstPisSaida.TabIndex = 2;
            this.uscInAltDelCstPisSaida.TabStop = false;
            // 
            // dtgCstPisSaida
            // 
            this.dtgCstPisSaida.AllowUserToAddRows = false;
            this.dtgCstPisSaida.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstPisSaida.AllowUserToResizeRows = false;
            this.dtgCstPisSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstPisSaida.AutoGenerateColumns = false;
            this.dtgCstPisSaida.AutoState_User = true;
            this.dtgCstPisSaida.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstPisSaida.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCstPisSaida.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstPisSaida.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle19.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstPisSaida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.dtgCstPisSaida.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstPisSaida.ColumnHeadersVisible = false;
            this.dtgCstPisSaida.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribPisDataGridViewTextBoxColumn1,
            this.descricaoSitTribPisDataGridViewTextBoxColumn});
            this.dtgCstPisSaida.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstPisSaida.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstPisSaida.DataSource = this.bdsConfiguracoesPisSaida;
            dataGridViewCellStyle20.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle20.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle20.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstPisSaida.DefaultCellStyle = dataGridViewCellStyle20;
            this.dtgCstPisSaida.EnabledAnteriorBusca = false;
            this.dtgCstPisSaida.Location = new global::System.Drawing.Point(6, 28);
            this.dtgCstPisSaida.Name = "dtgCstPisSaida";
            this.dtgCstPisSaida.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCstPisSaida.RowHeadersVisible = false;
            this.dtgCstPisSaida.RowHeadersWidth = 25;
            this.dtgCstPisSaida.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstPisSaida.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstPisSaida.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstPisSaida.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstPisSaida.Size = new global::System.Drawing.Size(565, 216);
            this.dtgCstPisSaida.StandardTab = true;
            this.dtgCstPisSaida.TabIndex = 1;
            this.dtgCstPisSaida.AddNewItem_User += new global::System.EventHandler(this.dtgCstPISSaida_AddNewItem_User);
            this.dtgCstPisSaida.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCstPISSaida_RowRemoving_User);
            // 
            // codigoSitTribPisDataGridViewTextBoxColumn1
            // 
            this.codigoSitTribPisDataGridViewTextBoxColumn1.DataPropertyName = "CodigoSitTribPis";
            this.codigoSitTribPisDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.codigoSitTribPisDataGridViewTextBoxColumn1.HeaderText = "CodigoSitTribPis";
            this.codigoSitTribPisDataGridViewTextBoxColumn1.Name = "codigoSitTribPisDataGridViewTextBoxColumn1";
            this.codigoSitTribPisDataGridViewTextBoxColumn1.ReadOnly = true;
            this.codigoSitTribPisDataGridViewTextBoxColumn1.Width = 45;
            // 
            // descricaoSitTribPisDataGridViewTextBoxColumn
            // 
            this.descricaoSitTribPisDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.descricaoSitTribPisDataGridViewTextBoxColumn.DataPropertyName = "DescricaoSitTribPis";
            this.descricaoSitTribPisDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoSitTribPisDataGridViewTextBoxColumn.HeaderText = "DescricaoSitTribPis";
            this.descricaoSitTribPisDataGridViewTextBoxColumn.Name = "descricaoSitTribPisDataGridViewTextBoxColumn";
            this.descricaoSitTribPisDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoSitTribPisDataGridViewTextBoxColumn.Width = 5;
            // 
            // bdsConfiguracoesPisSaida
            // 
            this.bdsConfiguracoesPisSaida.DataMember = "ConfiguracoesPisSaida";
            this.bdsConfiguracoesPisSaida.DataSource = this.bdsConfiguracoesPis;
            this.bdsConfiguracoesPisSaida.SupportsSorting_User = true;
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new global::System.Drawing.Point(-1, 0);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new global::System.Drawing.Size(81, 13);
            this.labelDefault9.TabIndex = 10;
            this.labelDefault9.Text = "PIS de entrada:";
            // 
            // gbxPisCumulativo
            // 
            this.gbxPisCumulativo.AutoState_User = true;
            this.gbxPisCumulativo.Controls.Add(this.lblNaoHaRegistrosEntradas);
            this.gbxPisCumulativo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gbxPisCumulativo.EnabledAnteriorBusca = false;
            this.gbxPisCumulativo.Location = new global::System.Drawing.Point(3, 3);
            this.gbxPisCumulativo.Name = "gbxPisCumulativo";
            this.gbxPisCumulativo.Size = new global::System.Drawing.Size(692, 330);
            this.gbxPisCumulativo.TabIndex = 15;
            this.gbxPisCumulativo.TabStop = false;
            // 
            // lblNaoHaRegistrosEntradas
            // 
            this.lblNaoHaRegistrosEntradas.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblNaoHaRegistrosEntradas.AutoState_User = true;
            this.lblNaoHaRegistrosEntradas.BackColor = global::System.Drawing.Color.Transparent;
            this.lblNaoHaRegistrosEntradas.EnabledAnteriorBusca = false;
            this.lblNaoHaRegistrosEntradas.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNaoHaRegistrosEntradas.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.lblNaoHaRegistrosEntradas.Location = new global::System.Drawing.Point(117, 101);
            this.lblNaoHaRegistrosEntradas.Name = "lblNaoHaRegistrosEntradas";
            this.lblNaoHaRegistrosEntradas.Size = new global::System.Drawing.Size(458, 129);
            this.lblNaoHaRegistrosEntradas.TabIndex = 8;
            this.lblNaoHaRegistrosEntradas.Text = "No regime cumulativo, serão utilizadas as informações do PIS de entrada configurad" +
    "as para o produto";
            this.lblNaoHaRegistrosEntradas.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbpCofins
            // 
            this.tbpCofins.AutoState_User = true;
            this.tbpCofins.BackColor = global::System.Drawing.Color.Transparent;
            this.tbpCofins.Controls.Add(this.pnlCofinsNaoCumulativo);
            this.tbpCofins.Controls.Add(this.gbxCofinsCumulativo);
            this.tbpCofins.EnabledAnteriorBusca = false;
            this.tbpCofins.Location = new global::System.Drawing.Point(4, 22);
            this.tbpCofins.Name = "tbpCofins";
            this.tbpCofins.Padding = new global::System.Windows.Forms.Padding(3);
            this.tbpCofins.Size = new global::System.Drawing.Size(698, 336);
            this.tbpCofins.TabIndex = 4;
            this.tbpCofins.Text = "COFINS";
            this.tbpCofins.UseVisualStyleBackColor = true;
            // 
            // pnlCofinsNaoCumulativo
            // 
            this.pnlCofinsNaoCumulativo.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCofinsNaoCumulativo.AutoState_User = true;
            this.pnlCofinsNaoCumulativo.BackColor = global::System.Drawing.Color.Transparent;
            this.pnlCofinsNaoCumulativo.Controls.Add(this.lblCstCofinsEntrada);
            this.pnlCofinsNaoCumulativo.Controls.Add(this.uscInAltDelCofinsEntrada);
            this.pnlCofinsNaoCumulativo.Controls.Add(this.gbxCstCofinsSaida);
            this.pnlCofinsNaoCumulativo.Controls.Add(this.labelDefault15);
            this.pnlCofinsNaoCumulativo.Controls.Add(this.dtgCofinsEntrada);
            this.pnlCofinsNaoCumulativo.EnabledAnteriorBusca = false;
            this.pnlCofinsNaoCumulativo.Location = new global::System.Drawing.Point(6, 7);
            this.pnlCofinsNaoCumulativo.Name = "pnlCofinsNaoCumulativo";
            this.pnlCofinsNaoCumulativo.Size = new global::System.Drawing.Size(688, 323);
            this.pnlCofinsNaoCumulativo.TabIndex = 9;
            // 
            // lblCstCofinsEntrada
            // 
            this.lblCstCofinsEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.lblCstCofinsEntrada.AutoEllipsis = true;
            this.lblCstCofinsEntrada.AutoState_User = true;
            this.lblCstCofinsEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.lblCstCofinsEntrada.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsConfiguracoesCofins, "CodigoDescricaoSitTribCofins", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblCstCofinsEntrada.EnabledAnteriorBusca = false;
            this.lblCstCofinsEntrada.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 11F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCstCofinsEntrada.Location = new global::System.Drawing.Point(108, 9);
            this.lblCstCofinsEntrada.Name = "lblCstCofinsEntrada";
            this.lblCstCofinsEntrada.Size = new global::System.Drawing.Size(568, 37);
            this.lblCstCofinsEntrada.TabIndex = 13;
            this.lblCstCofinsEntrada.Text = "CST COFINS";
            this.lblCstCofinsEntrada.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bdsConfiguracoesCofins
            // 
            this.bdsConfiguracoesCofins.DataMember = "ConfiguracoesCofins";
            this.bdsConfiguracoesCofins.DataSource = this.bdsConfigNotaEntrada;
            this.bdsConfiguracoesCofins.SupportsSorting_User = true;
            this.bdsConfiguracoesCofins.CurrentChanged += new global::System.EventHandler(this.bdsConfiguracoesCofins_CurrentChanged);
            // 
            // uscInAltDelCofinsEntrada
            // 
            this.uscInAltDelCofinsEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelCofinsEntrada.AutoState_User = true;
            this.uscInAltDelCofinsEntrada.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCofinsEntrada.EnabledAnteriorBusca = false;
            this.uscInAltDelCofinsEntrada.Location = new global::System.Drawing.Point(12, 297);
            this.uscInAltDelCofinsEntrada.Name = "uscInAltDelCofinsEntrada";
            this.uscInAltDelCofinsEntrada.Owner_User = this.dtgCofinsEntrada;
            this.uscInAltDelCofinsEntrada.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCofinsEntrada.TabIndex = 12;
            this.uscInAltDelCofinsEntrada.TabStop = false;
            // 
            // dtgCofinsEntrada
            // 
            this.dtgCofinsEntrada.AllowUserToAddRows = false;
            this.dtgCofinsEntrada.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCofinsEntrada.AllowUserToResizeRows = false;
            this.dtgCofinsEntrada.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left)));
            this.dtgCofinsEntrada.AutoGenerateColumns = false;
            this.dtgCofinsEntrada.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgCofinsEntrada.AutoState_User = true;
            this.dtgCofinsEntrada.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCofinsEntrada.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCofinsEntrada.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCofinsEntrada.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle21.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCofinsEntrada.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dtgCofinsEntrada.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCofinsEntrada.ColumnHeadersVisible = false;
            this.dtgCofinsEntrada.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribCofinsDataGridViewTextBoxColumn});
            this.dtgCofinsEntrada.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCofinsEntrada.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCofinsEntrada.DataSource = this.bdsConfiguracoesCofins;
            dataGridViewCellStyle22.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle22.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle22.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCofinsEntrada.DefaultCellStyle = dataGridViewCellStyle22;
            this.dtgCofinsEntrada.EnabledAnteriorBusca = false;
            this.dtgCofinsEntrada.Location = new global::System.Drawing.Point(0, 16);
            this.dtgCofinsEntrada.Name = "dtgCofinsEntrada";
            this.dtgCofinsEntrada.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCofinsEntrada.RowHeadersVisible = false;
            this.dtgCofinsEntrada.RowHeadersWidth = 25;
            this.dtgCofinsEntrada.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCofinsEntrada.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCofinsEntrada.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCofinsEntrada.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCofinsEntrada.Size = new global::System.Drawing.Size(96, 275);
            this.dtgCofinsEntrada.StandardTab = true;
            this.dtgCofinsEntrada.TabIndex = 11;
            this.dtgCofinsEntrada.AddNewItem_User += new global::System.EventHandler(this.dtgCOFINSEntrada_AddNewItem_User);
            this.dtgCofinsEntrada.UpdateItem_User += new global::System.EventHandler(this.dtgCOFINSEntrada_UpdateItem_User);
            this.dtgCofinsEntrada.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCOFINSEntrada_RowRemoving_User);
            // 
            // codigoSitTribCofinsDataGridViewTextBoxColumn
            // 
            this.codigoSitTribCofinsDataGridViewTextBoxColumn.DataPropertyName = "CodigoSitTribCofins";
            this.codigoSitTribCofinsDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoSitTribCofinsDataGridViewTextBoxColumn.HeaderText = "CodigoSitTribCofins";
            this.codigoSitTribCofinsDataGridViewTextBoxColumn.Name = "codigoSitTribCofinsDataGridViewTextBoxColumn";
            this.codigoSitTribCofinsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gbxCstCofinsSaida
            // 
            this.gbxCstCofinsSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCstCofinsSaida.AutoState_User = true;
            this.gbxCstCofinsSaida.Controls.Add(this.uscInAltDelCstCofinsSaida);
            this.gbxCstCofinsSaida.Controls.Add(this.labelDefault14);
            this.gbxCstCofinsSaida.Controls.Add(this.dtgCstCofinsSaida);
            this.gbxCstCofinsSaida.EnabledAnteriorBusca = false;
            this.gbxCstCofinsSaida.Location = new global::System.Drawing.Point(102, 43);
            this.gbxCstCofinsSaida.Name = "gbxCstCofinsSaida";
            this.gbxCstCofinsSaida.Size = new global::System.Drawing.Size(580, 278);
            this.gbxCstCofinsSaida.TabIndex = 14;
            this.gbxCstCofinsSaida.TabStop = false;
            // 
            // uscInAltDelCstCofinsSaida
            // 
            this.uscInAltDelCstCofinsSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelCstCofinsSaida.AutoState_User = true;
            this.uscInAltDelCstCofinsSaida.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelCstCofinsSaida.EnabledAnteriorBusca = false;
            this.uscInAltDelCstCofinsSaida.Location = new global::System.Drawing.Point(490, 248);
            this.uscInAltDelCstCofinsSaida.Name = "uscInAltDelCstCofinsSaida";
            this.uscInAltDelCstCofinsSaida.Owner_User = this.dtgCstCofinsSaida;
            this.uscInAltDelCstCofinsSaida.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelCstCofinsSaida.TabIndex = 2;
            this.uscInAltDelCstCofinsSaida.TabStop = false;
            // 
            // dtgCstCofinsSaida
            // 
            this.dtgCstCofinsSaida.AllowUserToAddRows = false;
            this.dtgCstCofinsSaida.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCstCofinsSaida.AllowUserToResizeRows = false;
            this.dtgCstCofinsSaida.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCstCofinsSaida.AutoGenerateColumns = false;
            this.dtgCstCofinsSaida.AutoState_User = true;
            this.dtgCstCofinsSaida.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCstCofinsSaida.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgCstCofinsSaida.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCstCofinsSaida.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle23.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle23.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle23.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCstCofinsSaida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.dtgCstCofinsSaida.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCstCofinsSaida.ColumnHeadersVisible = false;
            this.dtgCstCofinsSaida.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1,
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1});
            this.dtgCstCofinsSaida.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCstCofinsSaida.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCstCofinsSaida.DataSource = this.bdsConfiguracoesCofinsSaida;
            dataGridViewCellStyle24.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle24.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle24.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle24.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle24.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle24.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCstCofinsSaida.DefaultCellStyle = dataGridViewCellStyle24;
            this.dtgCstCofinsSaida.EnabledAnteriorBusca = false;
            this.dtgCstCofinsSaida.Location = new global::System.Drawing.Point(6, 28);
            this.dtgCstCofinsSaida.Name = "dtgCstCofinsSaida";
            this.dtgCstCofinsSaida.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgCstCofinsSaida.RowHeadersVisible = false;
            this.dtgCstCofinsSaida.RowHeadersWidth = 25;
            this.dtgCstCofinsSaida.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCstCofinsSaida.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCstCofinsSaida.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCstCofinsSaida.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCstCofinsSaida.Size = new global::System.Drawing.Size(568, 217);
            this.dtgCstCofinsSaida.StandardTab = true;
            this.dtgCstCofinsSaida.TabIndex = 1;
            this.dtgCstCofinsSaida.AddNewItem_User += new global::System.EventHandler(this.dtgCstCOFINSSaida_AddNewItem_User);
            this.dtgCstCofinsSaida.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCstCOFINSSaida_RowRemoving_User);
            // 
            // codigoSitTribCofinsDataGridViewTextBoxColumn1
            // 
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1.DataPropertyName = "CodigoSitTribCofins";
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1.HeaderText = "CodigoSitTribCofins";
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1.Name = "codigoSitTribCofinsDataGridViewTextBoxColumn1";
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.codigoSitTribCofinsDataGridViewTextBoxColumn1.Width = 45;
            // 
            // descricaoSitTribCofinsDataGridViewTextBoxColumn1
            // 
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.DataPropertyName = "DescricaoSitTribCofins";
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.ExportarParaExcel = true;
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.HeaderText = "DescricaoSitTribCofins";
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.Name = "descricaoSitTribCofinsDataGridViewTextBoxColumn1";
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.ReadOnly = true;
            this.descricaoSitTribCofinsDataGridViewTextBoxColumn1.Width = 5;
            // 
            // bdsConfiguracoesCofinsSaida
            // 
            this.bdsConfiguracoesCofinsSaida.DataMember = "ConfiguracoesCofinsSaida";
            this.bdsConfiguracoesCofinsSaida.DataSource = this.bdsConfiguracoesCofins;
            this.bdsConfiguracoesCofinsSaida.SupportsSorting_User = true;
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new global::System.Drawing.Point(5, 12);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new global::System.Drawing.Size(206, 13);
            this.labelDefault14.TabIndex = 0;
            this.labelDefault14.Text = "CST COFINS de saída da nota importada:";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new global::System.Drawing.Point(-1, 0);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new global::System.Drawing.Size(103, 13);
            this.labelDefault15.TabIndex = 10;
            this.labelDefault15.Text = "COFINS de entrada:";
            // 
            // gbxCofinsCumulativo
            // 
            this.gbxCofinsCumulativo.AutoState_User = true;
            this.gbxCofinsCumulativo.Controls.Add(this.labelDefault8);
            this.gbxCofinsCumulativo.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gbxCofinsCumulativo.EnabledAnteriorBusca = false;
            this.gbxCofinsCumulativo.Location = new global::System.Drawing.Point(3, 3);
            this.gbxCofinsCumulativo.Name = "gbxCofinsCumulativo";
            this.gbxCofinsCumulativo.Size = new global::System.Drawing.Size(692, 330);
            this.gbxCofinsCumulativo.TabIndex = 16;
            this.gbxCofinsCumulativo.TabStop = false;
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.ForeColor = global::System.Drawing.SystemColors.GrayText;
            this.labelDefault8.Location = new global::System.Drawing.Point(117, 101);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new global::System.Drawing.Size(458, 129);
            this.labelDefault8.TabIndex = 8;
            this.labelDefault8.Text = "No regime cumulativo, serão utilizadas as informações do COFINS de entrada configu" +
    "radas para o produto";
            this.labelDefault8.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = global::System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.labelDefault16);
            this.tabPage1.Controls.Add(this.uscInAltDelExcecoesDifCadastro);
            this.tabPage1.Controls.Add(this.dtgExcecoesDifCadastro);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new global::System.Drawing.Size(698, 336);
            this.tabPage1.TabIndex = 5;
            this.tabPage1.Text = "Exceções Dif. Cadastro";
            this.tabPage1.ToolTipText = "Exceções do relatório de diferenças do cadastro de produto";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = global::System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new global::System.Drawing.Point(5, 7);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new global::System.Drawing.Size(292, 13);
            this.labelDefault16.TabIndex = 2;
            this.labelDefault16.Text = "Exceções do relatório de diferenças do cadastro de produto:";
            // 
            // uscInAltDelExcecoesDifCadastro
            // 
            this.uscInAltDelExcecoesDifCadastro.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelExcecoesDifCadastro.AutoState_User = true;
            this.uscInAltDelExcecoesDifCadastro.BackColor = global::System.Drawing.Color.Transparent;
            this.uscInAltDelExcecoesDifCadastro.EnabledAnteriorBusca = false;
            this.uscInAltDelExcecoesDifCadastro.Location = new global::System.Drawing.Point(608, 306);
            this.uscInAltDelExcecoesDifCadastro.Name = "uscInAltDelExcecoesDifCadastro";
            this.uscInAltDelExcecoesDifCadastro.Owner_User = this.dtgExcecoesDifCadastro;
            this.uscInAltDelExcecoesDifCadastro.Size = new global::System.Drawing.Size(86, 24);
            this.uscInAltDelExcecoesDifCadastro.TabIndex = 1;
            this.uscInAltDelExcecoesDifCadastro.TabStop = false;
            // 
            // dtgExcecoesDifCadastro
            // 
            this.dtgExcecoesDifCadastro.AllowUserToAddRows = false;
            this.dtgExcecoesDifCadastro.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgExcecoesDifCadastro.AllowUserToResizeRows = false;
            this.dtgExcecoesDifCadastro.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.dtgExcecoesDifCadastro.AutoGenerateColumns = false;
            this.dtgExcecoesDifCadastro.AutoState_User = true;
            this.dtgExcecoesDifCadastro.BackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgExcecoesDifCadastro.BackgroundColor = global::System.Drawing.Color.AliceBlue;
            this.dtgExcecoesDifCadastro.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgExcecoesDifCadastro.CmsConfigVisibleColumns = (global::FenvoVex.Componentes.ContextMenuStripDefault)null;
            dataGridViewCellStyle25.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = global::System.Drawing.SystemColors.Control;
            dataGridViewCellStyle25.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = global::System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle25.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
            this.dtgExcecoesDifCadastro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle25;
            this.dtgExcecoesDifCadastro.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgExcecoesDifCadastro.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[] {
            this.fornecedorDisplayDataGridViewTextBoxColumn,
            this.produtoDisplayDataGridViewTextBoxColumn,
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn,
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn,
            this.cstCsosnNfDisplayColumn,
            this.cstCsosnCadastroDisplayColumn});
            this.dtgExcecoesDifCadastro.CurrentBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgExcecoesDifCadastro.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgExcecoesDifCadastro.DataSource = this.bdsExcecoesDifCadastro;
            dataGridViewCellStyle26.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = global::System.Drawing.SystemColors.Window;
            dataGridViewCellStyle26.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle26.ForeColor = global::System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle26.SelectionBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle26.SelectionForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle26.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
            this.dtgExcecoesDifCadastro.DefaultCellStyle = dataGridViewCellStyle26;
            this.dtgExcecoesDifCadastro.EnabledAnteriorBusca = false;
            this.dtgExcecoesDifCadastro.Location = new global::System.Drawing.Point(6, 22);
            this.dtgExcecoesDifCadastro.Name = "dtgExcecoesDifCadastro";
            this.dtgExcecoesDifCadastro.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.dtgExcecoesDifCadastro.RowHeadersVisible = false;
            this.dtgExcecoesDifCadastro.RowHeadersWidth = 25;
            this.dtgExcecoesDifCadastro.SelectionBackColorEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgExcecoesDifCadastro.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgExcecoesDifCadastro.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgExcecoesDifCadastro.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgExcecoesDifCadastro.Size = new global::System.Drawing.Size(686, 281);
            this.dtgExcecoesDifCadastro.StandardTab = true;
            this.dtgExcecoesDifCadastro.TabIndex = 0;
            this.dtgExcecoesDifCadastro.AddNewItem_User += new global::System.EventHandler(this.dtgExcecoesDifCadastro_AddNewItem_User);
            this.dtgExcecoesDifCadastro.UpdateItem_User += new global::System.EventHandler(this.dtgExcecoesDifCadastro_UpdateItem_User);
            this.dtgExcecoesDifCadastro.RowRemoving_User += new global::System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgExcecoesDifCadastro_RowRemoving_User);
            // 
            // fornecedorDisplayDataGridViewTextBoxColumn
            // 
            this.fornecedorDisplayDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fornecedorDisplayDataGridViewTextBoxColumn.DataPropertyName = "FornecedorDisplay";
            this.fornecedorDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.fornecedorDisplayDataGridViewTextBoxColumn.HeaderText = "Fornecedor";
            this.fornecedorDisplayDataGridViewTextBoxColumn.Name = "fornecedorDisplayDataGridViewTextBoxColumn";
            this.fornecedorDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // produtoDisplayDataGridViewTextBoxColumn
            // 
            this.produtoDisplayDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.produtoDisplayDataGridViewTextBoxColumn.DataPropertyName = "ProdutoDisplay";
            this.produtoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.produtoDisplayDataGridViewTextBoxColumn.HeaderText = "Produto";
            this.produtoDisplayDataGridViewTextBoxColumn.Name = "produtoDisplayDataGridViewTextBoxColumn";
            this.produtoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // opcaoCestNFDisplayDataGridViewTextBoxColumn
            // 
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.DataPropertyName = "OpcaoCestNFDisplay";
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.HeaderText = "CEST NF";
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.Name = "opcaoCestNFDisplayDataGridViewTextBoxColumn";
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.ToolTipText = "CEST da Nota Fiscal";
            this.opcaoCestNFDisplayDataGridViewTextBoxColumn.Width = 80;
            // 
            // opcaoCestCadastroDisplayDataGridViewTextBoxColumn
            // 
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.DataPropertyName = "OpcaoCestCadastroDisplay";
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.HeaderText = "CEST Cad.";
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.Name = "opcaoCestCadastroDisplayDataGridViewTextBoxColumn";
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.ToolTipText = "CEST do Cadastro de Produto";
            this.opcaoCestCadastroDisplayDataGridViewTextBoxColumn.Width = 85;
            // 
            // cstCsosnNfDisplayColumn
            // 
            this.cstCsosnNfDisplayColumn.DataPropertyName = "CstCsosnNfDisplay";
            this.cstCsosnNfDisplayColumn.ExportarParaExcel = true;
            this.cstCsosnNfDisplayColumn.HeaderText = "CSOSN NF";
            this.cstCsosnNfDisplayColumn.Name = "cstCsosnNfDisplayColumn";
            this.cstCsosnNfDisplayColumn.ReadOnly = true;
            this.cstCsosnNfDisplayColumn.ToolTipText = "CST/CSOSN da Nota Fiscal";
            this.cstCsosnNfDisplayColumn.Width = 86;
            // 
            // cstCsosnCadastroDisplayColumn
            // 
            this.cstCsosnCadastroDisplayColumn.DataPropertyName = "CstCsosnCadastroDisplay";
            this.cstCsosnCadastroDisplayColumn.ExportarParaExcel = true;
            this.cstCsosnCadastroDisplayColumn.HeaderText = "CSOSN Cad.";
            this.cstCsosnCadastroDisplayColumn.Name = "cstCsosnCadastroDisplayColumn";
            this.cstCsosnCadastroDisplayColumn.ReadOnly = true;
            this.cstCsosnCadastroDisplayColumn.ToolTipText = "CST/CSOSN do Cadastro de Produto";
            this.cstCsosnCadastroDisplayColumn.Width = 92;
            // 
            // bdsExcecoesDifCadastro
            // 
            this.bdsExcecoesDifCadastro.DataMember = "ExcecoesDifCadastros";
            this.bdsExcecoesDifCadastro.DataSource = this.bdsConfigNotaEntrada;
            this.bdsExcecoesDifCadastro.SupportsSorting_User = true;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = global::System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.groupBoxDefault4);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new global::System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new global::System.Drawing.Size(698, 336);
            this.tabPage2.TabIndex = 6;
            this.tabPage2.Text = "Outros";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.chkImportarCodigoProdutoFornecedor);
            this.groupBoxDefault4.Controls.Add(this.chkGerarEntradaAutomaticamente);
            this.groupBoxDefault4.Controls.Add(this.chkVerificarDiferencasCadastro);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new global::System.Drawing.Point(6, 6);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new global::System.Drawing.Size(686, 324);
            this.groupBoxDefault4.TabIndex = 0;
            this.groupBoxDefault4.TabStop = false;
            // 
            // chkImportarCodigoProdutoFornecedor
            // 
            this.chkImportarCodigoProdutoFornecedor.AutoSize = true;
            this.chkImportarCodigoProdutoFornecedor.AutoState_User = true;
            this.chkImportarCodigoProdutoFornecedor.BackColor = global::System.Drawing.Color.Transparent;
            this.chkImportarCodigoProdutoFornecedor.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", this.bdsConfigNotaEntrada, "ImportarCodigoProdutoFornecedor", true));
            this.chkImportarCodigoProdutoFornecedor.EnabledAnteriorBusca = false;
            this.chkImportarCodigoProdutoFornecedor.Location = new global::System.Drawing.Point(16, 69);
            this.chkImportarCodigoProdutoFornecedor.Name = "chkImportarCodigoProdutoFornecedor";
            this.chkImportarCodigoProdutoFornecedor.Size = new global::System.Drawing.Size(222, 17);
            this.chkImportarCodigoProdutoFornecedor.TabIndex = 2;
            this.chkImportarCodigoProdutoFornecedor.Text = "Importar código do produto do fornecedor";
            this.chkImportarCodigoProdutoFornecedor.UseVisualStyleBackColor = false;
            // 
            // chkGerarEntradaAutomaticamente
            // 
            this.chkGerarEntradaAutomaticamente.AutoSize = true;
            this.chkGerarEntradaAutomaticamente.AutoState_User = true;
            this.chkGerarEntradaAutomaticamente.BackColor = global::System.Drawing.Color.Transparent;
            this.chkGerarEntradaAutomaticamente.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", this.bdsConfigNotaEntrada, "GerarEntradaAutomaticamente", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGerarEntradaAutomaticamente.EnabledAnteriorBusca = false;
            this.chkGerarEntradaAutomaticamente.Location = new global::System.Drawing.Point(16, 46);
            this.chkGerarEntradaAutomaticamente.Name = "chkGerarEntradaAutomaticamente";
            this.chkGerarEntradaAutomaticamente.Size = new global::System.Drawing.Size(175, 17);
            this.chkGerarEntradaAutomaticamente.TabIndex = 1;
            this.chkGerarEntradaAutomaticamente.Text = "Gerar entrada automaticamente";
            this.chkGerarEntradaAutomaticamente.UseVisualStyleBackColor = false;
            // 
            // chkVerificarDiferencasCadastro
            // 
            this.chkVerificarDiferencasCadastro.AutoSize = true;
            this.chkVerificarDiferencasCadastro.AutoState_User = true;
            this.chkVerificarDiferencasCadastro.BackColor = global::System.Drawing.Color.Transparent;
            this.chkVerificarDiferencasCadastro.DataBindings.Add(new global::System.Windows.Forms.Binding("Checked", this.bdsConfigNotaEntrada, "VerificarDiferencasCadastroAoSalvar", true, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVerificarDiferencasCadastro.EnabledAnteriorBusca = false;
            this.chkVerificarDiferencasCadastro.Location = new global::System.Drawing.Point(16, 23);
            this.chkVerificarDiferencasCadastro.Name = "chkVerificarDiferencasCadastro";
            this.chkVerificarDiferencasCadastro.Size = new global::System.Drawing.Size(487, 17);
            this.chkVerificarDiferencasCadastro.TabIndex = 0;
            this.chkVerificarDiferencasCadastro.Text = "Abrir relatório de diferenças do cadastro de produto automaticamente ao salvar a n" +
    "ota de entrada.";
            this.chkVerificarDiferencasCadastro.UseVisualStyleBackColor = false;
            // 
            // ttpConfigNotaEntrada
            // 
            this.ttpConfigNotaEntrada.AutoPopDelay = 10000;
            this.ttpConfigNotaEntrada.InitialDelay = 500;
            this.ttpConfigNotaEntrada.ReshowDelay = 100;
            // 
            // btnConfigFiscal
            // 
            this.btnConfigFiscal.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.btnConfigFiscal.AutoState_User = true;
            this.btnConfigFiscal.EnabledAnteriorBusca = false;
            this.btnConfigFiscal.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfigFiscal.Image = global::JalneRo.Properties.Resources.receita_config_16;
            this.btnConfigFiscal.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfigFiscal.Location = new global::System.Drawing.Point(9, 380);
            this.btnConfigFiscal.Name = "btnConfigFiscal";
            this.btnConfigFiscal.Size = new global::System.Drawing.Size(149, 25);
            this.btnConfigFiscal.TabIndex = 8;
            this.btnConfigFiscal.Text = "Configuração fiscal padrão...";
            this.btnConfigFiscal.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.btnConfigFiscal.UseVisualStyleBackColor = true;
            this.btnConfigFiscal.Click += new global::System.EventHandler(this.btnConfigFiscal_Click);
            // 
            // FrmConfigNotaEntrada
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(714, 408);
            this.Controls.Add(this.btnConfigFiscal);
            this.Controls.Add(this.tbcGeral);
            this.FormPrincipal = true;
            this.MinimumSize = new global::System.Drawing.Size(730, 447);
            this.Name = "FrmConfigNotaEntrada";
            this.Text = "Configurações da Nota de Entrada";
            this.Controls.SetChildIndex(this.tbcGeral, 0);
            this.Controls.SetChildIndex(this.btnConfigFiscal, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.tbcGeral.ResumeLayout(false);
            this.tbpCfop.ResumeLayout(false);
            this.tbpCfop.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCfop)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfigNotaEntrada)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCfopEntrada)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCfopTipoProduto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCfopTipoProduto)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCfopSaida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCfopSaida)).EndInit();
            this.tbpCstCsosn.ResumeLayout(false);
            this.tbpCstCsosn.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCstCsosn)).EndInit();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCsosnCfopEntrada)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCstCsosnCfopEntrada)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCsosnSaida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCstSaida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCsosn)).EndInit();
            this.tbpIPI.ResumeLayout(false);
            this.tbpIPI.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesIpi)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgIPIEntrada)).EndInit();
            this.gbxCstIpiSaida.ResumeLayout(false);
            this.gbxCstIpiSaida.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstIPISaida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesIpiSaida)).EndInit();
            this.tbpPis.ResumeLayout(false);
            this.pnlPisNaoCumulativo.ResumeLayout(false);
            this.pnlPisNaoCumulativo.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesPis)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgPisEntrada)).EndInit();
            this.gbxCstPisSaida.ResumeLayout(false);
            this.gbxCstPisSaida.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstPisSaida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesPisSaida)).EndInit();
            this.gbxPisCumulativo.ResumeLayout(false);
            this.tbpCofins.ResumeLayout(false);
            this.pnlCofinsNaoCumulativo.ResumeLayout(false);
            this.pnlCofinsNaoCumulativo.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCofins)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCofinsEntrada)).EndInit();
            this.gbxCstCofinsSaida.ResumeLayout(false);
            this.gbxCstCofinsSaida.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgCstCofinsSaida)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoesCofinsSaida)).EndInit();
            this.gbxCofinsCumulativo.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.dtgExcecoesDifCadastro)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bdsExcecoesDifCadastro)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
