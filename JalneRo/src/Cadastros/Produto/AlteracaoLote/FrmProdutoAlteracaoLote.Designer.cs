namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    partial class FrmProdutoAlteracaoLote
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.txtNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPrecoVendaOuMargem = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkTipoProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkOrigemProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbTipoProduto = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbOrigemIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsOrigensIcms = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtExNCM = new FenvoVex.Componentes.TextBoxDefault();
            this.chkCEST = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtCEST = new FenvoVex.Componentes.TextBoxDefault();
            this.chkNCM = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbcProduto = new FenvoVex.Componentes.TabControlDefault();
            this.tbpProdutos = new FenvoVex.Componentes.TabPageDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodNcm = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CEST = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PrecoVenda = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.userControlInAltDelProdutos = new FenvoVex.Componentes.UserControlInAltDel();
            this.lblDisplayQtdProdutos = new FenvoVex.Componentes.LabelDefault();
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkMontarAoFazerVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAplicacao = new FenvoVex.Componentes.TextBoxDefault();
            this.chkAplicacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkUnidade = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbUnidade = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsUnidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkDescMax = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPeso = new FenvoVex.Componentes.TextBoxDefault();
            this.chkPeso = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkComissao = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtComissao = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPercDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkQtdEstoqueMinimo = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtQtdEstoqueMinimo = new FenvoVex.Componentes.TextBoxDefault();
            this.chkZerarEstoque = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxCalculoPrecoVenda = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkAlterarPrecoVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoCusto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtOutrosCustos = new FenvoVex.Componentes.TextBoxDefault();
            this.chkPrecoCusto = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkOutrosCustos = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxAlterarPrecoVenda = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkPrecoVendaOuMargemValor = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPrecoVendaOuMargemPercentual = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoVendaOuMargemPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.rdbMargem = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPrecoVenda = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.chkGrupo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkMarca = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkFornecedor = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscMarca = new FenvoVex.Componentes.UserControlBusca();
            this.bdsMarcas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmMarcaBusca = new JalneRo.Cadastros.Marca.FrmMarcaBusca();
            this.uscBuscaFornecedor = new FenvoVex.Componentes.UserControlBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.gbxMarcadores = new FenvoVex.Componentes.GroupBoxDefault();
            this.checkBoxDefault4 = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkMarcador = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkRecebidoConsignacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkProducaoPropria = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkProdutoPesadoCaixa = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkProdutoBalanca = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAcrescimoPadrao = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpFiscalSaida = new FenvoVex.Componentes.TabPageDefault();
            this.chkAlterarIbsCbs = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarIbsCbs = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsProdutoBase = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxIbsCbs = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxCbs = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtPercAliqEfetCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault104 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault105 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercRedAliqCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault106 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIbsUf = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtPercAliqEfetIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault103 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault98 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercRedAliqIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault101 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodClassTribIbsCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault102 = new FenvoVex.Componentes.LabelDefault();
            this.chkInformarCofins = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarIcms = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxIcms = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxIcmsSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbModalidadeIcmsSt = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSitTribIcms = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModalidadesBCICMSST = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.txtReducaoBcIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtMvaIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxIcmsStRetidoAnteriormente = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtIcmsSTRetidoAnteriormente = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsSTRetidoAnteriormente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsNormal = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtDiferimento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliqEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault69 = new FenvoVex.Componentes.LabelDefault();
            this.label3 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoBcIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.label2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModalidadeIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModalidadesBCICMS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.cmbSitTribIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            this.chkInfomarPis = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPis = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault70 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaNatRecPis = new FenvoVex.Componentes.UserControlBusca();
            this.frmNaturezaReceitaPisBusca = new JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca();
            this.txtAliquotaPis = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsSitTribPis = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbSitTribPis = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.gbxCofins = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbSitTribCofins = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSitTribCofins = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault72 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaNatRecCofins = new FenvoVex.Componentes.UserControlBusca();
            this.frmNaturezaReceitaCofinsBusca = new JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca();
            this.txtAliquotaCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.lnkAbrirConfigFiscalPadrao = new FenvoVex.Componentes.LinkLabelDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.chkAlterarCOFINS = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAlterarPIS = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAlterarICMS = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpFiscalEntrada = new FenvoVex.Componentes.TabPageDefault();
            this.linkLabelDefault1 = new FenvoVex.Componentes.LinkLabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkAlterarCOFINSEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAlterarPISEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAlterarICMSEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarIcmsEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxIcmsEntrada = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxIcmsSTEntrada = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbModalidadeIcmsSTEntrada = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSitTribIcmsEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModalidadesBCICMSSTEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.txtReducaoBcIcmsStEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaIcmsSTEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.txtMvaIcmsStEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxIcmsStRetidoAnteriormenteEntrada = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtIcmsSTRetidoAnteriormenteEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsSTRetidoAnteriormenteEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsNormalEntrada = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIcmsEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoBcIcmsEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModalidadeIcmsEntrada = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModalidadesBCICMSEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            this.cmbSitTribIcmsEntrada = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            this.chkInformarPisEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarCofinsEntrada = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPisEntrada = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaPisEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsSitTribPisEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbSitTribPisEntrada = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault45 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            this.gbxCofinsEntrada = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaCofinsEntrada = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsSitTribCofinsEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbSitTribCofinsEntrada = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            this.tabFCPPorUf = new FenvoVex.Componentes.TabPageDefault();
            this.chkInformarFCPPorUF = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxFcpPorUf = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgFcpPorUF = new FenvoVex.Componentes.DataGridViewChange();
            this.nomeEstadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.siglaEstadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.percentualFcpDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsFcpUF = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tbpPlataformasVenda = new FenvoVex.Componentes.TabPageDefault();
            this.gbxPlataformasVenda = new FenvoVex.Componentes.GroupBoxDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.lblMsgMultissabor = new FenvoVex.Componentes.LabelDefault();
            this.pnlMenuDigital = new FenvoVex.Componentes.PanelDefault();
            this.chkProdutoMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPrecoMenuDigital = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkHabilitarOpcoesEstoqueMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPrecoMenuDigital = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoMenuDigital = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlCatalogo = new FenvoVex.Componentes.PanelDefault();
            this.chkProdutoCatalogoOnline = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPrecoCatalogo = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkHabilitarAvisoEscassezCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkHabilitarOpcoesEstoqueCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPrecoCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoCatalogo = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlIfood = new FenvoVex.Componentes.PanelDefault();
            this.chkProdutoIfood = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPrecoIfood = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkPrecoIfood = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoIfood = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlTray = new FenvoVex.Componentes.PanelDefault();
            this.pnlProdutoFisicoVirtual = new FenvoVex.Componentes.PanelDefault();
            this.rdbProdutoFisico = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbProdutoVirtual = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxProdutoFisicoVirtualDimensoes = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlMsg = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault94 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkAlturaProdutoFisico = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkComprimentoProdutoFisico = new FenvoVex.Componentes.CheckBoxDefault();
            this.dupComprimentoProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkLarguraProdutoFisico = new FenvoVex.Componentes.CheckBoxDefault();
            this.dupLarguraProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupAlturaProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupPesoProdutoFisico = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkPesoProdutoFisico = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkProdutoTray = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxPrecoTray = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkPrecoTray = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtPrecoTray = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpOutros = new FenvoVex.Componentes.TabPageDefault();
            this.gbxObs = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkObservacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlOutrosBottom = new FenvoVex.Componentes.PanelDefault();
            this.pnlOutrosBottomLeft = new FenvoVex.Componentes.PanelDefault();
            this.gbxBaresERestaurantes = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkIsentoTaxaServico = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkPontoImpressao = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscPontoImpressao = new FenvoVex.Componentes.UserControlBusca();
            this.bdsPontoImpressao = new System.Windows.Forms.BindingSource(this.components);
            this.frmPontoImpressaoBusca = new JalneRo.Administrativo.Parametrizacoes.PontoImpressao.FrmPontoImpressaoBusca();
            this.chkVendidoNoAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.bdsTipoProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrigensIcms)).BeginInit();
            this.tbcProduto.SuspendLayout();
            this.tbpProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.tbpGeral.SuspendLayout();
            this.groupBoxDefault6.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.gbxCalculoPrecoVenda.SuspendLayout();
            this.gbxAlterarPrecoVenda.SuspendLayout();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMarcas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            this.gbxMarcadores.SuspendLayout();
            this.tbpFiscalSaida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutoBase)).BeginInit();
            this.gbxIbsCbs.SuspendLayout();
            this.gbxCbs.SuspendLayout();
            this.gbxIbsUf.SuspendLayout();
            this.gbxIcms.SuspendLayout();
            this.gbxIcmsSt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSST)).BeginInit();
            this.gbxIcmsStRetidoAnteriormente.SuspendLayout();
            this.gbxIcmsNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMS)).BeginInit();
            this.gbxPis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribPis)).BeginInit();
            this.gbxCofins.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribCofins)).BeginInit();
            this.tbpFiscalEntrada.SuspendLayout();
            this.gbxIcmsEntrada.SuspendLayout();
            this.gbxIcmsSTEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcmsEntrada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSSTEntrada)).BeginInit();
            this.gbxIcmsStRetidoAnteriormenteEntrada.SuspendLayout();
            this.gbxIcmsNormalEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSEntrada)).BeginInit();
            this.gbxPisEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribPisEntrada)).BeginInit();
            this.gbxCofinsEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribCofinsEntrada)).BeginInit();
            this.tabFCPPorUf.SuspendLayout();
            this.gbxFcpPorUf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFcpPorUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFcpUF)).BeginInit();
            this.tbpPlataformasVenda.SuspendLayout();
            this.gbxPlataformasVenda.SuspendLayout();
            this.panelDefault1.SuspendLayout();
            this.pnlMenuDigital.SuspendLayout();
            this.gbxPrecoMenuDigital.SuspendLayout();
            this.pnlCatalogo.SuspendLayout();
            this.gbxPrecoCatalogo.SuspendLayout();
            this.pnlIfood.SuspendLayout();
            this.gbxPrecoIfood.SuspendLayout();
            this.pnlTray.SuspendLayout();
            this.pnlProdutoFisicoVirtual.SuspendLayout();
            this.gbxProdutoFisicoVirtualDimensoes.SuspendLayout();
            this.pnlMsg.SuspendLayout();
            this.gbxPrecoTray.SuspendLayout();
            this.tbpOutros.SuspendLayout();
            this.gbxObs.SuspendLayout();
            this.pnlOutrosBottom.SuspendLayout();
            this.pnlOutrosBottomLeft.SuspendLayout();
            this.gbxBaresERestaurantes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPontoImpressao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTipoProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 418);
            this.pnlDefault.Size = new System.Drawing.Size(749, 30);
            // 
            // bdsProdutos
            // 
            this.bdsProdutos.DataSource = typeof(JalneRo.Cadastros.Produto.AlteracaoLote.ClsProdutoAlteracaoLote);
            this.bdsProdutos.SupportsSorting_User = true;
            // 
            // frmProdutoBusca
            // 
            this.frmProdutoBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBusca.BloquearRetornoProdutoTipoCombo = false;
            this.frmProdutoBusca.BloquearRetornoProdutoTipoKit = false;
            this.frmProdutoBusca.BloquearRetornoProdutoTipoMultisabores = false;
            this.frmProdutoBusca.ClientSize = new System.Drawing.Size(831, 471);
            this.frmProdutoBusca.FrmModeloBusca = null;
            this.frmProdutoBusca.FrmOwner = null;
            this.frmProdutoBusca.HelpKeyword_User = null;
            this.frmProdutoBusca.KeyPreview = true;
            this.frmProdutoBusca.Location = new System.Drawing.Point(0, 0);
            this.frmProdutoBusca.MinimizeBox = false;
            this.frmProdutoBusca.MinimumSize = new System.Drawing.Size(788, 507);
            this.frmProdutoBusca.MultiSelect_User = true;
            this.frmProdutoBusca.Name = "frmProdutoBusca";
            this.frmProdutoBusca.ShowIcon = false;
            this.frmProdutoBusca.ShowInTaskbar = false;
            this.frmProdutoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBusca.Text = "Buscar Produto";
            this.frmProdutoBusca.Visible = false;
            this.frmProdutoBusca.btnInAltClick_user += new System.EventHandler(this.frmProdutoBusca_btnInAltClick_user);
            // 
            // txtNCM
            // 
            this.txtNCM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNCM.AutoState_User = false;
            this.txtNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNCM.Enabled = false;
            this.txtNCM.EnabledAnteriorBusca = false;
            this.txtNCM.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Integer;
            this.txtNCM.Location = new System.Drawing.Point(78, 15);
            this.txtNCM.MaxLength = 8;
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.Size = new System.Drawing.Size(178, 20);
            this.txtNCM.TabIndex = 1;
            this.txtNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NCM;
            this.txtNCM.ValorPadrao_User = "0";
            // 
            // txtPrecoVendaOuMargem
            // 
            this.txtPrecoVendaOuMargem.AlwaysSelectAll_User = true;
            this.txtPrecoVendaOuMargem.AutoState_User = false;
            this.txtPrecoVendaOuMargem.BackColor = System.Drawing.SystemColors.Window;
            this.txtPrecoVendaOuMargem.Enabled = false;
            this.txtPrecoVendaOuMargem.EnabledAnteriorBusca = false;
            this.txtPrecoVendaOuMargem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrecoVendaOuMargem.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Money;
            this.txtPrecoVendaOuMargem.Location = new System.Drawing.Point(95, 43);
            this.txtPrecoVendaOuMargem.Name = "txtPrecoVendaOuMargem";
            this.txtPrecoVendaOuMargem.Size = new System.Drawing.Size(77, 20);
            this.txtPrecoVendaOuMargem.TabIndex = 3;
            this.txtPrecoVendaOuMargem.Text = "0";
            this.txtPrecoVendaOuMargem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrecoVendaOuMargem.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.ValorMonetario;
            this.txtPrecoVendaOuMargem.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkTipoProduto);
            this.groupBoxDefault1.Controls.Add(this.chkOrigemProduto);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoProduto);
            this.groupBoxDefault1.Controls.Add(this.cmbOrigemIcms);
            this.groupBoxDefault1.Controls.Add(this.txtExNCM);
            this.groupBoxDefault1.Controls.Add(this.chkCEST);
            this.groupBoxDefault1.Controls.Add(this.txtCEST);
            this.groupBoxDefault1.Controls.Add(this.chkNCM);
            this.groupBoxDefault1.Controls.Add(this.txtNCM);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(419, 138);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(310, 126);
            this.groupBoxDefault1.TabIndex = 5;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkTipoProduto
            // 
            this.chkTipoProduto.AutoState_User = true;
            this.chkTipoProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkTipoProduto.EnabledAnteriorBusca = false;
            this.chkTipoProduto.Location = new System.Drawing.Point(10, 96);
            this.chkTipoProduto.Name = "chkTipoProduto";
            this.chkTipoProduto.Size = new System.Drawing.Size(62, 17);
            this.chkTipoProduto.TabIndex = 7;
            this.chkTipoProduto.Text = "Tipo:";
            this.chkTipoProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTipoProduto.UseVisualStyleBackColor = false;
            this.chkTipoProduto.CheckedChanged += new System.EventHandler(this.chkTipoProduto_CheckedChanged);
            // 
            // chkOrigemProduto
            // 
            this.chkOrigemProduto.AutoSize = true;
            this.chkOrigemProduto.AutoState_User = true;
            this.chkOrigemProduto.BackColor = System.Drawing.Color.Transparent;
            this.chkOrigemProduto.EnabledAnteriorBusca = false;
            this.chkOrigemProduto.Location = new System.Drawing.Point(10, 69);
            this.chkOrigemProduto.Name = "chkOrigemProduto";
            this.chkOrigemProduto.Size = new System.Drawing.Size(62, 17);
            this.chkOrigemProduto.TabIndex = 5;
            this.chkOrigemProduto.Text = "Origem:";
            this.chkOrigemProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOrigemProduto.UseVisualStyleBackColor = false;
            this.chkOrigemProduto.CheckedChanged += new System.EventHandler(this.chkOrigemProduto_CheckedChanged);
            // 
            // cmbTipoProduto
            // 
            this.cmbTipoProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoProduto.AutoState_User = false;
            this.cmbTipoProduto.BackColor = System.Drawing.Color.LightYellow;
            this.cmbTipoProduto.CampoObrigatorio = true;
            this.cmbTipoProduto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoProduto.Enabled = false;
            this.cmbTipoProduto.EnabledAnteriorBusca = false;
            this.cmbTipoProduto.FormattingEnabled = true;
            this.cmbTipoProduto.Location = new System.Drawing.Point(78, 94);
            this.cmbTipoProduto.Name = "cmbTipoProduto";
            this.cmbTipoProduto.ReadOnly_User = false;
            this.cmbTipoProduto.Size = new System.Drawing.Size(224, 21);
            this.cmbTipoProduto.TabIndex = 8;
            // 
            // cmbOrigemIcms
            // 
            this.cmbOrigemIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrigemIcms.AutoState_User = false;
            this.cmbOrigemIcms.BackColor = System.Drawing.Color.LightYellow;
            this.cmbOrigemIcms.CampoObrigatorio = true;
            this.cmbOrigemIcms.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsOrigensIcms, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbOrigemIcms.DataSource = this.bdsOrigensIcms;
            this.cmbOrigemIcms.DisplayMember = "Display";
            this.cmbOrigemIcms.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbOrigemIcms.DropDownWidth = 400;
            this.cmbOrigemIcms.Enabled = false;
            this.cmbOrigemIcms.EnabledAnteriorBusca = false;
            this.cmbOrigemIcms.FormattingEnabled = true;
            this.cmbOrigemIcms.Location = new System.Drawing.Point(78, 67);
            this.cmbOrigemIcms.Name = "cmbOrigemIcms";
            this.cmbOrigemIcms.ReadOnly_User = false;
            this.cmbOrigemIcms.Size = new System.Drawing.Size(224, 21);
            this.cmbOrigemIcms.TabIndex = 6;
            this.cmbOrigemIcms.ValueMember = "Codigo";
            // 
            // bdsOrigensIcms
            // 
            this.bdsOrigensIcms.DataSource = typeof(GarriLor.Tributacao.ClsIcmsOrigem);
            this.bdsOrigensIcms.SupportsSorting_User = true;
            // 
            // txtExNCM
            // 
            this.txtExNCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExNCM.AutoState_User = false;
            this.txtExNCM.BackColor = System.Drawing.SystemColors.Window;
            this.txtExNCM.Enabled = false;
            this.txtExNCM.EnabledAnteriorBusca = false;
            this.txtExNCM.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Integer;
            this.txtExNCM.FormatarDeAcordoComTipoValor_User = false;
            this.txtExNCM.Location = new System.Drawing.Point(262, 15);
            this.txtExNCM.MaxLength = 3;
            this.txtExNCM.Name = "txtExNCM";
            this.txtExNCM.Size = new System.Drawing.Size(40, 20);
            this.txtExNCM.TabIndex = 2;
            this.txtExNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExNCM.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtExNCM.ValorPadrao_User = "";
            // 
            // chkCEST
            // 
            this.chkCEST.AutoState_User = true;
            this.chkCEST.BackColor = System.Drawing.Color.Transparent;
            this.chkCEST.EnabledAnteriorBusca = false;
            this.chkCEST.Location = new System.Drawing.Point(10, 43);
            this.chkCEST.Name = "chkCEST";
            this.chkCEST.Size = new System.Drawing.Size(62, 17);
            this.chkCEST.TabIndex = 3;
            this.chkCEST.Text = "CEST:";
            this.chkCEST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCEST.UseVisualStyleBackColor = false;
            this.chkCEST.CheckedChanged += new System.EventHandler(this.chkCEST_CheckedChanged);
            // 
            // txtCEST
            // 
            this.txtCEST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCEST.AutoState_User = false;
            this.txtCEST.BackColor = System.Drawing.SystemColors.Window;
            this.txtCEST.Enabled = false;
            this.txtCEST.EnabledAnteriorBusca = false;
            this.txtCEST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Integer;
            this.txtCEST.Location = new System.Drawing.Point(78, 41);
            this.txtCEST.MaxLength = 7;
            this.txtCEST.Name = "txtCEST";
            this.txtCEST.Size = new System.Drawing.Size(178, 20);
            this.txtCEST.TabIndex = 4;
            this.txtCEST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCEST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.NCM;
            this.txtCEST.ValorPadrao_User = "0";
            // 
            // chkNCM
            // 
            this.chkNCM.AutoState_User = true;
            this.chkNCM.BackColor = System.Drawing.Color.Transparent;
            this.chkNCM.EnabledAnteriorBusca = false;
            this.chkNCM.Location = new System.Drawing.Point(10, 17);
            this.chkNCM.Name = "chkNCM";
            this.chkNCM.Size = new System.Drawing.Size(62, 17);
            this.chkNCM.TabIndex = 0;
            this.chkNCM.Text = "NCM:";
            this.chkNCM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNCM.UseVisualStyleBackColor = false;
            this.chkNCM.CheckedChanged += new System.EventHandler(this.chkNCM_CheckedChanged);
            // 
            // tbcProduto
            // 
            this.tbcProduto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcProduto.AutoState_User = true;
            this.tbcProduto.Controls.Add(this.tbpProdutos);
            this.tbcProduto.Controls.Add(this.tbpGeral);
            this.tbcProduto.Controls.Add(this.tbpFiscalSaida);
            this.tbcProduto.Controls.Add(this.tbpFiscalEntrada);
            this.tbcProduto.Controls.Add(this.tabFCPPorUf);
            this.tbcProduto.Controls.Add(this.tbpPlataformasVenda);
            this.tbcProduto.Controls.Add(this.tbpOutros);
            this.tbcProduto.EnabledAnteriorBusca = false;
            this.tbcProduto.Location = new System.Drawing.Point(3, 3);
            this.tbcProduto.Name = "tbcProduto";
            this.tbcProduto.SelectedIndex = 0;
            this.tbcProduto.Size = new System.Drawing.Size(743, 414);
            this.tbcProduto.TabIndex = 0;
            // 
            // tbpProdutos
            // 
            this.tbpProdutos.AutoState_User = true;
            this.tbpProdutos.BackColor = System.Drawing.Color.Transparent;
            this.tbpProdutos.Controls.Add(this.labelDefault2);
            this.tbpProdutos.Controls.Add(this.dtgProdutos);
            this.tbpProdutos.Controls.Add(this.userControlInAltDelProdutos);
            this.tbpProdutos.Controls.Add(this.lblDisplayQtdProdutos);
            this.tbpProdutos.Controls.Add(this.btnLimparTodos);
            this.tbpProdutos.EnabledAnteriorBusca = false;
            this.tbpProdutos.Location = new System.Drawing.Point(4, 22);
            this.tbpProdutos.Name = "tbpProdutos";
            this.tbpProdutos.Size = new System.Drawing.Size(735, 388);
            this.tbpProdutos.TabIndex = 5;
            this.tbpProdutos.Text = "Produtos";
            this.tbpProdutos.UseVisualStyleBackColor = true;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(0, 3);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(52, 13);
            this.labelDefault2.TabIndex = 8;
            this.labelDefault2.Text = "Produtos:";
            // 
            // dtgProdutos
            // 
            this.dtgProdutos.AllowUserToAddRows = false;
            this.dtgProdutos.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgProdutos.AllowUserToResizeRows = false;
            this.dtgProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgProdutos.AutoGenerateColumns = false;
            this.dtgProdutos.AutoState_User = false;
            this.dtgProdutos.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgProdutos.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgProdutos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgProdutos.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgProdutos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.unidadeDataGridViewTextBoxColumn,
            this.CodNcm,
            this.CEST,
            this.PrecoVenda});
            this.dtgProdutos.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgProdutos.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgProdutos.DataSource = this.bdsProdutos;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgProdutos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgProdutos.EnabledAnteriorBusca = false;
            this.dtgProdutos.Location = new System.Drawing.Point(3, 19);
            this.dtgProdutos.Name = "dtgProdutos";
            this.dtgProdutos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgProdutos.RowHeadersWidth = 25;
            this.dtgProdutos.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgProdutos.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgProdutos.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgProdutos.Size = new System.Drawing.Size(727, 326);
            this.dtgProdutos.StandardTab = true;
            this.dtgProdutos.TabIndex = 4;
            this.dtgProdutos.AddNewItem_User += new System.EventHandler(this.dtgProdutos_AddNewItem_User);
            this.dtgProdutos.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgProdutos_RowRemoving_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.Frozen = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Width = 80;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.Frozen = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.descricaoDataGridViewTextBoxColumn.Width = 350;
            // 
            // unidadeDataGridViewTextBoxColumn
            // 
            this.unidadeDataGridViewTextBoxColumn.DataPropertyName = "Unidade";
            this.unidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.unidadeDataGridViewTextBoxColumn.Frozen = true;
            this.unidadeDataGridViewTextBoxColumn.HeaderText = "UN";
            this.unidadeDataGridViewTextBoxColumn.Name = "unidadeDataGridViewTextBoxColumn";
            this.unidadeDataGridViewTextBoxColumn.ReadOnly = true;
            this.unidadeDataGridViewTextBoxColumn.Width = 40;
            // 
            // CodNcm
            // 
            this.CodNcm.DataPropertyName = "CodNcm";
            this.CodNcm.ExportarParaExcel = true;
            this.CodNcm.Frozen = true;
            this.CodNcm.HeaderText = "NCM";
            this.CodNcm.Name = "CodNcm";
            this.CodNcm.ReadOnly = true;
            this.CodNcm.Width = 70;
            // 
            // CEST
            // 
            this.CEST.DataPropertyName = "CEST";
            this.CEST.ExportarParaExcel = true;
            this.CEST.HeaderText = "CEST";
            this.CEST.Name = "CEST";
            this.CEST.ReadOnly = true;
            this.CEST.Width = 60;
            // 
            // PrecoVenda
            // 
            this.PrecoVenda.DataPropertyName = "PrecoVenda";
            this.PrecoVenda.ExportarParaExcel = true;
            this.PrecoVenda.HeaderText = "Preço venda";
            this.PrecoVenda.Name = "PrecoVenda";
            this.PrecoVenda.ReadOnly = true;
            this.PrecoVenda.ToolTipText = "Preço de venda";
            // 
            // userControlInAltDelProdutos
            // 
            this.userControlInAltDelProdutos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userControlInAltDelProdutos.AutoState_User = true;
            this.userControlInAltDelProdutos.BackColor = System.Drawing.Color.Transparent;
            this.userControlInAltDelProdutos.EnabledAnteriorBusca = false;
            this.userControlInAltDelProdutos.Location = new System.Drawing.Point(644, 351);
            this.userControlInAltDelProdutos.Name = "userControlInAltDelProdutos";
            this.userControlInAltDelProdutos.Owner_User = this.dtgProdutos;
            this.userControlInAltDelProdutos.Size = new System.Drawing.Size(86, 24);
            this.userControlInAltDelProdutos.TabIndex = 6;
            this.userControlInAltDelProdutos.TabStop = false;
            // 
            // lblDisplayQtdProdutos
            // 
            this.lblDisplayQtdProdutos.AutoSize = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
