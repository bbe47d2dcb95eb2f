namespace GarriLor.NotaFiscal
{
    public partial class FrmNotaFiscalItem : FrmNotaFiscalItemDefault
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotaFiscalItem));
            this.gbxProduto = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtUnidade = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.tlsOpcoes = new FenvoVex.Componentes.ToolStripDefault();
            this.toolStripDropDownButtonDefault1 = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            this.tsmBuscarProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmVisualizarProduto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.tbcCorpo = new FenvoVex.Componentes.TabControlDefault();
            this.tbpDados = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumeroItemDFeReferenciado = new FenvoVex.Componentes.TextBoxDefault();
            this.txtChaveAcessoDFeReferenciado = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault81 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault82 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumeroItemPedidoCompra = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumeroPedidoCompra = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault62 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault61 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodigoBeneficioFiscal = new FenvoVex.Componentes.TextBoxDefault();
            this.mskFCI = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault91 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault45 = new FenvoVex.Componentes.LabelDefault();
            this.txtCest = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtCEAN = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCEANTrib = new FenvoVex.Componentes.TextBoxDefault();
            this.txtExTipi = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaCfop = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            this.txtNcm = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.gbxValoresUnitarios = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorTotalLiquidoInformado = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInformarValorTotalLiquido = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtValorTotalBrutoInformado = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInformarValorTotalBruto = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtValorOutrasDespesas = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorSeguro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorFrete = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault44 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            this.txtQtd = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorUnitario = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDescontoReais = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescontoPercentual = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.lblDescontoReais = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbUFOrigem = new FenvoVex.Componentes.ComboBoxUf();
            this.cmbIndicadorImportacao = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtPercentualOriginarioUF = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPercentualBiodiesel = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault64 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault65 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault66 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault67 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercentualGLGNn = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPercentualGLGNi = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorPartidaGLP = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault51 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault50 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault49 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoANP = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoANP = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.tbpTributos = new FenvoVex.Componentes.TabPageDefault();
            this.gbxCabecalhoTributos = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtIncidenciaTributaria = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.txtTotalTrib = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTotalTrib = new FenvoVex.Componentes.LabelDefault();
            this.txtRegime = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.rdbIssqn = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbIcms = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxTributos = new FenvoVex.Componentes.GroupBoxDefault();
            this.pnlTributos = new FenvoVex.Componentes.PanelDefault();
            this.tlpTributos = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlCabecalhoIbsCbs = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault70 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault71 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault68 = new FenvoVex.Componentes.LabelDefault();
            this.btnExpandirIbsCbs = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault69 = new FenvoVex.Componentes.LabelDefault();
            this.pnlISSQN = new FenvoVex.Componentes.PanelDefault();
            this.uscBuscaMunicipioIssqn = new FenvoVex.Componentes.UserControlBusca();
            this.cmbServicoIssqn = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsServicosISSQN = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTributacaoIssqn = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIssqn = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIssqn = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            this.label18 = new FenvoVex.Componentes.LabelDefault();
            this.txtUfIssqn = new FenvoVex.Componentes.TextBoxDefault();
            this.label20 = new FenvoVex.Componentes.LabelDefault();
            this.pnlPIS = new FenvoVex.Componentes.PanelDefault();
            this.gbxPis = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorPis = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInformarValorPis = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarBcPis = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtBcPis = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaPis = new FenvoVex.Componentes.TextBoxDefault();
            this.label11 = new FenvoVex.Componentes.LabelDefault();
            this.cmbStPis = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoesTributariasPIS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.label12 = new FenvoVex.Componentes.LabelDefault();
            this.pnlCabecalhoPis = new FenvoVex.Componentes.PanelDefault();
            this.lblValorPis = new FenvoVex.Componentes.LabelDefault();
            this.btnExpandirPis = new FenvoVex.Componentes.ButtonDefault();
            this.label9 = new FenvoVex.Componentes.LabelDefault();
            this.pnlIPI = new FenvoVex.Componentes.PanelDefault();
            this.gbxSelControleIpi = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoSeloControleIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            this.txtQtdSeloControleIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxEnquadramentoIpi = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtClasseEnqIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.label7 = new FenvoVex.Componentes.LabelDefault();
            this.label5 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoEnquadramentoIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbStIpi = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoesTributariasIPI = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIpi = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInformarValorIpi = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarBcIpi = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtBcIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            this.pnlCabecalhoIpi = new FenvoVex.Componentes.PanelDefault();
            this.chkTemIpi = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblValorIpi = new FenvoVex.Componentes.LabelDefault();
            this.btnExpandirIpi = new FenvoVex.Componentes.ButtonDefault();
            this.label4 = new FenvoVex.Componentes.LabelDefault();
            this.pnlCabecalhoIcms = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault59 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault60 = new FenvoVex.Componentes.LabelDefault();
            this.lblValorIcmsSimples = new FenvoVex.Componentes.LabelDefault();
            this.lblIcmsSimples = new FenvoVex.Componentes.LabelDefault();
            this.lblValorIcmsSt = new FenvoVex.Componentes.LabelDefault();
            this.lblValorIcms = new FenvoVex.Componentes.LabelDefault();
            this.lblIcmsSt = new FenvoVex.Componentes.LabelDefault();
            this.btnExpandirIcms = new FenvoVex.Componentes.ButtonDefault();
            this.lblIcms = new FenvoVex.Componentes.LabelDefault();
            this.pnlICMS = new FenvoVex.Componentes.PanelDefault();
            this.gbxIcmsSt2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault63 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault57 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercentualFcpSTRet = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsSituacoesTributariasICMS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtValorFcpSTRet = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorBcFcpSTRet = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault56 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercentualFcpST = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorFcpST = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorBcFcpST = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault55 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault54 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault53 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault52 = new FenvoVex.Componentes.LabelDefault();
            this.txtPercentualFcp = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorFcp = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorBcFcp = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbOrigemIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsOrigensICMS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.cmbStIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.gbxIcms = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDiferimentoIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault58 = new FenvoVex.Componentes.LabelDefault();
            this.chkInformarValorIcms = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarValorBcIcms = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtValorIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.label3 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoBcIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.label2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModalidadeIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModalidadesBCICMS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsSimples = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorIcmsSimples = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInformarValorIcmsSimples = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtValorAliquotaIcmsSimples = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsStRetidoAnteriormente = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtIcmsSTRetidoAnteriormenteTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtIcmsSTRetidoAnteriormente = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsSTRetidoAnteriormenteTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsSTRetidoAnteriormente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault32 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkInformarValorIcmsSt = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarValorBcIcmsSt = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtValorIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbModalidadeIcmsSt = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModalidadesBCICMSST = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.txtReducaoBcIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtMvaIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlCabecalhoCofins = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            this.btnExpandirCofins = new FenvoVex.Componentes.ButtonDefault();
            this.label13 = new FenvoVex.Componentes.LabelDefault();
            this.pnlCabecalhoIssqn = new FenvoVex.Componentes.PanelDefault();
            this.labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            this.btnExpandirIssqn = new FenvoVex.Componentes.ButtonDefault();
            this.label14 = new FenvoVex.Componentes.LabelDefault();
            this.pnlCOFINS = new FenvoVex.Componentes.PanelDefault();
            this.cmbStCofins = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSituacoesTributariasCOFINS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxCofins = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.chkInformarValorCofins = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarBcCofins = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtBcCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.pnlIbsCbs = new FenvoVex.Componentes.PanelDefault();
            this.txtBcIbsCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault80 = new FenvoVex.Componentes.LabelDefault();
            this.lblClassTribIbsCbs = new FenvoVex.Componentes.LabelDefault();
            this.txtClassTribIbsCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxCbs = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault4 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault79 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaCbsEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault72 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault73 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault74 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxIbsUf = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault3 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault78 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIbsUfEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault75 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault76 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault77 = new FenvoVex.Componentes.LabelDefault();
            this.tbpInfAdicionais = new FenvoVex.Componentes.TabPageDefault();
            this.gbxInformacoesAdicionais = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtInformacoesAdicionais = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpLotesValidades = new FenvoVex.Componentes.TabPageDefault();
            this.gbxLoteValidade = new FenvoVex.Componentes.GroupBoxDefault();
            this.userInAltDelLoteValidade = new FenvoVex.Componentes.UserControlInAltDel();
            this.dgtLotesValidades = new FenvoVex.Componentes.DataGridViewChange();
            this.dataValidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataFabricacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroLoteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsLotesValidades = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpItemNFe = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItem)).BeginInit();
            this.tlsOpcoes.SuspendLayout();
            this.tbcCorpo.SuspendLayout();
            this.tbpDados.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.gbxValoresUnitarios.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.tbpTributos.SuspendLayout();
            this.gbxCabecalhoTributos.SuspendLayout();
            this.gbxTributos.SuspendLayout();
            this.pnlTributos.SuspendLayout();
            this.tlpTributos.SuspendLayout();
            this.pnlCabecalhoIbsCbs.SuspendLayout();
            this.pnlISSQN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicosISSQN)).BeginInit();
            this.pnlPIS.SuspendLayout();
            this.gbxPis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasPIS)).BeginInit();
            this.pnlCabecalhoPis.SuspendLayout();
            this.pnlIPI.SuspendLayout();
            this.gbxSelControleIpi.SuspendLayout();
            this.gbxEnquadramentoIpi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasIPI)).BeginInit();
            this.gbxIpi.SuspendLayout();
            this.pnlCabecalhoIpi.SuspendLayout();
            this.pnlCabecalhoIcms.SuspendLayout();
            this.pnlICMS.SuspendLayout();
            this.gbxIcmsSt2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasICMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOrigensICMS)).BeginInit();
            this.gbxIcms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMS)).BeginInit();
            this.gbxIcmsSimples.SuspendLayout();
            this.gbxIcmsStRetidoAnteriormente.SuspendLayout();
            this.gbxIcmsSt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSST)).BeginInit();
            this.pnlCabecalhoCofins.SuspendLayout();
            this.pnlCabecalhoIssqn.SuspendLayout();
            this.pnlCOFINS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSituacoesTributariasCOFINS)).BeginInit();
            this.gbxCofins.SuspendLayout();
            this.pnlIbsCbs.SuspendLayout();
            this.gbxCbs.SuspendLayout();
            this.gbxIbsUf.SuspendLayout();
            this.tbpInfAdicionais.SuspendLayout();
            this.gbxInformacoesAdicionais.SuspendLayout();
            this.tbpLotesValidades.SuspendLayout();
            this.gbxLoteValidade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgtLotesValidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLotesValidades)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 490);
            this.pnlDefault.Size = new System.Drawing.Size(664, 30);
            // 
            // gbxProduto
            // 
            this.gbxProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxProduto.AutoState_User = true;
            this.gbxProduto.Controls.Add(this.txtUnidade);
            this.gbxProduto.Controls.Add(this.txtCodigo);
            this.gbxProduto.Controls.Add(this.labelDefault3);
            this.gbxProduto.Controls.Add(this.labelDefault2);
            this.gbxProduto.Controls.Add(this.labelDefault1);
            this.gbxProduto.Controls.Add(this.tlsOpcoes);
            this.gbxProduto.Controls.Add(this.txtDescricao);
            this.gbxProduto.EnabledAnteriorBusca = false;
            this.gbxProduto.Location = new System.Drawing.Point(5, 3);
            this.gbxProduto.Name = "gbxProduto";
            this.gbxProduto.Size = new System.Drawing.Size(654, 47);
            this.gbxProduto.TabIndex = 0;
            this.gbxProduto.TabStop = false;
            this.gbxProduto.Text = "Produto:";
            // 
            // txtUnidade
            // 
            this.txtUnidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnidade.AutoState_User = false;
            this.txtUnidade.BackColor = System.Drawing.SystemColors.Control;
            this.txtUnidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Unidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUnidade.EnabledAnteriorBusca = false;
            this.txtUnidade.Location = new System.Drawing.Point(536, 17);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.ReadOnly = true;
            this.txtUnidade.Size = new System.Drawing.Size(38, 20);
            this.txtUnidade.TabIndex = 1;
            this.txtUnidade.TabStop = false;
            this.txtUnidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUnidade.ValorPadrao_User = "0";
            // 
            // bdsItem
            // 
            this.bdsItem.DataSource = typeof(GarriLor.NotaFiscal.ClsNotaFiscalItem);
            this.bdsItem.SupportsSorting_User = true;
            // 
            // txtCodigo
            // 
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(56, 17);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(84, 20);
            this.txtCodigo.TabIndex = 3;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(504, 20);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(26, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "UN:";
            this.ttpItemNFe.SetToolTip(this.labelDefault3, "Unidade");
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(146, 20);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(58, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Descrição:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(7, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // tlsOpcoes
            // 
            this.tlsOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tlsOpcoes.AutoSize = false;
            this.tlsOpcoes.AutoState_User = true;
            this.tlsOpcoes.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlsOpcoes.CanOverflow = false;
            this.tlsOpcoes.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsOpcoes.EnabledAnteriorBusca = false;
            this.tlsOpcoes.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tlsOpcoes.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tlsOpcoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButtonDefault1});
            this.tlsOpcoes.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tlsOpcoes.Location = new System.Drawing.Point(580, 15);
            this.tlsOpcoes.Name = "tlsOpcoes";
            this.tlsOpcoes.Size = new System.Drawing.Size(69, 25);
            this.tlsOpcoes.TabIndex = 0;
            // 
            // toolStripDropDownButtonDefault1
            // 
            this.toolStripDropDownButtonDefault1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButtonDefault1.AutoSize = false;
            this.toolStripDropDownButtonDefault1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonDefault1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBuscarProduto,
            this.tsmVisualizarProduto});
            this.toolStripDropDownButtonDefault1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButtonDefault1.Image")));
            this.toolStripDropDownButtonDefault1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButtonDefault1.Name = "toolStripDropDownButtonDefault1";
            this.toolStripDropDownButtonDefault1.Size = new System.Drawing.Size(60, 22);
            this.toolStripDropDownButtonDefault1.Text = "Opções";
            // 
            // tsmBuscarProduto
            // 
            this.tsmBuscarProduto.Name = "tsmBuscarProduto";
            this.tsmBuscarProduto.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.tsmBuscarProduto.Size = new System.Drawing.Size(188, 22);
            this.tsmBuscarProduto.Text = "Buscar Produto";
            this.tsmBuscarProduto.Click += new System.EventHandler(this.tsmBuscarProduto_Click);
            // 
            // tsmVisualizarProduto
            // 
            this.tsmVisualizarProduto.Name = "tsmVisualizarProduto";
            this.tsmVisualizarProduto.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.tsmVisualizarProduto.Size = new System.Drawing.Size(188, 22);
            this.tsmVisualizarProduto.Text = "Visualizar Produto";
            this.tsmVisualizarProduto.Click += new System.EventHandler(this.tsmVisualizarProduto_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = false;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Control;
            this.txtDescricao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(210, 17);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new System.Drawing.Size(288, 20);
            this.txtDescricao.TabIndex = 2;
            this.txtDescricao.TabStop = false;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // tbcCorpo
            // 
            this.tbcCorpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcCorpo.AutoState_User = true;
            this.tbcCorpo.Controls.Add(this.tbpDados);
            this.tbcCorpo.Controls.Add(this.tbpTributos);
            this.tbcCorpo.Controls.Add(this.tbpInfAdicionais);
            this.tbcCorpo.Controls.Add(this.tbpLotesValidades);
            this.tbcCorpo.EnabledAnteriorBusca = false;
            this.tbcCorpo.Location = new System.Drawing.Point(5, 56);
            this.tbcCorpo.Name = "tbcCorpo";
            this.tbcCorpo.SelectedIndex = 0;
            this.tbcCorpo.Size = new System.Drawing.Size(654, 430);
            this.tbcCorpo.TabIndex = 1;
            // 
            // tbpDados
            // 
            this.tbpDados.AutoState_User = true;
            this.tbpDados.BackColor = System.Drawing.Color.Transparent;
            this.tbpDados.Controls.Add(this.groupBoxDefault5);
            this.tbpDados.Controls.Add(this.groupBoxDefault4);
            this.tbpDados.Controls.Add(this.groupBoxDefault2);
            this.tbpDados.Controls.Add(this.gbxValoresUnitarios);
            this.tbpDados.Controls.Add(this.groupBoxDefault3);
            this.tbpDados.EnabledAnteriorBusca = false;
            this.tbpDados.Location = new System.Drawing.Point(4, 22);
            this.tbpDados.Name = "tbpDados";
            this.tbpDados.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDados.Size = new System.Drawing.Size(646, 404);
            this.tbpDados.TabIndex = 0;
            this.tbpDados.Text = "Dados do Item";
            this.tbpDados.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.txtNumeroItemDFeReferenciado);
            this.groupBoxDefault5.Controls.Add(this.txtChaveAcessoDFeReferenciado);
            this.groupBoxDefault5.Controls.Add(this.labelDefault81);
            this.groupBoxDefault5.Controls.Add(this.labelDefault82);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 326);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(341, 72);
            this.groupBoxDefault5.TabIndex = 3;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "DF-e referenciado:";
            // 
            // txtNumeroItemDFeReferenciado
            // 
            this.txtNumeroItemDFeReferenciado.AutoState_User = true;
            this.txtNumeroItemDFeReferenciado.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroItemDFeReferenciado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "NumeroItemDFeReferenciado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroItemDFeReferenciado.EnabledAnteriorBusca = false;
            this.txtNumeroItemDFeReferenciado.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculas;
            this.txtNumeroItemDFeReferenciado.Location = new System.Drawing.Point(58, 42);
            this.txtNumeroItemDFeReferenciado.MaxLength = 6;
            this.txtNumeroItemDFeReferenciado.Name = "txtNumeroItemDFeReferenciado";
            this.txtNumeroItemDFeReferenciado.Size = new System.Drawing.Size(49, 20);
            this.txtNumeroItemDFeReferenciado.TabIndex = 3;
            this.txtNumeroItemDFeReferenciado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroItemDFeReferenciado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.QtdItens;
            this.txtNumeroItemDFeReferenciado.ValorPadrao_User = "0";
            // 
            // txtChaveAcessoDFeReferenciado
            // 
            this.txtChaveAcessoDFeReferenciado.AutoState_User = true;
            this.txtChaveAcessoDFeReferenciado.BackColor = System.Drawing.SystemColors.Window;
            this.txtChaveAcessoDFeReferenciado.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "ChaveAcessoDFeReferenciado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChaveAcessoDFeReferenciado.EnabledAnteriorBusca = false;
            this.txtChaveAcessoDFeReferenciado.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculas;
            this.txtChaveAcessoDFeReferenciado.FormatarDeAcordoComTipoValor_User = false;
            this.txtChaveAcessoDFeReferenciado.Location = new System.Drawing.Point(58, 16);
            this.txtChaveAcessoDFeReferenciado.MaxLength = 44;
            this.txtChaveAcessoDFeReferenciado.Name = "txtChaveAcessoDFeReferenciado";
            this.txtChaveAcessoDFeReferenciado.Size = new System.Drawing.Size(277, 20);
            this.txtChaveAcessoDFeReferenciado.TabIndex = 1;
            this.txtChaveAcessoDFeReferenciado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChaveAcessoDFeReferenciado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtChaveAcessoDFeReferenciado.ValorPadrao_User = "";
            // 
            // labelDefault81
            // 
            this.labelDefault81.AutoSize = true;
            this.labelDefault81.AutoState_User = true;
            this.labelDefault81.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault81.EnabledAnteriorBusca = false;
            this.labelDefault81.Location = new System.Drawing.Point(7, 45);
            this.labelDefault81.Name = "labelDefault81";
            this.labelDefault81.Size = new System.Drawing.Size(45, 13);
            this.labelDefault81.TabIndex = 2;
            this.labelDefault81.Text = "Nº Item:";
            this.ttpItemNFe.SetToolTip(this.labelDefault81, "Número do item no DF-e referenciado");
            // 
            // labelDefault82
            // 
            this.labelDefault82.AutoSize = true;
            this.labelDefault82.AutoState_User = true;
            this.labelDefault82.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault82.EnabledAnteriorBusca = false;
            this.labelDefault82.Location = new System.Drawing.Point(11, 19);
            this.labelDefault82.Name = "labelDefault82";
            this.labelDefault82.Size = new System.Drawing.Size(41, 13);
            this.labelDefault82.TabIndex = 0;
            this.labelDefault82.Text = "Chave:";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.txtNumeroItemPedidoCompra);
            this.groupBoxDefault4.Controls.Add(this.txtNumeroPedidoCompra);
            this.groupBoxDefault4.Controls.Add(this.labelDefault62);
            this.groupBoxDefault4.Controls.Add(this.labelDefault61);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(353, 326);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(287, 72);
            this.groupBoxDefault4.TabIndex = 4;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Pedido de Compra";
            // 
            // txtNumeroItemPedidoCompra
            // 
            this.txtNumeroItemPedidoCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroItemPedidoCompra.AutoState_User = true;
            this.txtNumeroItemPedidoCompra.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroItemPedidoCompra.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "NumeroItemPedidoCompra", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroItemPedidoCompra.EnabledAnteriorBusca = false;
            this.txtNumeroItemPedidoCompra.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculas;
            this.txtNumeroItemPedidoCompra.Location = new System.Drawing.Point(117, 42);
            this.txtNumeroItemPedidoCompra.MaxLength = 6;
            this.txtNumeroItemPedidoCompra.Name = "txtNumeroItemPedidoCompra";
            this.txtNumeroItemPedidoCompra.Size = new System.Drawing.Size(164, 20);
            this.txtNumeroItemPedidoCompra.TabIndex = 3;
            this.txtNumeroItemPedidoCompra.Text = "0";
            this.txtNumeroItemPedidoCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumeroItemPedidoCompra.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.QtdItens;
            this.txtNumeroItemPedidoCompra.ValorPadrao_User = "0";
            // 
            // txtNumeroPedidoCompra
            // 
            this.txtNumeroPedidoCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroPedidoCompra.AutoState_User = true;
            this.txtNumeroPedidoCompra.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroPedidoCompra.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "NumeroPedidoCompra", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroPedidoCompra.EnabledAnteriorBusca = false;
            this.txtNumeroPedidoCompra.Location = new System.Drawing.Point(117, 16);
            this.txtNumeroPedidoCompra.MaxLength = 15;
            this.txtNumeroPedidoCompra.Name = "txtNumeroPedidoCompra";
            this.txtNumeroPedidoCompra.Size = new System.Drawing.Size(164, 20);
            this.txtNumeroPedidoCompra.TabIndex = 1;
            this.txtNumeroPedidoCompra.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroPedidoCompra.ValorPadrao_User = "0";
            // 
            // labelDefault62
            // 
            this.labelDefault62.AutoSize = true;
            this.labelDefault62.AutoState_User = true;
            this.labelDefault62.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault62.EnabledAnteriorBusca = false;
            this.labelDefault62.Location = new System.Drawing.Point(6, 45);
            this.labelDefault62.Name = "labelDefault62";
            this.labelDefault62.Size = new System.Drawing.Size(104, 13);
            this.labelDefault62.TabIndex = 2;
            this.labelDefault62.Text = "Número item pedido:";
            // 
            // labelDefault61
            // 
            this.labelDefault61.AutoSize = true;
            this.labelDefault61.AutoState_User = true;
            this.labelDefault61.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault61.EnabledAnteriorBusca = false;
            this.labelDefault61.Location = new System.Drawing.Point(28, 19);
            this.labelDefault61.Name = "labelDefault61";
            this.labelDefault61.Size = new System.Drawing.Size(82, 13);
            this.labelDefault61.TabIndex = 0;
            this.labelDefault61.Text = "Número pedido:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.txtCodigoBeneficioFiscal);
            this.groupBoxDefault2.Controls.Add(this.mskFCI);
            this.groupBoxDefault2.Controls.Add(this.labelDefault91);
            this.groupBoxDefault2.Controls.Add(this.labelDefault45);
            this.groupBoxDefault2.Controls.Add(this.txtCest);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.txtCEAN);
            this.groupBoxDefault2.Controls.Add(this.txtCEANTrib);
            this.groupBoxDefault2.Controls.Add(this.txtExTipi);
            this.groupBoxDefault2.Controls.Add(this.labelDefault23);
            this.groupBoxDefault2.Controls.Add(this.uscBuscaCfop);
            this.groupBoxDefault2.Controls.Add(this.labelDefault46);
            this.groupBoxDefault2.Controls.Add(this.labelDefault34);
            this.groupBoxDefault2.Controls.Add(this.txtNcm);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(6, 3);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(341, 145);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // txtCodigoBeneficioFiscal
            // 
            this.txtCodigoBeneficioFiscal.AutoState_User = true;
            this.txtCodigoBeneficioFiscal.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoBeneficioFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "CodigoBeneficioFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoBeneficioFiscal.EnabledAnteriorBusca = false;
            this.txtCodigoBeneficioFiscal.Location = new System.Drawing.Point(119, 116);
            this.txtCodigoBeneficioFiscal.MaxLength = 10;
            this.txtCodigoBeneficioFiscal.Name = "txtCodigoBeneficioFiscal";
            this.txtCodigoBeneficioFiscal.Size = new System.Drawing.Size(216, 20);
            this.txtCodigoBeneficioFiscal.TabIndex = 15;
            this.txtCodigoBeneficioFiscal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoBeneficioFiscal.ValorPadrao_User = "0";
            // 
            // mskFCI
            // 
            this.mskFCI.AutoState_User = true;
            this.mskFCI.BackColor = System.Drawing.SystemColors.Window;
            this.mskFCI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsItem, "FCI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskFCI.EnabledAnteriorBusca = false;
            this.mskFCI.Location = new System.Drawing.Point(50, 90);
            this.mskFCI.Mask = ">&&&&&&&&-&&&&-&&&&-&&&&-&&&&&&&&&&&&";
            this.mskFCI.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Personalizada;
            this.mskFCI.Name = "mskFCI";
            this.mskFCI.Size = new System.Drawing.Size(285, 20);
            this.mskFCI.TabIndex = 13;
            this.mskFCI.TextSemMascara_User = "";
            this.ttpItemNFe.SetToolTip(this.mskFCI, "Número de controle da FCI (Ficha de Conteúdo de Importação)");
            // 
            // labelDefault91
            // 
            this.labelDefault91.AutoSize = true;
            this.labelDefault91.AutoState_User = true;
            this.labelDefault91.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault91.EnabledAnteriorBusca = false;
            this.labelDefault91.Location = new System.Drawing.Point(6, 120);
            this.labelDefault91.Name = "labelDefault91";
            this.labelDefault91.Size = new System.Drawing.Size(107, 13);
            this.labelDefault91.TabIndex = 14;
            this.labelDefault91.Text = "Cód. benefício fiscal:";
            // 
            // labelDefault45
            // 
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(18, 94);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(26, 13);
            this.labelDefault45.TabIndex = 12;
            this.labelDefault45.Text = "FCI:";
            this.ttpItemNFe.SetToolTip(this.labelDefault45, "Número de controle da FCI (Ficha de Conteúdo de Importação)");
            // 
            // txtCest
            // 
            this.txtCest.AutoState_User = true;
            this.txtCest.BackColor = System.Drawing.SystemColors.Window;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
