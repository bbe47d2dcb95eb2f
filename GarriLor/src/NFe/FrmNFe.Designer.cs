namespace GarriLor.NFe
{
    public partial class FrmNFe : FenvoVex.FrmModeloFull
    {
        #region Methods

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gbxCabecalho = new FenvoVex.Componentes.GroupBoxDefault();
            btnConsultarSituacao = new FenvoVex.Componentes.ButtonDefault();
            txtTipoOrigemNFe = new FenvoVex.Componentes.TextBoxDefault();
            bdsNFe = new FenvoVex.Componentes.BindingSourceDefault(components);
            btnAlterarNumeroNFe = new FenvoVex.Componentes.ButtonDefault();
            btnVisualizarOrigem = new FenvoVex.Componentes.ButtonDefault();
            txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            txtSituacao = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            txtChaveAcesso = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            bdsFormasPagamento = new FenvoVex.Componentes.BindingSourceDefault(components);
            cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            tsmVisualizarItem = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmAplicarCfop = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmAplicarDesconto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            toolStripSeparatorDefault1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            tsmColunas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmColunasTodas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            toolStripSeparatorDefault2 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            tsmColunasFrete = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmColunasSeguro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmColunasOutrasDespesas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            toolStripSeparatorDefault3 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            tsmColunasIcms = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmColunasPis = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmColunasCofins = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            bdsItens = new FenvoVex.Componentes.BindingSourceDefault(components);
            bdsVolumes = new FenvoVex.Componentes.BindingSourceDefault(components);
            bdsDuplicatas = new FenvoVex.Componentes.BindingSourceDefault(components);
            cmsDocumentosFiscaisReferenciados = new FenvoVex.Componentes.ContextMenuStripDefault();
            tsmVisualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            bdsDocumentosFiscaisReferenciados = new FenvoVex.Componentes.BindingSourceDefault(components);
            bdsProcessosReferenciados = new FenvoVex.Componentes.BindingSourceDefault(components);
            bdsObsContribuinte = new FenvoVex.Componentes.BindingSourceDefault(components);
            gbxIcms = new FenvoVex.Componentes.GroupBoxDefault();
            txtValorIcmsST = new FenvoVex.Componentes.TextBoxDefault();
            txtBcIcmsST = new FenvoVex.Componentes.TextBoxDefault();
            txtValorIcms = new FenvoVex.Componentes.TextBoxDefault();
            txtBcIcms = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            tspOpcoes = new FenvoVex.Componentes.ToolStripDefault();
            tsdExportar = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            tsmExportarNFe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmImportarXMLNFe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmExportarCancelamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsdEnviarEmail = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            tsmEnviarEmailNFe = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmEnviarEmailCancelamento = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsbImprimirDanfe = new FenvoVex.Componentes.ToolStripDropDownButtonDefault();
            tsmImprimirDanfePadrao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmImprimirDanfeSimplificado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsbCancelarNFe = new FenvoVex.Componentes.ToolStripButtonDefault();
            tsbTransmitirOrCCe = new FenvoVex.Componentes.ToolStripButtonDefault();
            gbxIssqn = new FenvoVex.Componentes.GroupBoxDefault();
            txtValorIssqn = new FenvoVex.Componentes.TextBoxDefault();
            txtBcIssqn = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            gbxOutrosImpostos = new FenvoVex.Componentes.GroupBoxDefault();
            txtTotTrib = new FenvoVex.Componentes.TextBoxDefault();
            txtValorCofins = new FenvoVex.Componentes.TextBoxDefault();
            txtValorPis = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            txtValorIpi = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            gbxTotais = new FenvoVex.Componentes.GroupBoxDefault();
            txtValorFrete = new FenvoVex.Componentes.TextBoxDefault();
            txtValorSeguro = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            txtValorDesconto = new FenvoVex.Componentes.TextBoxDefault();
            txtValorTotal = new FenvoVex.Componentes.TextBoxDefault();
            txtValorProdutos = new FenvoVex.Componentes.TextBoxDefault();
            txtValorOutrasDespesas = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            txtTotalFCP = new FenvoVex.Componentes.TextBoxDefault();
            txtTotalFCPST = new FenvoVex.Componentes.TextBoxDefault();
            frmNFeBusca = new FrmNFeBusca();
            toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(components);
            btnBuscarDestinatario = new FenvoVex.Componentes.ButtonDefault();
            btnVisualizarDestinatario = new FenvoVex.Componentes.ButtonDefault();
            labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            btnLimparDestinatario = new FenvoVex.Componentes.ButtonDefault();
            btnInformarEnderecoEntrega = new FenvoVex.Componentes.ButtonDefault();
            btnLimparEnderecoEntrega = new FenvoVex.Componentes.ButtonDefault();
            lblAmbiente = new FenvoVex.Componentes.LabelDefault();
            gbxAmbiente = new FenvoVex.Componentes.GroupBoxDefault();
            tbpInformacoesComplementares = new FenvoVex.Componentes.TabPageDefault();
            labelDefault66 = new FenvoVex.Componentes.LabelDefault();
            dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            chaveDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            valorDataGridViewTextBoxColumn2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsObservacoesAutomaticas = new FenvoVex.Componentes.BindingSourceDefault(components);
            labelDefault65 = new FenvoVex.Componentes.LabelDefault();
            labelDefault58 = new FenvoVex.Componentes.LabelDefault();
            txtInformacoesComplementares = new FenvoVex.Componentes.TextBoxDefault();
            tbpCobranca = new FenvoVex.Componentes.TabPageDefault();
            gbxDuplicatas = new FenvoVex.Componentes.GroupBoxDefault();
            dtgDuplicatas = new FenvoVex.Componentes.DataGridViewChange();
            nroDuplicataDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dtVencDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            gbxFatura = new FenvoVex.Componentes.GroupBoxDefault();
            txtValorLiquidoCobranca = new FenvoVex.Componentes.TextBoxDefault();
            txtValorDescontoCobranca = new FenvoVex.Componentes.TextBoxDefault();
            txtValorOriginalCobranca = new FenvoVex.Componentes.TextBoxDefault();
            txtNumeroCobranca = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            tbpTransporte = new FenvoVex.Componentes.TabPageDefault();
            gbxModalidadeFrete = new FenvoVex.Componentes.GroupBoxDefault();
            cmbModalidadeFrete = new FenvoVex.Componentes.ComboBoxDefault();
            gbxVolumes = new FenvoVex.Componentes.GroupBoxDefault();
            txtSaldoProdutosVolumes = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            txtTotalPesoVolumes = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            txtTotalPesoProdutos = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            dtgVolumes = new FenvoVex.Componentes.DataGridViewChange();
            QtdVolumeDtgVolumes = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            especieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            marcaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            numeracaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            pesoLiqDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            pesoBrutoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            gbxTransportadora = new FenvoVex.Componentes.GroupBoxDefault();
            uscBuscaTransportadora = new FenvoVex.Componentes.UserControlBusca();
            pnlVeiculo = new FenvoVex.Componentes.PanelDefault();
            chkInformarVeiculo = new FenvoVex.Componentes.CheckBoxDefault();
            gbxVeiculo = new FenvoVex.Componentes.GroupBoxDefault();
            cmbUf = new FenvoVex.Componentes.ComboBoxUf();
            txtRntc = new FenvoVex.Componentes.TextBoxDefault();
            mskPlaca = new FenvoVex.Componentes.MaskedTextBoxDefault();
            labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            labelDefault32 = new FenvoVex.Componentes.LabelDefault();
            tbpItens = new FenvoVex.Componentes.TabPageDefault();
            dtgProdutos = new FenvoVex.Componentes.DataGridViewChange();
            ordemSeqDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            unidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            nCMDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            CodSitTribICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            cFOPDescricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            qtdDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorBrutoUnitario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            descontoPercentagemDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorLiquidoTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorBcIcmsUfDest = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            FcpUfDest = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            AliquotaIcmsUfDest = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            AliquotaIcmsInterestadual = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorFcpUfDest = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorIcmsUfDest = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorIcmsUfRemetente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorFrete = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorSeguro = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorOutrasDespesas = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            PercentualReducaoBCICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorBCICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorAliquotaICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            PercentualDiferimentoColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorMVAICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            PercentualReducaoBCSTICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorBCSTICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorAliquotaSTICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorSTICMS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorBCPIS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorPIS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorBCCOFINS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorCOFINS = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            tbpDadosNFe = new FenvoVex.Componentes.TabPageDefault();
            gbxDestinatario = new FenvoVex.Componentes.GroupBoxDefault();
            txtRazaoSocialDestinatario = new FenvoVex.Componentes.TextBoxDefault();
            groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            txtEnderecoEntrega = new FenvoVex.Componentes.TextBoxDefault();
            gbxDadosNFe = new FenvoVex.Componentes.GroupBoxDefault();
            cmbTipoNotaDebito = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            cmbTipoNotaCredito = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            txtNumeroReceituarioDefensivoAgricola = new FenvoVex.Componentes.TextBoxDefault();
            mskCPFResponsavelTecnico = new FenvoVex.Componentes.MaskedTextBoxDefault();
            lblUsuarioIntermediador = new FenvoVex.Componentes.LabelDefault();
            txtUsuarioIntermediador = new FenvoVex.Componentes.TextBoxDefault();
            mskCNPJintermediador = new FenvoVex.Componentes.MaskedTextBoxDefault();
            lblCNPJIntermediador = new FenvoVex.Componentes.LabelDefault();
            cmbIndicadorIntermediador = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault70 = new FenvoVex.Componentes.LabelDefault();
            cmbDestinoOperacao = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault63 = new FenvoVex.Componentes.LabelDefault();
            cmbIndicadorFinalizacao = new FenvoVex.Componentes.ComboBoxDefault();
            dtpSaida = new FenvoVex.Componentes.DateTimePickerDefault();
            cmbSituacaoDocumento = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault57 = new FenvoVex.Componentes.LabelDefault();
            labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            cmbIndicadorPresenca = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault44 = new FenvoVex.Componentes.LabelDefault();
            cmbFinalidadeEmissao = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault45 = new FenvoVex.Componentes.LabelDefault();
            chkTemDataHoraSaida = new FenvoVex.Componentes.CheckBoxDefault();
            txtInscEstSt = new FenvoVex.Componentes.TextBoxDefault();
            cmbAplicacaoMaterial = new FenvoVex.Componentes.ComboBoxDefault();
            cmbFormaPagamento = new FenvoVex.Componentes.ComboBoxDefault();
            uscBuscaNaturezaOperacao = new FenvoVex.Componentes.UserControlBusca();
            dtpEmissao = new FenvoVex.Componentes.DateTimePickerDefault();
            labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            cmbTipoOperacao = new FenvoVex.Componentes.ComboBoxDefault();
            labelDefault49 = new FenvoVex.Componentes.LabelDefault();
            tbcCorpo = new FenvoVex.Componentes.TabControlDefault();
            tbpFormasPagamento = new FenvoVex.Componentes.TabPageDefault();
            labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            dtgFormasPagamentoNFCe = new FenvoVex.Componentes.DataGridViewChange();
            FormaPagamentoDisplayNFe = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            valorDataGridViewTextBoxColumn1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            TipoIntegracaoPagamentoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            cnpjCredenciadoraCartaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bandeiraCartaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            numeroAutorizacaoOperacaoCartaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            DescricaoMeioPagamento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            CnpjBeneficiarioPagamentoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            IdentificadorTerminalPagamento = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsFormasPagamentoNFCe = new FenvoVex.Componentes.BindingSourceDefault(components);
            textBoxDefault3 = new FenvoVex.Componentes.TextBoxDefault();
            textBoxDefault2 = new FenvoVex.Componentes.TextBoxDefault();
            tbpDocumentosFiscaisReferenciados = new FenvoVex.Componentes.TabPageDefault();
            labelDefault67 = new FenvoVex.Componentes.LabelDefault();
            dtgDocumentosReferenciados = new FenvoVex.Componentes.DataGridViewChange();
            tipoDocumentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            modeloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            chaveAcessoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ufDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            mesAnoEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            CpfCnpjEmitente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            numeroDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ieEmitenteDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            tbpOutros = new FenvoVex.Componentes.TabPageDefault();
            dtgAutorizacaoDownload = new FenvoVex.Componentes.DataGridViewChange();
            cpfCnpjDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            bdsAutorizacaoDownload = new FenvoVex.Componentes.BindingSourceDefault(components);
            labelDefault60 = new FenvoVex.Componentes.LabelDefault();
            labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            dtgProcessosReferenciados = new FenvoVex.Componentes.DataGridViewChange();
            processoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            origemDescricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dtgObsContribuinte = new FenvoVex.Componentes.DataGridViewChange();
            campoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            obsDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            txtInformacoesAdicionaisFisco = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault59 = new FenvoVex.Componentes.LabelDefault();
            groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            labelDefault72 = new FenvoVex.Componentes.LabelDefault();
            labelDefault74 = new FenvoVex.Componentes.LabelDefault();
            ofdBuscarXML = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)errorProviderDefault).BeginInit();
            gbxCabecalho.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsNFe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsFormasPagamento).BeginInit();
            cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsItens).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsVolumes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsDuplicatas).BeginInit();
            cmsDocumentosFiscaisReferenciados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)bdsDocumentosFiscaisReferenciados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsProcessosReferenciados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsObsContribuinte).BeginInit();
            gbxIcms.SuspendLayout();
            tspOpcoes.SuspendLayout();
            gbxIssqn.SuspendLayout();
            gbxOutrosImpostos.SuspendLayout();
            gbxTotais.SuspendLayout();
            gbxAmbiente.SuspendLayout();
            tbpInformacoesComplementares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridViewChange1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsObservacoesAutomaticas).BeginInit();
            tbpCobranca.SuspendLayout();
            gbxDuplicatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgDuplicatas).BeginInit();
            gbxFatura.SuspendLayout();
            tbpTransporte.SuspendLayout();
            gbxModalidadeFrete.SuspendLayout();
            gbxVolumes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgVolumes).BeginInit();
            gbxTransportadora.SuspendLayout();
            pnlVeiculo.SuspendLayout();
            gbxVeiculo.SuspendLayout();
            tbpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgProdutos).BeginInit();
            tbpDadosNFe.SuspendLayout();
            gbxDestinatario.SuspendLayout();
            groupBoxDefault3.SuspendLayout();
            gbxDadosNFe.SuspendLayout();
            tbcCorpo.SuspendLayout();
            tbpFormasPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgFormasPagamentoNFCe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsFormasPagamentoNFCe).BeginInit();
            tbpDocumentosFiscaisReferenciados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgDocumentosReferenciados).BeginInit();
            tbpOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtgAutorizacaoDownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bdsAutorizacaoDownload).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgProcessosReferenciados).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtgObsContribuinte).BeginInit();
            groupBoxDefault4.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 463);
            pnlDefault.Size = new System.Drawing.Size(880, 30);
            // 
            // gbxCabecalho
            // 
            gbxCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            gbxCabecalho.AutoState_User = true;
            gbxCabecalho.BackColor = System.Drawing.Color.Transparent;
            gbxCabecalho.Controls.Add(btnConsultarSituacao);
            gbxCabecalho.Controls.Add(txtTipoOrigemNFe);
            gbxCabecalho.Controls.Add(btnAlterarNumeroNFe);
            gbxCabecalho.Controls.Add(btnVisualizarOrigem);
            gbxCabecalho.Controls.Add(txtNumero);
            gbxCabecalho.Controls.Add(labelDefault39);
            gbxCabecalho.Controls.Add(txtSituacao);
            gbxCabecalho.Controls.Add(labelDefault4);
            gbxCabecalho.Controls.Add(txtSerie);
            gbxCabecalho.Controls.Add(labelDefault3);
            gbxCabecalho.Controls.Add(labelDefault1);
            gbxCabecalho.Controls.Add(txtChaveAcesso);
            gbxCabecalho.Controls.Add(labelDefault23);
            gbxCabecalho.EnabledAnteriorBusca = false;
            gbxCabecalho.Location = new System.Drawing.Point(4, 0);
            gbxCabecalho.Name = "gbxCabecalho";
            gbxCabecalho.Size = new System.Drawing.Size(872, 56);
            gbxCabecalho.TabIndex = 0;
            gbxCabecalho.TabStop = false;
            // 
            // btnConsultarSituacao
            // 
            btnConsultarSituacao.AutoState_User = false;
            btnConsultarSituacao.EnabledAnteriorBusca = false;
            btnConsultarSituacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnConsultarSituacao.Image = Properties.Resources.zoom_12;
            btnConsultarSituacao.Location = new System.Drawing.Point(97, 27);
            btnConsultarSituacao.Name = "btnConsultarSituacao";
            btnConsultarSituacao.Size = new System.Drawing.Size(26, 22);
            btnConsultarSituacao.TabIndex = 26;
            btnConsultarSituacao.TabStop = false;
            toolTipDefault1.SetToolTip(btnConsultarSituacao, "Consulta situação atual da nota fiscal");
            btnConsultarSituacao.UseVisualStyleBackColor = true;
            btnConsultarSituacao.Click += btnConsultarSituacao_Click;
            // 
            // txtTipoOrigemNFe
            // 
            txtTipoOrigemNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtTipoOrigemNFe.AutoState_User = false;
            txtTipoOrigemNFe.BackColor = System.Drawing.SystemColors.Control;
            txtTipoOrigemNFe.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "TipoOrigemNFe", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            txtTipoOrigemNFe.EnabledAnteriorBusca = false;
            txtTipoOrigemNFe.Location = new System.Drawing.Point(683, 28);
            txtTipoOrigemNFe.Name = "txtTipoOrigemNFe";
            txtTipoOrigemNFe.ReadOnly = true;
            txtTipoOrigemNFe.Size = new System.Drawing.Size(124, 20);
            txtTipoOrigemNFe.TabIndex = 4;
            txtTipoOrigemNFe.TabStop = false;
            txtTipoOrigemNFe.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            txtTipoOrigemNFe.ValorPadrao_User = "0";
            // 
            // bdsNFe
            // 
            bdsNFe.DataSource = typeof(ClsNFeFull);
            bdsNFe.SupportsSorting_User = true;
            // 
            // btnAlterarNumeroNFe
            // 
            btnAlterarNumeroNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnAlterarNumeroNFe.AutoState_User = false;
            btnAlterarNumeroNFe.EnabledAnteriorBusca = false;
            btnAlterarNumeroNFe.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnAlterarNumeroNFe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAlterarNumeroNFe.Location = new System.Drawing.Point(595, 27);
            btnAlterarNumeroNFe.Name = "btnAlterarNumeroNFe";
            btnAlterarNumeroNFe.Size = new System.Drawing.Size(24, 21);
            btnAlterarNumeroNFe.TabIndex = 0;
            btnAlterarNumeroNFe.TabStop = false;
            btnAlterarNumeroNFe.Text = "...";
            toolTipDefault1.SetToolTip(btnAlterarNumeroNFe, "Alterar Número da NF-e");
            btnAlterarNumeroNFe.UseVisualStyleBackColor = true;
            btnAlterarNumeroNFe.Click += btnAlterarNumeroNFe_Click;
            // 
            // btnVisualizarOrigem
            // 
            btnVisualizarOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnVisualizarOrigem.AutoState_User = false;
            btnVisualizarOrigem.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", bdsNFe, "TemOrigem", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            btnVisualizarOrigem.EnabledAnteriorBusca = false;
            btnVisualizarOrigem.FlatStyle = System.Windows.Forms.FlatStyle.System;
            btnVisualizarOrigem.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnVisualizarOrigem.Location = new System.Drawing.Point(809, 27);
            btnVisualizarOrigem.Name = "btnVisualizarOrigem";
            btnVisualizarOrigem.Size = new System.Drawing.Size(60, 23);
            btnVisualizarOrigem.TabIndex = 5;
            btnVisualizarOrigem.TabStop = false;
            btnVisualizarOrigem.Text = "Visualizar...";
            toolTipDefault1.SetToolTip(btnVisualizarOrigem, "Visualizar Origem");
            btnVisualizarOrigem.UseVisualStyleBackColor = true;
            btnVisualizarOrigem.Click += btnVisualizarOrigem_Click;
            // 
            // txtNumero
            // 
            txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtNumero.AutoState_User = false;
            txtNumero.BackColor = System.Drawing.SystemColors.Control;
            txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "NumeroNFeDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            txtNumero.EnabledAnteriorBusca = false;
            txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtNumero.Location = new System.Drawing.Point(505, 28);
            txtNumero.Name = "txtNumero";
            txtNumero.ReadOnly = true;
            txtNumero.Size = new System.Drawing.Size(89, 20);
            txtNumero.TabIndex = 2;
            txtNumero.TabStop = false;
            txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.UInt32;
            txtNumero.ValorPadrao_User = "0";
            // 
            // labelDefault39
            // 
            labelDefault39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault39.AutoSize = true;
            labelDefault39.AutoState_User = true;
            labelDefault39.BackColor = System.Drawing.Color.Transparent;
            labelDefault39.EnabledAnteriorBusca = false;
            labelDefault39.Location = new System.Drawing.Point(682, 14);
            labelDefault39.Name = "labelDefault39";
            labelDefault39.Size = new System.Drawing.Size(43, 13);
            labelDefault39.TabIndex = 3;
            labelDefault39.Text = "Origem:";
            // 
            // txtSituacao
            // 
            txtSituacao.AutoState_User = false;
            txtSituacao.BackColor = System.Drawing.SystemColors.Control;
            txtSituacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "SituacaoNFeString", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            txtSituacao.EnabledAnteriorBusca = false;
            txtSituacao.Location = new System.Drawing.Point(12, 28);
            txtSituacao.Name = "txtSituacao";
            txtSituacao.ReadOnly = true;
            txtSituacao.Size = new System.Drawing.Size(84, 20);
            txtSituacao.TabIndex = 0;
            txtSituacao.TabStop = false;
            txtSituacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            txtSituacao.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelDefault4.Location = new System.Drawing.Point(504, 14);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(47, 13);
            labelDefault4.TabIndex = 3;
            labelDefault4.Text = "Número:";
            // 
            // txtSerie
            // 
            txtSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            txtSerie.AutoState_User = true;
            txtSerie.BackColor = System.Drawing.SystemColors.Control;
            txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "Serie", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtSerie.EnabledAnteriorBusca = false;
            txtSerie.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            txtSerie.Location = new System.Drawing.Point(625, 28);
            txtSerie.MaxLength = 3;
            txtSerie.Name = "txtSerie";
            txtSerie.ReadOnly = true;
            txtSerie.Size = new System.Drawing.Size(52, 20);
            txtSerie.TabIndex = 3;
            txtSerie.TabStop = false;
            txtSerie.Text = "0";
            txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Int16;
            txtSerie.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(127, 14);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(94, 13);
            labelDefault3.TabIndex = 2;
            labelDefault3.Text = "Chave de Acesso:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(11, 14);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(52, 13);
            labelDefault1.TabIndex = 0;
            labelDefault1.Text = "Situação:";
            // 
            // txtChaveAcesso
            // 
            txtChaveAcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtChaveAcesso.AutoState_User = false;
            txtChaveAcesso.BackColor = System.Drawing.SystemColors.Control;
            txtChaveAcesso.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "ChaveAcesso", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            txtChaveAcesso.EnabledAnteriorBusca = false;
            txtChaveAcesso.Location = new System.Drawing.Point(128, 28);
            txtChaveAcesso.Name = "txtChaveAcesso";
            txtChaveAcesso.ReadOnly = true;
            txtChaveAcesso.Size = new System.Drawing.Size(371, 20);
            txtChaveAcesso.TabIndex = 1;
            txtChaveAcesso.TabStop = false;
            txtChaveAcesso.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
            txtChaveAcesso.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            labelDefault23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault23.AutoSize = true;
            labelDefault23.AutoState_User = true;
            labelDefault23.BackColor = System.Drawing.Color.Transparent;
            labelDefault23.EnabledAnteriorBusca = false;
            labelDefault23.Location = new System.Drawing.Point(624, 14);
            labelDefault23.Name = "labelDefault23";
            labelDefault23.Size = new System.Drawing.Size(34, 13);
            labelDefault23.TabIndex = 0;
            labelDefault23.Text = "Série:";
            // 
            // bdsFormasPagamento
            // 
            bdsFormasPagamento.DataMember = "FormasPagamento";
            bdsFormasPagamento.DataSource = bdsNFe;
            bdsFormasPagamento.SupportsSorting_User = true;
            // 
            // cmsItens
            // 
            cmsItens.ImageScalingSize = new System.Drawing.Size(20, 20);
            cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmVisualizarItem, tsmAplicarCfop, tsmAplicarDesconto, toolStripSeparatorDefault1, tsmColunas });
            cmsItens.Name = "cmsItens";
            cmsItens.Size = new System.Drawing.Size(280, 126);
            cmsItens.Opening += cmsItens_Opening;
            // 
            // tsmVisualizarItem
            // 
            tsmVisualizarItem.Name = "tsmVisualizarItem";
            tsmVisualizarItem.Size = new System.Drawing.Size(279, 22);
            tsmVisualizarItem.Text = "&Visualizar item";
            tsmVisualizarItem.Click += tsmVisualizarItem_Click;
            // 
            // tsmAplicarCfop
            // 
            tsmAplicarCfop.Name = "tsmAplicarCfop";
            tsmAplicarCfop.Size = new System.Drawing.Size(279, 22);
            tsmAplicarCfop.Text = "Aplicar CFOP '0000' para todos os itens";
            tsmAplicarCfop.Click += tsmAplicarCfop_Click;
            // 
            // tsmAplicarDesconto
            // 
            tsmAplicarDesconto.Name = "tsmAplicarDesconto";
            tsmAplicarDesconto.Size = new System.Drawing.Size(279, 22);
            tsmAplicarDesconto.Text = "Aplicar desconto 0% a todos os itens";
            tsmAplicarDesconto.Click += tsmAplicarDesconto_Click;
            // 
            // toolStripSeparatorDefault1
            // 
            toolStripSeparatorDefault1.Name = "toolStripSeparatorDefault1";
            toolStripSeparatorDefault1.Size = new System.Drawing.Size(276, 6);
            // 
            // tsmColunas
            // 
            tsmColunas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmColunasTodas, toolStripSeparatorDefault2, tsmColunasFrete, tsmColunasSeguro, tsmColunasOutrasDespesas, toolStripSeparatorDefault3, tsmColunasIcms, tsmColunasPis, tsmColunasCofins });
            tsmColunas.Name = "tsmColunas";
            tsmColunas.Size = new System.Drawing.Size(279, 22);
            tsmColunas.Text = "&Colunas";
            // 
            // tsmColunasTodas
            // 
            tsmColunasTodas.CheckOnClick = true;
            tsmColunasTodas.Name = "tsmColunasTodas";
            tsmColunasTodas.Size = new System.Drawing.Size(159, 22);
            tsmColunasTodas.Text = "Todas";
            tsmColunasTodas.Click += tsmColunasTodas_Click;
            // 
            // toolStripSeparatorDefault2
            // 
            toolStripSeparatorDefault2.Name = "toolStripSeparatorDefault2";
            toolStripSeparatorDefault2.Size = new System.Drawing.Size(156, 6);
            // 
            // tsmColunasFrete
            // 
            tsmColunasFrete.CheckOnClick = true;
            tsmColunasFrete.Name = "tsmColunasFrete";
            tsmColunasFrete.Size = new System.Drawing.Size(159, 22);
            tsmColunasFrete.Text = "Frete";
            tsmColunasFrete.Click += tsmColunas_Click;
            // 
            // tsmColunasSeguro
            // 
            tsmColunasSeguro.CheckOnClick = true;
            tsmColunasSeguro.Name = "tsmColunasSeguro";
            tsmColunasSeguro.Size = new System.Drawing.Size(159, 22);
            tsmColunasSeguro.Text = "Seguro";
            tsmColunasSeguro.Click += tsmColunas_Click;
            // 
            // tsmColunasOutrasDespesas
            // 
            tsmColunasOutrasDespesas.CheckOnClick = true;
            tsmColunasOutrasDespesas.Name = "tsmColunasOutrasDespesas";
            tsmColunasOutrasDespesas.Size = new System.Drawing.Size(159, 22);
            tsmColunasOutrasDespesas.Text = "Outras despesas";
            tsmColunasOutrasDespesas.Click += tsmColunas_Click;
            // 
            // toolStripSeparatorDefault3
            // 
            toolStripSeparatorDefault3.Name = "toolStripSeparatorDefault3";
            toolStripSeparatorDefault3.Size = new System.Drawing.Size(156, 6);
            // 
            // tsmColunasIcms
            // 
            tsmColunasIcms.CheckOnClick = true;
            tsmColunasIcms.Name = "tsmColunasIcms";
            tsmColunasIcms.Size = new System.Drawing.Size(159, 22);
            tsmColunasIcms.Text = "ICMS";
            tsmColunasIcms.Click += tsmColunas_Click;
            // 
            // tsmColunasPis
            // 
            tsmColunasPis.CheckOnClick = true;
            tsmColunasPis.Name = "tsmColunasPis";
            tsmColunasPis.Size = new System.Drawing.Size(159, 22);
            tsmColunasPis.Text = "PIS";
            tsmColunasPis.Click += tsmColunas_Click;
            // 
            // tsmColunasCofins
            // 
            tsmColunasCofins.CheckOnClick = true;
            tsmColunasCofins.Name = "tsmColunasCofins";
            tsmColunasCofins.Size = new System.Drawing.Size(159, 22);
            tsmColunasCofins.Text = "COFINS";
            tsmColunasCofins.Click += tsmColunas_Click;
            // 
            // bdsItens
            // 
            bdsItens.DataMember = "ItensDisplay";
            bdsItens.DataSource = bdsNFe;
            bdsItens.SupportsSorting_User = true;
            // 
            // bdsVolumes
            // 
            bdsVolumes.DataMember = "VolumesTransporte";
            bdsVolumes.DataSource = bdsNFe;
            bdsVolumes.SupportsSorting_User = true;
            // 
            // bdsDuplicatas
            // 
            bdsDuplicatas.DataMember = "DuplicatasCobranca";
            bdsDuplicatas.DataSource = bdsNFe;
            bdsDuplicatas.SupportsSorting_User = true;
            // 
            // cmsDocumentosFiscaisReferenciados
            // 
            cmsDocumentosFiscaisReferenciados.ImageScalingSize = new System.Drawing.Size(20, 20);
            cmsDocumentosFiscaisReferenciados.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tsmVisualizar });
            cmsDocumentosFiscaisReferenciados.Name = "cmsDocumentosFiscaisReferenciados";
            cmsDocumentosFiscaisReferenciados.Size = new System.Drawing.Size(145, 54);
            // 
            // tsmVisualizar
            // 
            tsmVisualizar.Name = "tsmVisualizar";
            tsmVisualizar.Size = new System.Drawing.Size(144, 22);
            tsmVisualizar.Text = "Visualizar";
            tsmVisualizar.Click += tsmVisualizar_Click;
            // 
            // bdsDocumentosFiscaisReferenciados
            // 
            bdsDocumentosFiscaisReferenciados.DataMember = "DocumentosFiscaisReferenciados";
            bdsDocumentosFiscaisReferenciados.DataSource = bdsNFe;
            bdsDocumentosFiscaisReferenciados.SupportsSorting_User = true;
            // 
            // bdsProcessosReferenciados
            // 
            bdsProcessosReferenciados.DataMember = "ProcessosReferenciados";
            bdsProcessosReferenciados.DataSource = bdsNFe;
            bdsProcessosReferenciados.SupportsSorting_User = true;
            // 
            // bdsObsContribuinte
            // 
            bdsObsContribuinte.DataMember = "ObservacoesContribuinte";
            bdsObsContribuinte.DataSource = bdsNFe;
            bdsObsContribuinte.SupportsSorting_User = true;
            // 
            // gbxIcms
            // 
            gbxIcms.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            gbxIcms.AutoState_User = true;
            gbxIcms.BackColor = System.Drawing.Color.Transparent;
            gbxIcms.Controls.Add(txtValorIcmsST);
            gbxIcms.Controls.Add(txtBcIcmsST);
            gbxIcms.Controls.Add(txtValorIcms);
            gbxIcms.Controls.Add(txtBcIcms);
            gbxIcms.Controls.Add(labelDefault8);
            gbxIcms.Controls.Add(labelDefault7);
            gbxIcms.Controls.Add(labelDefault6);
            gbxIcms.Controls.Add(labelDefault5);
            gbxIcms.EnabledAnteriorBusca = false;
            gbxIcms.Location = new System.Drawing.Point(4, 351);
            gbxIcms.Name = "gbxIcms";
            gbxIcms.Size = new System.Drawing.Size(168, 105);
            gbxIcms.TabIndex = 2;
            gbxIcms.TabStop = false;
            gbxIcms.Text = "ICMS R$:";
            // 
            // txtValorIcmsST
            // 
            txtValorIcmsST.AutoState_User = false;
            txtValorIcmsST.BackColor = System.Drawing.SystemColors.Control;
            txtValorIcmsST.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsNFe, "ValorICMSST", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtValorIcmsST.EnabledAnteriorBusca = false;
            txtValorIcmsST.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Moeda;
            txtValorIcmsST.Location = new System.Drawing.Point(89, 72);
            txtValorIcmsST.Name = "txtValorIcmsST";
            txtValorIcmsST.ReadOnly = true;
            txtValorIcmsST.Size = new System.Drawing.Size(73, 20);
            txtValorIcmsST.TabIndex = 3;
            txtValorIcmsST.TabStop = false;
            txtValorIcmsST.Text = "0";
            txtValorIcmsST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValorIcmsST.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            txtValorIcmsST.ValorPadrao_User = "0";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }


        #endregion
    }
}
