#nullable disable
namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : JalneRo.Padroes.FrmModeloFull
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.gbxCabecalho = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsNotaEntrada = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.btnBuscarEmitente = new FenvoVex.Componentes.ButtonDefault();
            this.tbcCorpo = new FenvoVex.Componentes.TabControlDefault();
            this.tbpDadosNFe = new FenvoVex.Componentes.TabPageDefault();
            this.gbxDadosNFe = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtpSaida = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            this.dtpData = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtNaturezaOperacao = new FenvoVex.Componentes.TextBoxDefault();
            this.chkTemDataHoraSaida = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbAplicacaoMaterial = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbFormaPagamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsFormasPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtpEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.gbxEmitente = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtEndereco = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            this.btnVisualizarEmitente = new FenvoVex.Componentes.ButtonDefault();
            this.txtNomeFantasiaDestinatario = new FenvoVex.Componentes.TextBoxDefault();
            this.txtRazaoSocialDestinatario = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCpfCnpjDestinatario = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.txtCodigoDestinatario = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.btnCadastrarEmitente = new FenvoVex.Componentes.ButtonDefault();
            this.tbpItens = new FenvoVex.Componentes.TabPageDefault();
            this.chkSelectAllProdutos = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmsSelectAllProdutosOpcoes = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmSelecionarSomenteNaoRelacionados = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            this.Selecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.ordemSeqDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.DescricaoProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodBarrasACadastrar = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.unidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nCMDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodSitTribICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cFOPDescricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.PrecoVendaProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorBrutoUnitario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descontoPercentagemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorLiquidoTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.QtdProduto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorDiferencialAliquotaIcms = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorDespesaICMSST = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDespesaFcpStColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorSTICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorFrete = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorSeguro = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ValorOutrasDespesas = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizarItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAplicarCfop = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAplicarDesconto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmRelacProdFornec = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmEspecificarItens = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault4 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.toolStripMenuItemDefault1 = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaSomenteCadastro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaSomenteFornecedor = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaTodas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmColunaCodCadastrado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaCodFornec = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaDescricaoCad = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaDescricaoFornec = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.toolStripSeparatorDefault3 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            this.tsmColunaValorST = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaValorFrete = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaValorSeguro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaValorOutrasDespesas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaPrecoVenda = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmColunaCodBarrasACadastrar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.tbpTransporte = new FenvoVex.Componentes.TabPageDefault();
            this.gbxModalidadeFrete = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbModalidadeFrete = new FenvoVex.Componentes.ComboBoxDefault();
            this.gbxVolumes = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgVolumes = new FenvoVex.Componentes.DataGridViewChange();
            this.especieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.marcaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeracaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.pesoLiqDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.pesoBrutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsVolumes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxTransportadora = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNomeTransportadora = new FenvoVex.Componentes.TextBoxDefault();
            this.btnCadastrarTransportadora = new FenvoVex.Componentes.ButtonDefault();
            this.uscBuscaTransportadora = new FenvoVex.Componentes.UserControlBusca();
            this.frmTransportadoraBusca = new JalneRo.Cadastros.Transportadora.FrmTransportadoraBusca();
            this.pnlVeiculo = new FenvoVex.Componentes.PanelDefault();
            this.chkInformarVeiculo = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxVeiculo = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbUf = new FenvoVex.Componentes.ComboBoxUf();
            this.txtRntc = new FenvoVex.Componentes.TextBoxDefault();
            this.mskPlaca = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault32 = new FenvoVex.Componentes.LabelDefault();
            this.tbpCobranca = new FenvoVex.Componentes.TabPageDefault();
            this.gbxDuplicatas = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgDuplicatas = new FenvoVex.Componentes.DataGridViewChange();
            this.nroDuplicataDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dtVencDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsDuplicatas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxFatura = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorLiquidoCobranca = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorDescontoCobranca = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorOriginalCobranca = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumeroCobranca = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.tbpInformacoesAdicionais = new FenvoVex.Componentes.TabPageDefault();
            this.gbxProcessosReferenciados = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgProcessosReferenciados = new FenvoVex.Componentes.DataGridViewChange();
            this.processoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.origemDescricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsProcessosReferenciados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxObsContribuinte = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgObsContribuinte = new FenvoVex.Componentes.DataGridViewChange();
            this.campoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.obsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsObsContribuinte = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.gbxInformacoesComplementares = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtInformacoesComplementares = new FenvoVex.Componentes.TextBoxDefault();
            this.btnComparacao = new FenvoVex.Componentes.ButtonDefault();
            this.gbxIcms = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            this.textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            this.txtDiferencialAliquota = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorTotalDespesasICMSST = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorIcmsST = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsST = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcms = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.tspOpcoes = new FenvoVex.Componentes.ToolStripDefault();
            this.tsbImportarXML = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbLogImportacao = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbExportarXml = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbDiferencaCadastro = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.tsbClassificacaoFiscal = new FenvoVex.Componentes.ToolStripButtonDefault();
            this.gbxIssqn = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorIssqn = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIssqn = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.gbxOutrosImpostos = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorTotalTributos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorPis = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorIpi = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.gbxTotais = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorFrete = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorSeguro = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            this.txtValorDesconto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorTotal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorProdutos = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorOutrasDespesas = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.frmNotaEntradaBusca = new JalneRo.Estoque.NotaEntrada.FrmNotaEntradaBusca();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.frmProdutoBusca = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.ofdBuscarXML = new System.Windows.Forms.OpenFileDialog();
            this.uscButtonCompra = new JalneRo.Padroes.Componentes.GerarOuAbrirButton.GerarOuAbrirButtonCompra();
            this.uscButtonEntrada = new JalneRo.Padroes.Componentes.GerarOuAbrirButton.GerarOuAbrirButtonEntrada();
            this.btnGerenciaCustos = new FenvoVex.Componentes.ButtonDefault();
            this.gbxNovoProduto = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscSubgrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscSubgrupo();
            this.uscGrupo = new JalneRo.Cadastros.Produto.GrupoSubGrupo.UscGrupo();
            this.lblTituloCadastroRapido = new FenvoVex.Componentes.LabelDefault();
            this.chkInformarIcmsNovoProduto = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxSeparador = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliqEfetivaNovoProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault69 = new FenvoVex.Componentes.LabelDefault();
            this.label3 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIcmsNovoProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoBcIcmsNovoProduto = new FenvoVex.Componentes.TextBoxDefault();
            this.label2 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModalidadeIcmsNovoProduto = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsModalidadesBCICMSNovoProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            this.cmbSitTribIcmsNovoProduto = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsSitTribIcmsNovoProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            this.cmbUnidadeNovoProduto = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsUnidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            this.btnCadastrarERelacionarNovoProduto = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault44 = new FenvoVex.Componentes.LabelDefault();
            this.gbxTotalFCP = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtTotalFCP = new FenvoVex.Componentes.TextBoxDefault();
            this.txtTotalFCPST = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault72 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault74 = new FenvoVex.Componentes.LabelDefault();
            this.ttpDife = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnEventos = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotaEntrada)).BeginInit();
            this.tbcCorpo.SuspendLayout();
            this.tbpDadosNFe.SuspendLayout();
            this.gbxDadosNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).BeginInit();
            this.gbxEmitente.SuspendLayout();
            this.tbpItens.SuspendLayout();
            this.cmsSelectAllProdutosOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProdutos)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.tbpTransporte.SuspendLayout();
            this.gbxModalidadeFrete.SuspendLayout();
            this.gbxVolumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVolumes)).BeginInit();
            this.gbxTransportadora.SuspendLayout();
            this.pnlVeiculo.SuspendLayout();
            this.gbxVeiculo.SuspendLayout();
            this.tbpCobranca.SuspendLayout();
            this.gbxDuplicatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDuplicatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas)).BeginInit();
            this.gbxFatura.SuspendLayout();
            this.tbpInformacoesAdicionais.SuspendLayout();
            this.gbxProcessosReferenciados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgProcessosReferenciados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProcessosReferenciados)).BeginInit();
            this.gbxObsContribuinte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgObsContribuinte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsObsContribuinte)).BeginInit();
            this.gbxInformacoesComplementares.SuspendLayout();
            this.gbxIcms.SuspendLayout();
            this.tspOpcoes.SuspendLayout();
            this.gbxIssqn.SuspendLayout();
            this.gbxOutrosImpostos.SuspendLayout();
            this.gbxTotais.SuspendLayout();
            this.gbxNovoProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSNovoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcmsNovoProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).BeginInit();
            this.gbxTotalFCP.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 434);
            this.pnlDefault.Size = new System.Drawing.Size(934, 30);
            // 
            // gbxCabecalho
            // 
            this.gbxCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCabecalho.AutoState_User = true;
            this.gbxCabecalho.BackColor = System.Drawing.Color.Transparent;
            this.gbxCabecalho.Controls.Add(this.txtNumero);
            this.gbxCabecalho.Controls.Add(this.labelDefault4);
            this.gbxCabecalho.Controls.Add(this.labelDefault3);
            this.gbxCabecalho.Controls.Add(this.txtChaveAcesso);
            this.gbxCabecalho.Controls.Add(this.txtSerie);
            this.gbxCabecalho.Controls.Add(this.labelDefault23);
            this.gbxCabecalho.EnabledAnteriorBusca = false;
            this.gbxCabecalho.Location = new System.Drawing.Point(4, 2);
            this.gbxCabecalho.Name = "gbxCabecalho";
            this.gbxCabecalho.Size = new System.Drawing.Size(773, 56);
            this.gbxCabecalho.TabIndex = 0;
            this.gbxCabecalho.TabStop = false;
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNumero.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtNumero.Location = new System.Drawing.Point(294, 28);
            this.txtNumero.MaxLength = 18;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(369, 20);
            this.txtNumero.TabIndex = 1;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.tvNUMERO;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // bdsNotaEntrada
            // 
            this.bdsNotaEntrada.DataSource = typeof(JalneRo.Estoque.NotaEntrada.ClsNotaEntradaFull);
            this.bdsNotaEntrada.SupportsSorting_User = true;
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelDefault4.Location = new System.Drawing.Point(293, 14);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(47, 13);
            this.labelDefault4.TabIndex = 3;
            this.labelDefault4.Text = "Número:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(9, 14);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(93, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Chave de acesso:";
            // 
            // txtChaveAcesso
            // 
            this.txtChaveAcesso.AutoState_User = true;
            this.txtChaveAcesso.BackColor = System.Drawing.SystemColors.Control;
            this.txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "ChaveAcesso", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtChaveAcesso.EnabledAnteriorBusca = false;
            this.txtChaveAcesso.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtChaveAcesso.Location = new System.Drawing.Point(10, 28);
            this.txtChaveAcesso.MaxLength = 44;
            this.txtChaveAcesso.Name = "txtChaveAcesso";
            this.txtChaveAcesso.ReadOnly = true;
            this.txtChaveAcesso.Size = new System.Drawing.Size(278, 20);
            this.txtChaveAcesso.TabIndex = 0;
            this.txtChaveAcesso.Text = "";
            this.txtChaveAcesso.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.tvSTRING;
            this.txtChaveAcesso.ValorPadrao_User = "";
            // 
            // txtSerie
            // 
            this.txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.SystemColors.Control;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SemFormatacao;
            this.txtSerie.Location = new System.Drawing.Point(669, 28);
            this.txtSerie.MaxLength = 18;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(94, 20);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.Text = "0";
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.tvNUMERO;
            this.txtSerie.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            this.labelDefault23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(668, 14);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(34, 13);
            this.labelDefault23.TabIndex = 0;
            this.labelDefault23.Text = "Série:";
            // 
            // cmbModelo
            // 
            this.cmbModelo.AutoState_User = true;
            this.cmbModelo.BackColor = System.Drawing.SystemColors.Control;
            this.cmbModelo.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNotaEntrada, "Modelo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbModelo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Location = new System.Drawing.Point(306, 70);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.ReadOnly_User = true;
            this.cmbModelo.Size = new System.Drawing.Size(210, 21);
            this.cmbModelo.TabIndex = 13;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(305, 56);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(42, 13);
            this.labelDefault1.TabIndex = 12;
            this.labelDefault1.Text = "Modelo";
            // 
            // btnBuscarEmitente
            // 
            this.btnBuscarEmitente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarEmitente.AutoState_User = false;
            this.btnBuscarEmitente.EnabledAnteriorBusca = false;
            this.btnBuscarEmitente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnBuscarEmitente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscarEmitente.Location = new System.Drawing.Point(761, 67);
            this.btnBuscarEmitente.Name = "btnBuscarEmitente";
            this.btnBuscarEmitente.Size = new System.Drawing.Size(62, 24);
            this.btnBuscarEmitente.TabIndex = 0;
            this.btnBuscarEmitente.Text = "Buscar...";
            this.toolTipDefault1.SetToolTip(this.btnBuscarEmitente, "Buscar Destinatário");
            this.btnBuscarEmitente.UseVisualStyleBackColor = true;
            this.btnBuscarEmitente.Click += new System.EventHandler(this.btnBuscarEmitente_Click);
            // 
            // tbcCorpo
            // 
            this.tbcCorpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcCorpo.AutoState_User = true;
            this.tbcCorpo.Controls.Add(this.tbpDadosNFe);
            this.tbcCorpo.Controls.Add(this.tbpItens);
            this.tbcCorpo.Controls.Add(this.tbpTransporte);
            this.tbcCorpo.Controls.Add(this.tbpCobranca);
            this.tbcCorpo.Controls.Add(this.tbpInformacoesAdicionais);
            this.tbcCorpo.EnabledAnteriorBusca = false;
            this.tbcCorpo.Location = new System.Drawing.Point(4, 64);
            this.tbcCorpo.Name = "tbcCorpo";
            this.tbcCorpo.SelectedIndex = 0;
            this.tbcCorpo.Size = new System.Drawing.Size(927, 242);
            this.tbcCorpo.TabIndex = 1;
            this.tbcCorpo.Selected += new System.Windows.Forms.TabControlEventHandler(this.tbcCorpo_Selected);
            // 
            // tbpDadosNFe
            // 
            this.tbpDadosNFe.AutoState_User = true;
            this.tbpDadosNFe.BackColor = System.Drawing.Color.Transparent;
            this.tbpDadosNFe.Controls.Add(this.gbxDadosNFe);
            this.tbpDadosNFe.Controls.Add(this.gbxEmitente);
            this.tbpDadosNFe.EnabledAnteriorBusca = false;
            this.tbpDadosNFe.Location = new System.Drawing.Point(4, 22);
            this.tbpDadosNFe.Name = "tbpDadosNFe";
            this.tbpDadosNFe.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDadosNFe.Size = new System.Drawing.Size(919, 216);
            this.tbpDadosNFe.TabIndex = 0;
            this.tbpDadosNFe.Text = "Dados da NF-e";
            this.tbpDadosNFe.UseVisualStyleBackColor = true;
            // 
            // gbxDadosNFe
            // 
            this.gbxDadosNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDadosNFe.AutoState_User = true;
            this.gbxDadosNFe.BackColor = System.Drawing.Color.Transparent;
            this.gbxDadosNFe.Controls.Add(this.dtpSaida);
            this.gbxDadosNFe.Controls.Add(this.labelDefault29);
            this.gbxDadosNFe.Controls.Add(this.dtpData);
            this.gbxDadosNFe.Controls.Add(this.txtNaturezaOperacao);
            this.gbxDadosNFe.Controls.Add(this.cmbModelo);
            this.gbxDadosNFe.Controls.Add(this.labelDefault1);
            this.gbxDadosNFe.Controls.Add(this.chkTemDataHoraSaida);
            this.gbxDadosNFe.Controls.Add(this.cmbAplicacaoMaterial);
            this.gbxDadosNFe.Controls.Add(this.cmbFormaPagamento);
            this.gbxDadosNFe.Controls.Add(this.dtpEmissao);
            this.gbxDadosNFe.Controls.Add(this.labelDefault28);
            this.gbxDadosNFe.Controls.Add(this.labelDefault27);
            this.gbxDadosNFe.Controls.Add(this.labelDefault26);
            this.gbxDadosNFe.Controls.Add(this.labelDefault24);
            this.gbxDadosNFe.EnabledAnteriorBusca = false;
            this.gbxDadosNFe.Location = new System.Drawing.Point(6, 108);
            this.gbxDadosNFe.Name = "gbxDadosNFe";
            this.gbxDadosNFe.Size = new System.Drawing.Size(905, 102);
            this.gbxDadosNFe.TabIndex = 1;
            this.gbxDadosNFe.TabStop = false;
            // 
            // dtpSaida
            // 
            this.dtpSaida.AutoState_User = false;
            this.dtpSaida.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpSaida.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsNotaEntrada, "DataSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpSaida.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsNotaEntrada, "TemDataSaida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dtpSaida.EnabledAnteriorBusca = false;
            this.dtpSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSaida.Location = new System.Drawing.Point(263, 29);
            this.dtpSaida.Name = "dtpSaida";
            this.dtpSaida.Size = new System.Drawing.Size(141, 20);
            this.dtpSaida.TabIndex = 5;
            this.dtpSaida.Value = new System.DateTime(2011, 3, 2, 17, 17, 22, 29);
            // 
            // labelDefault29
            // 
            this.labelDefault29.AutoSize = true;
            this.labelDefault29.AutoState_User = true;
            this.labelDefault29.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault29.EnabledAnteriorBusca = false;
            this.labelDefault29.Location = new System.Drawing.Point(11, 15);
            this.labelDefault29.Name = "labelDefault29";
            this.labelDefault29.Size = new System.Drawing.Size(58, 13);
            this.labelDefault29.TabIndex = 0;
            this.labelDefault29.Text = "Data/Hora";
            // 
            // dtpData
            // 
            this.dtpData.AutoState_User = true;
            this.dtpData.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpData.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsNotaEntrada, "Data", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpData.EnabledAnteriorBusca = false;
            this.dtpData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpData.Location = new System.Drawing.Point(12, 29);
            this.dtpData.Name = "dtpData";
            this.dtpData.Size = new System.Drawing.Size(141, 20);
            this.dtpData.TabIndex = 1;
            this.dtpData.Value = new System.DateTime(2013, 4, 26, 15, 46, 22, 850);
            // 
            // txtNaturezaOperacao
            // 
            this.txtNaturezaOperacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNaturezaOperacao.AutoState_User = true;
            this.txtNaturezaOperacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtNaturezaOperacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "NaturezaOperacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNaturezaOperacao.EnabledAnteriorBusca = false;
            this.txtNaturezaOperacao.Location = new System.Drawing.Point(410, 29);
            this.txtNaturezaOperacao.Name = "txtNaturezaOperacao";
            this.txtNaturezaOperacao.ReadOnly = true;
            this.txtNaturezaOperacao.Size = new System.Drawing.Size(484, 20);
            this.txtNaturezaOperacao.TabIndex = 7;
            this.txtNaturezaOperacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.tvALFANUMERICO;
            this.txtNaturezaOperacao.ValorPadrao_User = "0";
            // 
            // chkTemDataHoraSaida
            // 
            this.chkTemDataHoraSaida.AutoSize = true;
            this.chkTemDataHoraSaida.AutoState_User = true;
            this.chkTemDataHoraSaida.BackColor = System.Drawing.Color.Transparent;
            this.chkTemDataHoraSaida.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsNotaEntrada, "TemDataSaida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTemDataHoraSaida.EnabledAnteriorBusca = false;
            this.chkTemDataHoraSaida.Location = new System.Drawing.Point(265, 12);
            this.chkTemDataHoraSaida.Name = "chkTemDataHoraSaida";
            this.chkTemDataHoraSaida.Size = new System.Drawing.Size(110, 17);
            this.chkTemDataHoraSaida.TabIndex = 4;
            this.chkTemDataHoraSaida.Text = "Data/Hora saída:";
            this.chkTemDataHoraSaida.UseVisualStyleBackColor = true;
            // 
            // cmbAplicacaoMaterial
            // 
            this.cmbAplicacaoMaterial.AutoState_User = true;
            this.cmbAplicacaoMaterial.BackColor = System.Drawing.SystemColors.Control;
            this.cmbAplicacaoMaterial.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsNotaEntrada, "AplicacaoMaterial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbAplicacaoMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAplicacaoMaterial.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicacaoMaterial.EnabledAnteriorBusca = false;
            this.cmbAplicacaoMaterial.FormattingEnabled = true;
            this.cmbAplicacaoMaterial.Location = new System.Drawing.Point(159, 70);
            this.cmbAplicacaoMaterial.Name = "cmbAplicacaoMaterial";
            this.cmbAplicacaoMaterial.ReadOnly_User = true;
            this.cmbAplicacaoMaterial.Size = new System.Drawing.Size(141, 21);
            this.cmbAplicacaoMaterial.TabIndex = 11;
            // 
            // cmbFormaPagamento
            // 
            this.cmbFormaPagamento.AutoState_User = true;
            this.cmbFormaPagamento.BackColor = System.Drawing.SystemColors.Control;
            this.cmbFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsNotaEntrada, "FormaPagamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaPagamento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "FormaPagamentoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbFormaPagamento.DataSource = this.bdsFormasPagamento;
            this.cmbFormaPagamento.DisplayMember = "Descricao";
            this.cmbFormaPagamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbFormaPagamento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormaPagamento.EnabledAnteriorBusca = false;
            this.cmbFormaPagamento.FormattingEnabled = true;
            this.cmbFormaPagamento.Location = new System.Drawing.Point(12, 70);
            this.cmbFormaPagamento.Name = "cmbFormaPagamento";
            this.cmbFormaPagamento.ReadOnly_User = true;
            this.cmbFormaPagamento.Size = new System.Drawing.Size(141, 21);
            this.cmbFormaPagamento.TabIndex = 9;
            this.cmbFormaPagamento.ValueMember = "Codigo";
            // 
            // bdsFormasPagamento
            // 
            this.bdsFormasPagamento.DataMember = "FormasPagamento";
            this.bdsFormasPagamento.DataSource = this.bdsNotaEntrada;
            this.bdsFormasPagamento.SupportsSorting_User = true;
            // 
            // dtpEmissao
            // 
            this.dtpEmissao.AutoState_User = true;
            this.dtpEmissao.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsNotaEntrada, "DataEmissao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpEmissao.EnabledAnteriorBusca = false;
            this.dtpEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEmissao.Location = new System.Drawing.Point(159, 29);
            this.dtpEmissao.Name = "dtpEmissao";
            this.dtpEmissao.Size = new System.Drawing.Size(98, 20);
            this.dtpEmissao.TabIndex = 3;
            this.dtpEmissao.Value = new System.DateTime(2011, 3, 2, 17, 16, 10, 820);
            // 
            // labelDefault28
            // 
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(158, 56);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Size = new System.Drawing.Size(96, 13);
            this.labelDefault28.TabIndex = 10;
            this.labelDefault28.Text = "Aplicação material:";
            // 
            // labelDefault27
            // 
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(11, 56);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Size = new System.Drawing.Size(110, 13);
            this.labelDefault27.TabIndex = 8;
            this.labelDefault27.Text = "Forma de pagamento:";
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(409, 15);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Size = new System.Drawing.Size(116, 13);
            this.labelDefault26.TabIndex = 6;
            this.labelDefault26.Text = "Natureza da operação:";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(158, 15);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(74, 13);
            this.labelDefault24.TabIndex = 2;
            this.labelDefault24.Text = "Data emissão:";
            // 
            // gbxEmitente
            // 
            this.gbxEmitente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEmitente.AutoState_User = false;
            this.gbxEmitente.BackColor = System.Drawing.Color.Transparent;
            this.gbxEmitente.Controls.Add(this.txtEndereco);
            this.gbxEmitente.Controls.Add(this.labelDefault25);
            this.gbxEmitente.Controls.Add(this.btnVisualizarEmitente);
            this.gbxEmitente.Controls.Add(this.btnBuscarEmitente);
            this.gbxEmitente.Controls.Add(this.txtNomeFantasiaDestinatario);
            this.gbxEmitente.Controls.Add(this.txtRazaoSocialDestinatario);
            this.gbxEmitente.Controls.Add(this.mskCpfCnpjDestinatario);
            this.gbxEmitente.Controls.Add(this.txtCodigoDestinatario);
            this.gbxEmitente.Controls.Add(this.labelDefault22);
            this.gbxEmitente.Controls.Add(this.labelDefault21);
            this.gbxEmitente.Controls.Add(this.labelDefault20);
            this.gbxEmitente.Controls.Add(this.labelDefault19);
            this.gbxEmitente.Controls.Add(this.btnCadastrarEmitente);
            this.gbxEmitente.EnabledAnteriorBusca = false;
            this.gbxEmitente.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbxEmitente.Location = new System.Drawing.Point(6, 6);
            this.gbxEmitente.Name = "gbxEmitente";
            this.gbxEmitente.Size = new System.Drawing.Size(905, 100);
            this.gbxEmitente.TabIndex = 0;
            this.gbxEmitente.TabStop = false;
            this.gbxEmitente.Text = "Fornecedor:";
            // 
            // txtEndereco
            // 
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.AutoState_User = false;
            this.txtEndereco.BackColor = System.Drawing.SystemColors.Control;
            this.txtEndereco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "EnderecoCompletoEmitente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtEndereco.EnabledAnteriorBusca = false;
            this.txtEndereco.Location = new System.Drawing.Point(250, 69);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.ReadOnly = true;
            this.txtEndereco.Size = new System.Drawing.Size(505, 20);
            this.txtEndereco.TabIndex = 12;
            this.txtEndereco.TabStop = false;
            this.txtEndereco.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.tvALFANUMERICO;
            this.txtEndereco.ValorPadrao_User = "0";
            // 
            // labelDefault25
            // 
            this.labelDefault25.AutoSize = true;
            this.labelDefault25.AutoState_User = true;
            this.labelDefault25.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault25.EnabledAnteriorBusca = false;
            this.labelDefault25.Location = new System.Drawing.Point(249, 55);
            this.labelDefault25.Name = "labelDefault25";
            this.labelDefault25.Size = new System.Drawing.Size(56, 13);
            this.labelDefault25.TabIndex = 11;
            this.labelDefault25.Text = "Endereço:";
            // 
            // btnVisualizarEmitente
            // 
            this.btnVisualizarEmitente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVisualizarEmitente.AutoState_User = false;
            this.btnVisualizarEmitente.EnabledAnteriorBusca = false;
            this.btnVisualizarEmitente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnVisualizarEmitente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVisualizarEmitente.Location = new System.Drawing.Point(825, 67);
            this.btnVisualizarEmitente.Name = "btnVisualizarEmitente";
            this.btnVisualizarEmitente.Size = new System.Drawing.Size(70, 24);
            this.btnVisualizarEmitente.TabIndex = 1;
            this.btnVisualizarEmitente.Text = "Visualizar...";
            this.toolTipDefault1.SetToolTip(this.btnVisualizarEmitente, "Visualizar Destinatário");
            this.btnVisualizarEmitente.UseVisualStyleBackColor = true;
            this.btnVisualizarEmitente.Click += new System.EventHandler(this.btnVisualizarEmitente_Click);
            // 
            // txtNomeFantasiaDestinatario
            // 
            this.txtNomeFantasiaDestinatario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeFantasiaDestinatario.AutoState_User = false;
            this.txtNomeFantasiaDestinatario.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeFantasiaDestinatario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNotaEntrada, "NomeFantasiaEmitente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
