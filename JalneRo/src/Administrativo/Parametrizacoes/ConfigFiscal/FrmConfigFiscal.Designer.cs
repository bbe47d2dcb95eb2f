namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    partial class FrmConfigFiscal
    {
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
            this.bdsSitTribIcms = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigFiscal = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsConfigFiscalItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpConfigFiscal = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault44 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            this.lblDiferimento = new FenvoVex.Componentes.LabelDefault();
            this.bdsSitTribPis = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsSitTribCofins = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModalidadesBCICMSST = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsModalidadesBCICMS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmNaturezaReceitaPisBusca = new JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca();
            this.frmNaturezaReceitaCofinsBusca = new JalneRo.Relatorios.Fiscal.Sped.FrmSpedTabelaRegistroBusca();
            this.tbcConfigFiscal = new FenvoVex.Componentes.TabControlDefault();
            this.tbpTransferencia = new FenvoVex.Componentes.TabPageDefault();
            this.tblConfiguracoesFiscais = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlIcms = new FenvoVex.Componentes.PanelDefault();
            this.tblDescricaoIcms = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlChkIcms = new FenvoVex.Componentes.PanelDefault();
            this.lblIcms = new FenvoVex.Componentes.LabelDefault();
            this.chkIcms = new FenvoVex.Componentes.CheckBoxDefault();
            this.pnlDetalhesIcms = new FenvoVex.Componentes.PanelDefault();
            this.btnDetalhesIcms = new FenvoVex.Componentes.ButtonDefault();
            this.gbxIcms = new FenvoVex.Componentes.GroupBoxDefault();
            this.tblIcms = new FenvoVex.Componentes.TableLayoutPanelDefault();
            this.pnlSitTribIcms = new FenvoVex.Componentes.PanelDefault();
            this.cmbSitTribIcms = new FenvoVex.Componentes.ComboBoxDefault();
            this.pnlDemaisInformacoesIcms = new FenvoVex.Componentes.PanelDefault();
            this.gbxIcmsNormal = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtDiferimento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaIcmsEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIcmsNormal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoIcmsNormal = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            this.cmbModalidadeBcIcmsNormal = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsStRetidoAnteriormente = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtValorIcmsStRetidoAnteriormente = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBcIcmsStRetidoAnteriormente = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbModalidadeIcmsSt = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            this.txtReducaoIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAliquotaIcmsSt = new FenvoVex.Componentes.TextBoxDefault();
            this.txtMva = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxSimplesNacional = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaSimples = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            this.gbxPis = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaNatRecPis = new FenvoVex.Componentes.UserControlBusca();
            this.cmbSitTribPis = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtAliquotaPis = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxCofins = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault45 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaNatRecCofins = new FenvoVex.Componentes.UserControlBusca();
            this.cmbSitTribCofins = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtAliquotaCofins = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlDevolucaoSt = new FenvoVex.Componentes.PanelDefault();
            this.gbxDevolucaoSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkGerarNFeRessarcimentoDevolucaoSt = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkGerarNFeAdjudicacaoDevolucaoSt = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxInfCplDevolucaoSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkInformarIcmsProprioInfCplDevolucaoSt = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkInformarIcmsStInfCplDevolucaoSt = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxGerarNFeRessarcimentoDevolucaoSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaProdutoRessarcimentoDevolucaoSt = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBuscaRessarcimento = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.gbxGerarNFeAdjudicacaoDevolucaoSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt = new FenvoVex.Componentes.UserControlBusca();
            this.frmProdutoBuscaAdjudicacao = new JalneRo.Cadastros.Produto.FrmProdutoBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIcmsDevolucaoSt = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbOpcoesIcmsProprioDevolucaoSt = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbOpcoesIcmsStDevolucaoSt = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.gbxIbsCbs = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblClassTribIbsCbs = new FenvoVex.Componentes.LabelDefault();
            this.txtClassTribIbsCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxCbs = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaCbsEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaCbs = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxIbsUf = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtAliquotaIbsUfEfetiva = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtAliquotaIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.txtReducaoIbsUf = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.dtgConfiguracoesFiscais = new FenvoVex.Componentes.DataGridViewChange();
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.pnlConfiguracoesFiscais = new FenvoVex.Componentes.PanelDefault();
            this.tbpCfop = new FenvoVex.Componentes.TabPageDefault();
            this.gbxCfop = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCFOP = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgCFOP = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsConfigCFOP = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpDetalhes = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFiscal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFiscalItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribPis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribCofins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMS)).BeginInit();
            this.tbcConfigFiscal.SuspendLayout();
            this.tbpTransferencia.SuspendLayout();
            this.tblConfiguracoesFiscais.SuspendLayout();
            this.pnlIcms.SuspendLayout();
            this.tblDescricaoIcms.SuspendLayout();
            this.pnlChkIcms.SuspendLayout();
            this.pnlDetalhesIcms.SuspendLayout();
            this.gbxIcms.SuspendLayout();
            this.tblIcms.SuspendLayout();
            this.pnlSitTribIcms.SuspendLayout();
            this.pnlDemaisInformacoesIcms.SuspendLayout();
            this.gbxIcmsNormal.SuspendLayout();
            this.gbxIcmsStRetidoAnteriormente.SuspendLayout();
            this.gbxIcmsSt.SuspendLayout();
            this.gbxSimplesNacional.SuspendLayout();
            this.gbxPis.SuspendLayout();
            this.gbxCofins.SuspendLayout();
            this.pnlDevolucaoSt.SuspendLayout();
            this.gbxDevolucaoSt.SuspendLayout();
            this.gbxInfCplDevolucaoSt.SuspendLayout();
            this.gbxGerarNFeRessarcimentoDevolucaoSt.SuspendLayout();
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.SuspendLayout();
            this.gbxIcmsDevolucaoSt.SuspendLayout();
            this.gbxIbsCbs.SuspendLayout();
            this.gbxCbs.SuspendLayout();
            this.gbxIbsUf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfiguracoesFiscais)).BeginInit();
            this.tbpCfop.SuspendLayout();
            this.gbxCfop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCFOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCFOP)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 497);
            this.pnlDefault.Size = new System.Drawing.Size(726, 30);
            // 
            // bdsSitTribIcms
            // 
            this.bdsSitTribIcms.DataMember = "SituacoesTributariasICMS";
            this.bdsSitTribIcms.DataSource = this.bdsConfigFiscal;
            this.bdsSitTribIcms.SupportsSorting_User = true;
            // 
            // bdsConfigFiscal
            // 
            this.bdsConfigFiscal.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal);
            this.bdsConfigFiscal.SupportsSorting_User = true;
            // 
            // bdsConfigFiscalItem
            // 
            this.bdsConfigFiscalItem.DataMember = "ConfiguracoesFiscais";
            this.bdsConfigFiscalItem.DataSource = this.bdsConfigFiscal;
            this.bdsConfigFiscalItem.SupportsSorting_User = true;
            this.bdsConfigFiscalItem.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bdsConfigFiscalItem_BindingComplete);
            this.bdsConfigFiscalItem.CurrentChanged += new System.EventHandler(this.bdsConfigFiscalItem_CurrentChanged);
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(11, 6);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(49, 13);
            this.labelDefault37.TabIndex = 0;
            this.labelDefault37.Text = "Sit. Trib.:";
            this.ttpConfigFiscal.SetToolTip(this.labelDefault37, "Situação Tributária do ICMS");
            // 
            // labelDefault43
            // 
            this.labelDefault43.AutoSize = true;
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.Location = new System.Drawing.Point(13, 16);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(49, 13);
            this.labelDefault43.TabIndex = 0;
            this.labelDefault43.Text = "Sit. Trib.:";
            this.ttpConfigFiscal.SetToolTip(this.labelDefault43, "Situação Tributária do PIS");
            // 
            // labelDefault44
            // 
            this.labelDefault44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault44.AutoSize = true;
            this.labelDefault44.AutoState_User = true;
            this.labelDefault44.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault44.EnabledAnteriorBusca = false;
            this.labelDefault44.Location = new System.Drawing.Point(414, 16);
            this.labelDefault44.Name = "labelDefault44";
            this.labelDefault44.Size = new System.Drawing.Size(43, 13);
            this.labelDefault44.TabIndex = 2;
            this.labelDefault44.Text = "Alíq. %:";
            this.ttpConfigFiscal.SetToolTip(this.labelDefault44, "Alíquota do PIS");
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(13, 16);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(49, 13);
            this.labelDefault46.TabIndex = 0;
            this.labelDefault46.Text = "Sit. Trib.:";
            this.ttpConfigFiscal.SetToolTip(this.labelDefault46, "Situação Tributária de COFINS");
            // 
            // labelDefault47
            // 
            this.labelDefault47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(414, 16);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(43, 13);
            this.labelDefault47.TabIndex = 2;
            this.labelDefault47.Text = "Alíq. %:";
            this.ttpConfigFiscal.SetToolTip(this.labelDefault47, "Alíquota do COFINS");
            // 
            // lblDiferimento
            // 
            this.lblDiferimento.AutoSize = true;
            this.lblDiferimento.AutoState_User = true;
            this.lblDiferimento.BackColor = System.Drawing.Color.Transparent;
            this.lblDiferimento.EnabledAnteriorBusca = false;
            this.lblDiferimento.Location = new System.Drawing.Point(126, 72);
            this.lblDiferimento.Name = "lblDiferimento";
            this.lblDiferimento.Size = new System.Drawing.Size(37, 13);
            this.lblDiferimento.TabIndex = 14;
            this.lblDiferimento.Text = "Dif. %:";
            this.ttpConfigFiscal.SetToolTip(this.lblDiferimento, "Percentual de Diferimento");
            // 
            // bdsSitTribPis
            // 
            this.bdsSitTribPis.DataMember = "SituacoesTributariasPis";
            this.bdsSitTribPis.DataSource = this.bdsConfigFiscal;
            this.bdsSitTribPis.SupportsSorting_User = true;
            // 
            // bdsSitTribCofins
            // 
            this.bdsSitTribCofins.DataMember = "SituacoesTributariasCofins";
            this.bdsSitTribCofins.DataSource = this.bdsConfigFiscal;
            this.bdsSitTribCofins.SupportsSorting_User = true;
            // 
            // bdsModalidadesBCICMSST
            // 
            this.bdsModalidadesBCICMSST.DataMember = "ModalidadesBCICMSST";
            this.bdsModalidadesBCICMSST.DataSource = this.bdsConfigFiscal;
            this.bdsModalidadesBCICMSST.SupportsSorting_User = true;
            // 
            // bdsModalidadesBCICMS
            // 
            this.bdsModalidadesBCICMS.DataMember = "ModalidadesBCICMS";
            this.bdsModalidadesBCICMS.DataSource = this.bdsConfigFiscal;
            this.bdsModalidadesBCICMS.SupportsSorting_User = true;
            // 
            // frmNaturezaReceitaPisBusca
            // 
            this.frmNaturezaReceitaPisBusca.AbreFiltrado_User = true;
            this.frmNaturezaReceitaPisBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaPisBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaPisBusca.ClientSize = new System.Drawing.Size(636, 366);
            this.frmNaturezaReceitaPisBusca.ExibirColunaTabela = true;
            this.frmNaturezaReceitaPisBusca.FrmModeloBusca = null;
            this.frmNaturezaReceitaPisBusca.FrmOwner = null;
            this.frmNaturezaReceitaPisBusca.HelpKeyword_User = null;
            this.frmNaturezaReceitaPisBusca.KeyPreview = true;
            this.frmNaturezaReceitaPisBusca.Location = new System.Drawing.Point(94, 35);
            this.frmNaturezaReceitaPisBusca.MinimizeBox = false;
            this.frmNaturezaReceitaPisBusca.MinimumSize = new System.Drawing.Size(652, 405);
            this.frmNaturezaReceitaPisBusca.Name = "frmNaturezaReceitaPisBusca";
            this.frmNaturezaReceitaPisBusca.ShowIcon = false;
            this.frmNaturezaReceitaPisBusca.ShowInTaskbar = false;
            this.frmNaturezaReceitaPisBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNaturezaReceitaPisBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNaturezaReceitaPisBusca.Tabelas = null;
            this.frmNaturezaReceitaPisBusca.Text = "Buscar Natureza da Receita";
            this.frmNaturezaReceitaPisBusca.Visible = false;
            this.frmNaturezaReceitaPisBusca.btnInAltClick_user += new System.EventHandler(this.frmNaturezaReceitaPisBusca_btnInAltClick_user);
            // 
            // frmNaturezaReceitaCofinsBusca
            // 
            this.frmNaturezaReceitaCofinsBusca.AbreFiltrado_User = true;
            this.frmNaturezaReceitaCofinsBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaCofinsBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmNaturezaReceitaCofinsBusca.ClientSize = new System.Drawing.Size(636, 366);
            this.frmNaturezaReceitaCofinsBusca.ExibirColunaTabela = true;
            this.frmNaturezaReceitaCofinsBusca.FrmModeloBusca = null;
            this.frmNaturezaReceitaCofinsBusca.FrmOwner = null;
            this.frmNaturezaReceitaCofinsBusca.HelpKeyword_User = null;
            this.frmNaturezaReceitaCofinsBusca.KeyPreview = true;
            this.frmNaturezaReceitaCofinsBusca.Location = new System.Drawing.Point(0, 0);
            this.frmNaturezaReceitaCofinsBusca.MinimizeBox = false;
            this.frmNaturezaReceitaCofinsBusca.MinimumSize = new System.Drawing.Size(652, 405);
            this.frmNaturezaReceitaCofinsBusca.Name = "frmNaturezaReceitaCofinsBusca";
            this.frmNaturezaReceitaCofinsBusca.ShowIcon = false;
            this.frmNaturezaReceitaCofinsBusca.ShowInTaskbar = false;
            this.frmNaturezaReceitaCofinsBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmNaturezaReceitaCofinsBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmNaturezaReceitaCofinsBusca.Tabelas = null;
            this.frmNaturezaReceitaCofinsBusca.Text = "Buscar Natureza da Receita";
            this.frmNaturezaReceitaCofinsBusca.Visible = false;
            this.frmNaturezaReceitaCofinsBusca.btnInAltClick_user += new System.EventHandler(this.frmNaturezaReceitaCofinsBusca_btnInAltClick_user);
            // 
            // tbcConfigFiscal
            // 
            this.tbcConfigFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcConfigFiscal.AutoState_User = true;
            this.tbcConfigFiscal.Controls.Add(this.tbpTransferencia);
            this.tbcConfigFiscal.Controls.Add(this.tbpCfop);
            this.tbcConfigFiscal.EnabledAnteriorBusca = false;
            this.tbcConfigFiscal.Location = new System.Drawing.Point(4, 0);
            this.tbcConfigFiscal.Name = "tbcConfigFiscal";
            this.tbcConfigFiscal.SelectedIndex = 0;
            this.tbcConfigFiscal.Size = new System.Drawing.Size(717, 493);
            this.tbcConfigFiscal.TabIndex = 0;
            this.tbcConfigFiscal.TabStop = false;
            // 
            // tbpTransferencia
            // 
            this.tbpTransferencia.AutoState_User = true;
            this.tbpTransferencia.BackColor = System.Drawing.Color.Transparent;
            this.tbpTransferencia.Controls.Add(this.tblConfiguracoesFiscais);
            this.tbpTransferencia.Controls.Add(this.dtgConfiguracoesFiscais);
            this.tbpTransferencia.Controls.Add(this.pnlConfiguracoesFiscais);
            this.tbpTransferencia.EnabledAnteriorBusca = false;
            this.tbpTransferencia.Location = new System.Drawing.Point(4, 22);
            this.tbpTransferencia.Name = "tbpTransferencia";
            this.tbpTransferencia.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTransferencia.Size = new System.Drawing.Size(709, 467);
            this.tbpTransferencia.TabIndex = 3;
            this.tbpTransferencia.Text = "Configurações Fiscais";
            this.tbpTransferencia.UseVisualStyleBackColor = true;
            // 
            // tblConfiguracoesFiscais
            // 
            this.tblConfiguracoesFiscais.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tblConfiguracoesFiscais.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblConfiguracoesFiscais.AutoState_User = true;
            this.tblConfiguracoesFiscais.BackColor = System.Drawing.Color.Transparent;
            this.tblConfiguracoesFiscais.ColumnCount = 1;
            this.tblConfiguracoesFiscais.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblConfiguracoesFiscais.Controls.Add(this.pnlIcms, 0, 0);
            this.tblConfiguracoesFiscais.Controls.Add(this.gbxSimplesNacional, 0, 3);
            this.tblConfiguracoesFiscais.Controls.Add(this.gbxPis, 0, 1);
            this.tblConfiguracoesFiscais.Controls.Add(this.gbxCofins, 0, 2);
            this.tblConfiguracoesFiscais.Controls.Add(this.pnlDevolucaoSt, 0, 4);
            this.tblConfiguracoesFiscais.Controls.Add(this.gbxIbsCbs, 0, 5);
            this.tblConfiguracoesFiscais.EnabledAnteriorBusca = false;
            this.tblConfiguracoesFiscais.Location = new System.Drawing.Point(186, 1);
            this.tblConfiguracoesFiscais.Name = "tblConfiguracoesFiscais";
            this.tblConfiguracoesFiscais.RowCount = 6;
            this.tblConfiguracoesFiscais.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblConfiguracoesFiscais.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblConfiguracoesFiscais.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblConfiguracoesFiscais.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblConfiguracoesFiscais.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblConfiguracoesFiscais.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblConfiguracoesFiscais.Size = new System.Drawing.Size(517, 596);
            this.tblConfiguracoesFiscais.TabIndex = 0;
            // 
            // pnlIcms
            // 
            this.pnlIcms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlIcms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlIcms.AutoState_User = true;
            this.pnlIcms.BackColor = System.Drawing.Color.Transparent;
            this.pnlIcms.Controls.Add(this.tblDescricaoIcms);
            this.pnlIcms.Controls.Add(this.gbxIcms);
            this.pnlIcms.EnabledAnteriorBusca = false;
            this.pnlIcms.Location = new System.Drawing.Point(0, 0);
            this.pnlIcms.Margin = new System.Windows.Forms.Padding(0);
            this.pnlIcms.Name = "pnlIcms";
            this.pnlIcms.Size = new System.Drawing.Size(517, 152);
            this.pnlIcms.TabIndex = 0;
            // 
            // tblDescricaoIcms
            // 
            this.tblDescricaoIcms.AutoSize = true;
            this.tblDescricaoIcms.AutoState_User = true;
            this.tblDescricaoIcms.BackColor = System.Drawing.Color.Transparent;
            this.tblDescricaoIcms.ColumnCount = 2;
            this.tblDescricaoIcms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblDescricaoIcms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblDescricaoIcms.Controls.Add(this.pnlChkIcms, 0, 0);
            this.tblDescricaoIcms.Controls.Add(this.pnlDetalhesIcms, 1, 0);
            this.tblDescricaoIcms.EnabledAnteriorBusca = false;
            this.tblDescricaoIcms.Location = new System.Drawing.Point(9, -3);
            this.tblDescricaoIcms.Name = "tblDescricaoIcms";
            this.tblDescricaoIcms.RowCount = 1;
            this.tblDescricaoIcms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDescricaoIcms.Size = new System.Drawing.Size(42, 22);
            this.tblDescricaoIcms.TabIndex = 1;
            // 
            // pnlChkIcms
            // 
            this.pnlChkIcms.AutoSize = true;
            this.pnlChkIcms.AutoState_User = true;
            this.pnlChkIcms.BackColor = System.Drawing.Color.Transparent;
            this.pnlChkIcms.Controls.Add(this.lblIcms);
            this.pnlChkIcms.Controls.Add(this.chkIcms);
            this.pnlChkIcms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChkIcms.EnabledAnteriorBusca = false;
            this.pnlChkIcms.Location = new System.Drawing.Point(0, 0);
            this.pnlChkIcms.Margin = new System.Windows.Forms.Padding(0);
            this.pnlChkIcms.Name = "pnlChkIcms";
            this.pnlChkIcms.Size = new System.Drawing.Size(18, 22);
            this.pnlChkIcms.TabIndex = 19;
            // 
            // lblIcms
            // 
            this.lblIcms.AutoSize = true;
            this.lblIcms.AutoState_User = true;
            this.lblIcms.BackColor = System.Drawing.Color.Transparent;
            this.lblIcms.EnabledAnteriorBusca = false;
            this.lblIcms.Location = new System.Drawing.Point(0, 6);
            this.lblIcms.Name = "lblIcms";
            this.lblIcms.Size = new System.Drawing.Size(10, 13);
            this.lblIcms.TabIndex = 19;
            this.lblIcms.Text = ":";
            // 
            // chkIcms
            // 
            this.chkIcms.AutoSize = true;
            this.chkIcms.AutoState_User = true;
            this.chkIcms.BackColor = System.Drawing.Color.Transparent;
            this.chkIcms.Checked = true;
            this.chkIcms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIcms.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFiscalItem, "InformarIcms", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIcms.EnabledAnteriorBusca = false;
            this.chkIcms.Location = new System.Drawing.Point(3, 6);
            this.chkIcms.Margin = new System.Windows.Forms.Padding(0);
            this.chkIcms.Name = "chkIcms";
            this.chkIcms.Size = new System.Drawing.Size(15, 14);
            this.chkIcms.TabIndex = 0;
            this.chkIcms.UseVisualStyleBackColor = false;
            // 
            // pnlDetalhesIcms
            // 
            this.pnlDetalhesIcms.AutoState_User = true;
            this.pnlDetalhesIcms.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetalhesIcms.Controls.Add(this.btnDetalhesIcms);
            this.pnlDetalhesIcms.EnabledAnteriorBusca = false;
            this.pnlDetalhesIcms.Location = new System.Drawing.Point(18, 0);
            this.pnlDetalhesIcms.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDetalhesIcms.Name = "pnlDetalhesIcms";
            this.pnlDetalhesIcms.Size = new System.Drawing.Size(24, 22);
            this.pnlDetalhesIcms.TabIndex = 18;
            // 
            // btnDetalhesIcms
            // 
            this.btnDetalhesIcms.AutoState_User = true;
            this.btnDetalhesIcms.BackColor = System.Drawing.Color.Transparent;
            this.btnDetalhesIcms.EnabledAnteriorBusca = false;
            this.btnDetalhesIcms.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDetalhesIcms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDetalhesIcms.Image = global::JalneRo.Properties.Resources.info_16;
            this.btnDetalhesIcms.Location = new System.Drawing.Point(0, 3);
            this.btnDetalhesIcms.Margin = new System.Windows.Forms.Padding(0);
            this.btnDetalhesIcms.Name = "btnDetalhesIcms";
            this.btnDetalhesIcms.Padding = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.btnDetalhesIcms.Size = new System.Drawing.Size(22, 19);
            this.btnDetalhesIcms.TabIndex = 19;
            this.btnDetalhesIcms.TabStop = false;
            this.ttpDetalhes.SetToolTip(this.btnDetalhesIcms, "Clique para mais informações");
            this.btnDetalhesIcms.UseVisualStyleBackColor = false;
            this.btnDetalhesIcms.Click += new System.EventHandler(this.btnDetalhesIcms_Click);
            this.btnDetalhesIcms.MouseEnter += new System.EventHandler(this.btnDetalhesIcms_MouseEnter);
            this.btnDetalhesIcms.MouseLeave += new System.EventHandler(this.btnDetalhesIcms_MouseLeave);
            // 
            // gbxIcms
            // 
            this.gbxIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIcms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxIcms.AutoState_User = true;
            this.gbxIcms.Controls.Add(this.tblIcms);
            this.gbxIcms.EnabledAnteriorBusca = false;
            this.gbxIcms.Location = new System.Drawing.Point(3, 3);
            this.gbxIcms.Margin = new System.Windows.Forms.Padding(0);
            this.gbxIcms.Name = "gbxIcms";
            this.gbxIcms.Padding = new System.Windows.Forms.Padding(0);
            this.gbxIcms.Size = new System.Drawing.Size(511, 147);
            this.gbxIcms.TabIndex = 0;
            this.gbxIcms.TabStop = false;
            // 
            // tblIcms
            // 
            this.tblIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblIcms.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblIcms.AutoState_User = true;
            this.tblIcms.BackColor = System.Drawing.Color.Transparent;
            this.tblIcms.ColumnCount = 1;
            this.tblIcms.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIcms.Controls.Add(this.pnlSitTribIcms, 0, 0);
            this.tblIcms.Controls.Add(this.pnlDemaisInformacoesIcms, 0, 1);
            this.tblIcms.EnabledAnteriorBusca = false;
            this.tblIcms.Location = new System.Drawing.Point(2, 18);
            this.tblIcms.Margin = new System.Windows.Forms.Padding(0);
            this.tblIcms.Name = "tblIcms";
            this.tblIcms.RowCount = 2;
            this.tblIcms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblIcms.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblIcms.Size = new System.Drawing.Size(507, 127);
            this.tblIcms.TabIndex = 7;
            // 
            // pnlSitTribIcms
            // 
            this.pnlSitTribIcms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSitTribIcms.AutoState_User = true;
            this.pnlSitTribIcms.BackColor = System.Drawing.Color.Transparent;
            this.pnlSitTribIcms.Controls.Add(this.cmbSitTribIcms);
            this.pnlSitTribIcms.Controls.Add(this.labelDefault37);
            this.pnlSitTribIcms.EnabledAnteriorBusca = false;
            this.pnlSitTribIcms.Location = new System.Drawing.Point(0, 0);
            this.pnlSitTribIcms.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSitTribIcms.Name = "pnlSitTribIcms";
            this.pnlSitTribIcms.Size = new System.Drawing.Size(507, 26);
            this.pnlSitTribIcms.TabIndex = 0;
            // 
            // cmbSitTribIcms
            // 
            this.cmbSitTribIcms.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribIcms.AutoState_User = false;
            this.cmbSitTribIcms.BackColor = System.Drawing.Color.LightYellow;
            this.cmbSitTribIcms.CampoObrigatorio = true;
            this.cmbSitTribIcms.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigFiscalItem, "SitTribICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribIcms.DataSource = this.bdsSitTribIcms;
            this.cmbSitTribIcms.DisplayMember = "CodigoDescricao";
            this.cmbSitTribIcms.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribIcms.EnabledAnteriorBusca = false;
            this.cmbSitTribIcms.FormattingEnabled = true;
            this.cmbSitTribIcms.Location = new System.Drawing.Point(66, 3);
            this.cmbSitTribIcms.Name = "cmbSitTribIcms";
            this.cmbSitTribIcms.ReadOnly_User = false;
            this.cmbSitTribIcms.Size = new System.Drawing.Size(437, 21);
            this.cmbSitTribIcms.TabIndex = 1;
            this.cmbSitTribIcms.ValueMember = "Codigo";
            this.cmbSitTribIcms.SelectedValueChanged += new System.EventHandler(this.cmbSitTribIcms_SelectedValueChanged);
            // 
            // pnlDemaisInformacoesIcms
            // 
            this.pnlDemaisInformacoesIcms.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDemaisInformacoesIcms.AutoState_User = true;
            this.pnlDemaisInformacoesIcms.BackColor = System.Drawing.Color.Transparent;
            this.pnlDemaisInformacoesIcms.Controls.Add(this.gbxIcmsNormal);
            this.pnlDemaisInformacoesIcms.Controls.Add(this.gbxIcmsStRetidoAnteriormente);
            this.pnlDemaisInformacoesIcms.Controls.Add(this.gbxIcmsSt);
            this.pnlDemaisInformacoesIcms.EnabledAnteriorBusca = false;
            this.pnlDemaisInformacoesIcms.Location = new System.Drawing.Point(0, 26);
            this.pnlDemaisInformacoesIcms.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDemaisInformacoesIcms.Name = "pnlDemaisInformacoesIcms";
            this.pnlDemaisInformacoesIcms.Size = new System.Drawing.Size(507, 101);
            this.pnlDemaisInformacoesIcms.TabIndex = 1;
            // 
            // gbxIcmsNormal
            // 
            this.gbxIcmsNormal.AutoState_User = true;
            this.gbxIcmsNormal.Controls.Add(this.txtDiferimento);
            this.gbxIcmsNormal.Controls.Add(this.lblDiferimento);
            this.gbxIcmsNormal.Controls.Add(this.txtAliquotaIcmsEfetiva);
            this.gbxIcmsNormal.Controls.Add(this.labelDefault38);
            this.gbxIcmsNormal.Controls.Add(this.labelDefault39);
            this.gbxIcmsNormal.Controls.Add(this.txtAliquotaIcmsNormal);
            this.gbxIcmsNormal.Controls.Add(this.txtReducaoIcmsNormal);
            this.gbxIcmsNormal.Controls.Add(this.labelDefault40);
            this.gbxIcmsNormal.Controls.Add(this.cmbModalidadeBcIcmsNormal);
            this.gbxIcmsNormal.Controls.Add(this.labelDefault41);
            this.gbxIcmsNormal.EnabledAnteriorBusca = false;
            this.gbxIcmsNormal.Location = new System.Drawing.Point(4, 0);
            this.gbxIcmsNormal.Margin = new System.Windows.Forms.Padding(0);
            this.gbxIcmsNormal.Name = "gbxIcmsNormal";
            this.gbxIcmsNormal.Size = new System.Drawing.Size(216, 98);
            this.gbxIcmsNormal.TabIndex = 4;
            this.gbxIcmsNormal.TabStop = false;
            this.gbxIcmsNormal.Text = "Normal:";
            // 
            // txtDiferimento
            // 
            this.txtDiferimento.AutoState_User = true;
            this.txtDiferimento.BackColor = System.Drawing.SystemColors.Window;
            this.txtDiferimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercentualDiferimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtDiferimento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualDiferimento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtDiferimento.EnabledAnteriorBusca = false;
            this.txtDiferimento.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtDiferimento.Location = new System.Drawing.Point(164, 69);
            this.txtDiferimento.Name = "txtDiferimento";
            this.txtDiferimento.Size = new System.Drawing.Size(45, 20);
            this.txtDiferimento.TabIndex = 4;
            this.txtDiferimento.Text = "0";
            this.txtDiferimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiferimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtDiferimento.ValorPadrao_User = "0";
            // 
            // txtAliquotaIcmsEfetiva
            // 
            this.txtAliquotaIcmsEfetiva.AutoState_User = false;
            this.txtAliquotaIcmsEfetiva.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcmsEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ValorAliquotaICMSEfetiva", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsEfetiva.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsEfetiva.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsEfetiva.Location = new System.Drawing.Point(164, 43);
            this.txtAliquotaIcmsEfetiva.Name = "txtAliquotaIcmsEfetiva";
            this.txtAliquotaIcmsEfetiva.Size = new System.Drawing.Size(45, 20);
            this.txtAliquotaIcmsEfetiva.TabIndex = 2;
            this.txtAliquotaIcmsEfetiva.Text = "0";
            this.txtAliquotaIcmsEfetiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsEfetiva.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaIcmsEfetiva.ValorPadrao_User = "0";
            // 
            // labelDefault38
            // 
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(95, 46);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(68, 13);
            this.labelDefault38.TabIndex = 9;
            this.labelDefault38.Text = "Alíq. Efet. %:";
            // 
            // labelDefault39
            // 
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(5, 72);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(43, 13);
            this.labelDefault39.TabIndex = 4;
            this.labelDefault39.Text = "Alíq. %:";
            // 
            // txtAliquotaIcmsNormal
            // 
            this.txtAliquotaIcmsNormal.AutoState_User = true;
            this.txtAliquotaIcmsNormal.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcmsNormal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ValorAliquotaICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsNormal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigFiscalItem, "TemAliquotaICMS", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsNormal.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsNormal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsNormal.Location = new System.Drawing.Point(49, 69);
            this.txtAliquotaIcmsNormal.Name = "txtAliquotaIcmsNormal";
            this.txtAliquotaIcmsNormal.Size = new System.Drawing.Size(45, 20);
            this.txtAliquotaIcmsNormal.TabIndex = 3;
            this.txtAliquotaIcmsNormal.Text = "0";
            this.txtAliquotaIcmsNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsNormal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaIcmsNormal.ValorPadrao_User = "0";
            // 
            // txtReducaoIcmsNormal
            // 
            this.txtReducaoIcmsNormal.AutoState_User = true;
            this.txtReducaoIcmsNormal.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoIcmsNormal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoIcmsNormal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercentualReducaoBCICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtReducaoIcmsNormal.EnabledAnteriorBusca = false;
            this.txtReducaoIcmsNormal.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoIcmsNormal.Location = new System.Drawing.Point(49, 43);
            this.txtReducaoIcmsNormal.Name = "txtReducaoIcmsNormal";
            this.txtReducaoIcmsNormal.Size = new System.Drawing.Size(45, 20);
            this.txtReducaoIcmsNormal.TabIndex = 1;
            this.txtReducaoIcmsNormal.Text = "0";
            this.txtReducaoIcmsNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoIcmsNormal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtReducaoIcmsNormal.ValorPadrao_User = "0";
            // 
            // labelDefault40
            // 
            this.labelDefault40.AutoSize = true;
            this.labelDefault40.AutoState_User = true;
            this.labelDefault40.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault40.EnabledAnteriorBusca = false;
            this.labelDefault40.Location = new System.Drawing.Point(4, 46);
            this.labelDefault40.Name = "labelDefault40";
            this.labelDefault40.Size = new System.Drawing.Size(44, 13);
            this.labelDefault40.TabIndex = 2;
            this.labelDefault40.Text = "Red. %:";
            // 
            // cmbModalidadeBcIcmsNormal
            // 
            this.cmbModalidadeBcIcmsNormal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeBcIcmsNormal.AutoState_User = true;
            this.cmbModalidadeBcIcmsNormal.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModalidadeBcIcmsNormal.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigFiscalItem, "ModalidadeBCICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbModalidadeBcIcmsNormal.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemModalidadeDeterminacaoBC", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbModalidadeBcIcmsNormal.DataSource = this.bdsModalidadesBCICMS;
            this.cmbModalidadeBcIcmsNormal.DisplayMember = "Descricao";
            this.cmbModalidadeBcIcmsNormal.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeBcIcmsNormal.EnabledAnteriorBusca = false;
            this.cmbModalidadeBcIcmsNormal.FormattingEnabled = true;
            this.cmbModalidadeBcIcmsNormal.Location = new System.Drawing.Point(49, 16);
            this.cmbModalidadeBcIcmsNormal.Name = "cmbModalidadeBcIcmsNormal";
            this.cmbModalidadeBcIcmsNormal.ReadOnly_User = false;
            this.cmbModalidadeBcIcmsNormal.Size = new System.Drawing.Size(160, 21);
            this.cmbModalidadeBcIcmsNormal.TabIndex = 0;
            this.cmbModalidadeBcIcmsNormal.ValueMember = "Codigo";
            // 
            // labelDefault41
            // 
            this.labelDefault41.AutoSize = true;
            this.labelDefault41.AutoState_User = true;
            this.labelDefault41.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault41.EnabledAnteriorBusca = false;
            this.labelDefault41.Location = new System.Drawing.Point(14, 19);
            this.labelDefault41.Name = "labelDefault41";
            this.labelDefault41.Size = new System.Drawing.Size(34, 13);
            this.labelDefault41.TabIndex = 0;
            this.labelDefault41.Text = "Mod.:";
            // 
            // gbxIcmsStRetidoAnteriormente
            // 
            this.gbxIcmsStRetidoAnteriormente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxIcmsStRetidoAnteriormente.AutoState_User = true;
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.txtValorIcmsStRetidoAnteriormente);
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.txtBcIcmsStRetidoAnteriormente);
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.labelDefault35);
            this.gbxIcmsStRetidoAnteriormente.Controls.Add(this.labelDefault36);
            this.gbxIcmsStRetidoAnteriormente.EnabledAnteriorBusca = false;
            this.gbxIcmsStRetidoAnteriormente.Location = new System.Drawing.Point(384, 1);
            this.gbxIcmsStRetidoAnteriormente.Margin = new System.Windows.Forms.Padding(0);
            this.gbxIcmsStRetidoAnteriormente.Name = "gbxIcmsStRetidoAnteriormente";
            this.gbxIcmsStRetidoAnteriormente.Size = new System.Drawing.Size(119, 96);
            this.gbxIcmsStRetidoAnteriormente.TabIndex = 6;
            this.gbxIcmsStRetidoAnteriormente.TabStop = false;
            this.gbxIcmsStRetidoAnteriormente.Text = "ST retido ant.:";
            // 
            // txtValorIcmsStRetidoAnteriormente
            // 
            this.txtValorIcmsStRetidoAnteriormente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorIcmsStRetidoAnteriormente.AutoState_User = true;
            this.txtValorIcmsStRetidoAnteriormente.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorIcmsStRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "IcmsSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorIcmsStRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtValorIcmsStRetidoAnteriormente.EnabledAnteriorBusca = false;
            this.txtValorIcmsStRetidoAnteriormente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorIcmsStRetidoAnteriormente.Location = new System.Drawing.Point(63, 53);
            this.txtValorIcmsStRetidoAnteriormente.Name = "txtValorIcmsStRetidoAnteriormente";
            this.txtValorIcmsStRetidoAnteriormente.Size = new System.Drawing.Size(50, 20);
            this.txtValorIcmsStRetidoAnteriormente.TabIndex = 3;
            this.txtValorIcmsStRetidoAnteriormente.Text = "0";
            this.txtValorIcmsStRetidoAnteriormente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIcmsStRetidoAnteriormente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtValorIcmsStRetidoAnteriormente.ValorPadrao_User = "0";
            // 
            // txtBcIcmsStRetidoAnteriormente
            // 
            this.txtBcIcmsStRetidoAnteriormente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBcIcmsStRetidoAnteriormente.AutoState_User = true;
            this.txtBcIcmsStRetidoAnteriormente.BackColor = System.Drawing.SystemColors.Window;
            this.txtBcIcmsStRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "BcIcmsSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtBcIcmsStRetidoAnteriormente.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemSTRetidoAnteriormente", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtBcIcmsStRetidoAnteriormente.EnabledAnteriorBusca = false;
            this.txtBcIcmsStRetidoAnteriormente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtBcIcmsStRetidoAnteriormente.Location = new System.Drawing.Point(63, 27);
            this.txtBcIcmsStRetidoAnteriormente.Name = "txtBcIcmsStRetidoAnteriormente";
            this.txtBcIcmsStRetidoAnteriormente.Size = new System.Drawing.Size(50, 20);
            this.txtBcIcmsStRetidoAnteriormente.TabIndex = 1;
            this.txtBcIcmsStRetidoAnteriormente.Text = "0";
            this.txtBcIcmsStRetidoAnteriormente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBcIcmsStRetidoAnteriormente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtBcIcmsStRetidoAnteriormente.ValorPadrao_User = "0";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(6, 56);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(51, 13);
            this.labelDefault35.TabIndex = 2;
            this.labelDefault35.Text = "Valor R$:";
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(10, 30);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(47, 13);
            this.labelDefault36.TabIndex = 0;
            this.labelDefault36.Text = "B.C. R$:";
            // 
            // gbxIcmsSt
            // 
            this.gbxIcmsSt.AutoState_User = true;
            this.gbxIcmsSt.Controls.Add(this.cmbModalidadeIcmsSt);
            this.gbxIcmsSt.Controls.Add(this.labelDefault8);
            this.gbxIcmsSt.Controls.Add(this.labelDefault23);
            this.gbxIcmsSt.Controls.Add(this.labelDefault33);
            this.gbxIcmsSt.Controls.Add(this.labelDefault34);
            this.gbxIcmsSt.Controls.Add(this.txtReducaoIcmsSt);
            this.gbxIcmsSt.Controls.Add(this.txtAliquotaIcmsSt);
            this.gbxIcmsSt.Controls.Add(this.txtMva);
            this.gbxIcmsSt.EnabledAnteriorBusca = false;
            this.gbxIcmsSt.Location = new System.Drawing.Point(226, 0);
            this.gbxIcmsSt.Margin = new System.Windows.Forms.Padding(0);
            this.gbxIcmsSt.Name = "gbxIcmsSt";
            this.gbxIcmsSt.Size = new System.Drawing.Size(153, 97);
            this.gbxIcmsSt.TabIndex = 5;
            this.gbxIcmsSt.TabStop = false;
            this.gbxIcmsSt.Text = "ST (Substituição tributária):";
            // 
            // cmbModalidadeIcmsSt
            // 
            this.cmbModalidadeIcmsSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbModalidadeIcmsSt.AutoState_User = true;
            this.cmbModalidadeIcmsSt.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModalidadeIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemModalidadeDeterminacaoBCST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbModalidadeIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigFiscalItem, "ModalidadeBCSTICMS", true));
            this.cmbModalidadeIcmsSt.DataSource = this.bdsModalidadesBCICMSST;
            this.cmbModalidadeIcmsSt.DisplayMember = "Desricao";
            this.cmbModalidadeIcmsSt.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbModalidadeIcmsSt.EnabledAnteriorBusca = false;
            this.cmbModalidadeIcmsSt.FormattingEnabled = true;
            this.cmbModalidadeIcmsSt.Location = new System.Drawing.Point(48, 16);
            this.cmbModalidadeIcmsSt.Name = "cmbModalidadeIcmsSt";
            this.cmbModalidadeIcmsSt.ReadOnly_User = false;
            this.cmbModalidadeIcmsSt.Size = new System.Drawing.Size(96, 21);
            this.cmbModalidadeIcmsSt.TabIndex = 1;
            this.cmbModalidadeIcmsSt.ValueMember = "Codigo";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(13, 19);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(34, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Mod.:";
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoSize = true;
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(4, 72);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(43, 13);
            this.labelDefault23.TabIndex = 6;
            this.labelDefault23.Text = "Alíq. %:";
            // 
            // labelDefault33
            // 
            this.labelDefault33.AutoSize = true;
            this.labelDefault33.AutoState_User = true;
            this.labelDefault33.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault33.EnabledAnteriorBusca = false;
            this.labelDefault33.Location = new System.Drawing.Point(96, 53);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(44, 13);
            this.labelDefault33.TabIndex = 4;
            this.labelDefault33.Text = "MVA %:";
            // 
            // labelDefault34
            // 
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(3, 46);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(44, 13);
            this.labelDefault34.TabIndex = 2;
            this.labelDefault34.Text = "Red. %:";
            // 
            // txtReducaoIcmsSt
            // 
            this.txtReducaoIcmsSt.AutoState_User = true;
            this.txtReducaoIcmsSt.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercentualReducaoBCSTICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualReducaoBCST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtReducaoIcmsSt.EnabledAnteriorBusca = false;
            this.txtReducaoIcmsSt.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoIcmsSt.Location = new System.Drawing.Point(48, 43);
            this.txtReducaoIcmsSt.Name = "txtReducaoIcmsSt";
            this.txtReducaoIcmsSt.Size = new System.Drawing.Size(45, 20);
            this.txtReducaoIcmsSt.TabIndex = 3;
            this.txtReducaoIcmsSt.Text = "0";
            this.txtReducaoIcmsSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoIcmsSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtReducaoIcmsSt.ValorPadrao_User = "0";
            // 
            // txtAliquotaIcmsSt
            // 
            this.txtAliquotaIcmsSt.AutoState_User = true;
            this.txtAliquotaIcmsSt.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ValorAliquotaSTICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIcmsSt.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemAliquotaST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaIcmsSt.EnabledAnteriorBusca = false;
            this.txtAliquotaIcmsSt.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIcmsSt.Location = new System.Drawing.Point(48, 69);
            this.txtAliquotaIcmsSt.Name = "txtAliquotaIcmsSt";
            this.txtAliquotaIcmsSt.Size = new System.Drawing.Size(45, 20);
            this.txtAliquotaIcmsSt.TabIndex = 7;
            this.txtAliquotaIcmsSt.Text = "0";
            this.txtAliquotaIcmsSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIcmsSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaIcmsSt.ValorPadrao_User = "0";
            // 
            // txtMva
            // 
            this.txtMva.AutoState_User = true;
            this.txtMva.BackColor = System.Drawing.SystemColors.Window;
            this.txtMva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ValorMVAICMS", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtMva.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribIcms, "TemPercentualMargemValorAdicionadoST", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMva.EnabledAnteriorBusca = false;
            this.txtMva.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtMva.Location = new System.Drawing.Point(99, 69);
            this.txtMva.Name = "txtMva";
            this.txtMva.Size = new System.Drawing.Size(45, 20);
            this.txtMva.TabIndex = 5;
            this.txtMva.Text = "0";
            this.txtMva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMva.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtMva.ValorPadrao_User = "0";
            // 
            // gbxSimplesNacional
            // 
            this.gbxSimplesNacional.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxSimplesNacional.AutoState_User = true;
            this.gbxSimplesNacional.Controls.Add(this.txtAliquotaSimples);
            this.gbxSimplesNacional.Controls.Add(this.labelDefault48);
            this.gbxSimplesNacional.EnabledAnteriorBusca = false;
            this.gbxSimplesNacional.Location = new System.Drawing.Point(3, 292);
            this.gbxSimplesNacional.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbxSimplesNacional.Name = "gbxSimplesNacional";
            this.gbxSimplesNacional.Size = new System.Drawing.Size(511, 36);
            this.gbxSimplesNacional.TabIndex = 3;
            this.gbxSimplesNacional.TabStop = false;
            this.gbxSimplesNacional.Text = "Simples Nacional:";
            // 
            // txtAliquotaSimples
            // 
            this.txtAliquotaSimples.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtAliquotaSimples.AutoState_User = false;
            this.txtAliquotaSimples.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaSimples.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ValorAliquotaICMSSimples", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaSimples.EnabledAnteriorBusca = false;
            this.txtAliquotaSimples.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaSimples.Location = new System.Drawing.Point(335, 12);
            this.txtAliquotaSimples.Name = "txtAliquotaSimples";
            this.txtAliquotaSimples.Size = new System.Drawing.Size(52, 20);
            this.txtAliquotaSimples.TabIndex = 0;
            this.txtAliquotaSimples.Text = "0";
            this.txtAliquotaSimples.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaSimples.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaSimples.ValorPadrao_User = "0";
            // 
            // labelDefault48
            // 
            this.labelDefault48.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(139, 15);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(190, 13);
            this.labelDefault48.TabIndex = 0;
            this.labelDefault48.Text = "Alíq. aplicável de cálculo do crédito %:";
            // 
            // gbxPis
            // 
            this.gbxPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPis.AutoState_User = true;
            this.gbxPis.Controls.Add(this.labelDefault42);
            this.gbxPis.Controls.Add(this.uscBuscaNatRecPis);
            this.gbxPis.Controls.Add(this.cmbSitTribPis);
            this.gbxPis.Controls.Add(this.labelDefault43);
            this.gbxPis.Controls.Add(this.labelDefault44);
            this.gbxPis.Controls.Add(this.txtAliquotaPis);
            this.gbxPis.EnabledAnteriorBusca = false;
            this.gbxPis.Location = new System.Drawing.Point(3, 152);
            this.gbxPis.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbxPis.Name = "gbxPis";
            this.gbxPis.Size = new System.Drawing.Size(511, 67);
            this.gbxPis.TabIndex = 1;
            this.gbxPis.TabStop = false;
            this.gbxPis.Text = "PIS:";
            // 
            // labelDefault42
            // 
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(6, 42);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(56, 13);
            this.labelDefault42.TabIndex = 4;
            this.labelDefault42.Text = "Nat. Rec.:";
            // 
            // uscBuscaNatRecPis
            // 
            this.uscBuscaNatRecPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaNatRecPis.AutoState_User = false;
            this.uscBuscaNatRecPis.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaNatRecPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "NaturezaReceitaPisDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigFiscalItem, "TemTabelasNaturezaReceitaPis", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecPis.EnabledAnteriorBusca = false;
            this.uscBuscaNatRecPis.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaNatRecPis.FrmModeloBusca = this.frmNaturezaReceitaPisBusca;
            this.uscBuscaNatRecPis.Location = new System.Drawing.Point(67, 39);
            this.uscBuscaNatRecPis.MostrarBotao = true;
            this.uscBuscaNatRecPis.Name = "uscBuscaNatRecPis";
            this.uscBuscaNatRecPis.ReadOnly_User = false;
            this.uscBuscaNatRecPis.Size = new System.Drawing.Size(439, 22);
            this.uscBuscaNatRecPis.TabIndex = 5;
            this.uscBuscaNatRecPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.uscBuscaNatRecPis.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaNatRecPis_Buscando_User);
            this.uscBuscaNatRecPis.Limpar_User += new System.EventHandler(this.uscBuscaNatRecPis_Limpar_User);
            // 
            // cmbSitTribPis
            // 
            this.cmbSitTribPis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribPis.AutoState_User = false;
            this.cmbSitTribPis.BackColor = System.Drawing.Color.LightYellow;
            this.cmbSitTribPis.CampoObrigatorio = true;
            this.cmbSitTribPis.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigFiscalItem, "SitTribPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribPis.DataSource = this.bdsSitTribPis;
            this.cmbSitTribPis.DisplayMember = "CodigoDescricao";
            this.cmbSitTribPis.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribPis.EnabledAnteriorBusca = false;
            this.cmbSitTribPis.FormattingEnabled = true;
            this.cmbSitTribPis.Location = new System.Drawing.Point(68, 13);
            this.cmbSitTribPis.Name = "cmbSitTribPis";
            this.cmbSitTribPis.ReadOnly_User = false;
            this.cmbSitTribPis.Size = new System.Drawing.Size(340, 21);
            this.cmbSitTribPis.TabIndex = 1;
            this.cmbSitTribPis.ValueMember = "Codigo";
            // 
            // txtAliquotaPis
            // 
            this.txtAliquotaPis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaPis.AutoState_User = true;
            this.txtAliquotaPis.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "AliquotaPis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaPis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribPis, "TemAliquotaEmPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaPis.EnabledAnteriorBusca = false;
            this.txtAliquotaPis.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaPis.Location = new System.Drawing.Point(463, 13);
            this.txtAliquotaPis.Name = "txtAliquotaPis";
            this.txtAliquotaPis.Size = new System.Drawing.Size(42, 20);
            this.txtAliquotaPis.TabIndex = 3;
            this.txtAliquotaPis.Text = "0";
            this.txtAliquotaPis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaPis.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaPis.ValorPadrao_User = "0";
            // 
            // gbxCofins
            // 
            this.gbxCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCofins.AutoState_User = true;
            this.gbxCofins.Controls.Add(this.labelDefault45);
            this.gbxCofins.Controls.Add(this.uscBuscaNatRecCofins);
            this.gbxCofins.Controls.Add(this.cmbSitTribCofins);
            this.gbxCofins.Controls.Add(this.labelDefault46);
            this.gbxCofins.Controls.Add(this.txtAliquotaCofins);
            this.gbxCofins.Controls.Add(this.labelDefault47);
            this.gbxCofins.EnabledAnteriorBusca = false;
            this.gbxCofins.Location = new System.Drawing.Point(3, 222);
            this.gbxCofins.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbxCofins.Name = "gbxCofins";
            this.gbxCofins.Size = new System.Drawing.Size(511, 67);
            this.gbxCofins.TabIndex = 2;
            this.gbxCofins.TabStop = false;
            this.gbxCofins.Text = "COFINS:";
            // 
            // labelDefault45
            // 
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(6, 42);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(56, 13);
            this.labelDefault45.TabIndex = 4;
            this.labelDefault45.Text = "Nat. Rec.:";
            // 
            // uscBuscaNatRecCofins
            // 
            this.uscBuscaNatRecCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaNatRecCofins.AutoState_User = false;
            this.uscBuscaNatRecCofins.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaNatRecCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "NaturezaReceitaCofinsDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecCofins.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigFiscalItem, "TemTabelasNaturezaReceitaCofins", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaNatRecCofins.EnabledAnteriorBusca = false;
            this.uscBuscaNatRecCofins.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaNatRecCofins.FrmModeloBusca = this.frmNaturezaReceitaCofinsBusca;
            this.uscBuscaNatRecCofins.Location = new System.Drawing.Point(67, 39);
            this.uscBuscaNatRecCofins.MostrarBotao = true;
            this.uscBuscaNatRecCofins.Name = "uscBuscaNatRecCofins";
            this.uscBuscaNatRecCofins.ReadOnly_User = false;
            this.uscBuscaNatRecCofins.Size = new System.Drawing.Size(439, 22);
            this.uscBuscaNatRecCofins.TabIndex = 5;
            this.uscBuscaNatRecCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.uscBuscaNatRecCofins.Buscando_User += new System.ComponentModel.CancelEventHandler(this.uscBuscaNatRecCofins_Buscando_User);
            this.uscBuscaNatRecCofins.Limpar_User += new System.EventHandler(this.uscBuscaNatRecCofins_Limpar_User);
            // 
            // cmbSitTribCofins
            // 
            this.cmbSitTribCofins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSitTribCofins.AutoState_User = false;
            this.cmbSitTribCofins.BackColor = System.Drawing.Color.LightYellow;
            this.cmbSitTribCofins.CampoObrigatorio = true;
            this.cmbSitTribCofins.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfigFiscalItem, "SitTribCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbSitTribCofins.DataSource = this.bdsSitTribCofins;
            this.cmbSitTribCofins.DisplayMember = "CodigoDescricao";
            this.cmbSitTribCofins.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbSitTribCofins.DropDownWidth = 499;
            this.cmbSitTribCofins.EnabledAnteriorBusca = false;
            this.cmbSitTribCofins.FormattingEnabled = true;
            this.cmbSitTribCofins.Location = new System.Drawing.Point(68, 13);
            this.cmbSitTribCofins.Name = "cmbSitTribCofins";
            this.cmbSitTribCofins.ReadOnly_User = false;
            this.cmbSitTribCofins.Size = new System.Drawing.Size(340, 21);
            this.cmbSitTribCofins.TabIndex = 1;
            this.cmbSitTribCofins.ValueMember = "Codigo";
            // 
            // txtAliquotaCofins
            // 
            this.txtAliquotaCofins.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAliquotaCofins.AutoState_User = true;
            this.txtAliquotaCofins.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaCofins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "AliquotaCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCofins.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsSitTribCofins, "TemAliquotaPercentual", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtAliquotaCofins.EnabledAnteriorBusca = false;
            this.txtAliquotaCofins.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaCofins.Location = new System.Drawing.Point(463, 13);
            this.txtAliquotaCofins.Name = "txtAliquotaCofins";
            this.txtAliquotaCofins.Size = new System.Drawing.Size(42, 20);
            this.txtAliquotaCofins.TabIndex = 3;
            this.txtAliquotaCofins.Text = "0";
            this.txtAliquotaCofins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCofins.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaCofins.ValorPadrao_User = "0";
            // 
            // pnlDevolucaoSt
            // 
            this.pnlDevolucaoSt.AutoState_User = true;
            this.pnlDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.pnlDevolucaoSt.Controls.Add(this.gbxDevolucaoSt);
            this.pnlDevolucaoSt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDevolucaoSt.EnabledAnteriorBusca = false;
            this.pnlDevolucaoSt.Location = new System.Drawing.Point(0, 331);
            this.pnlDevolucaoSt.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDevolucaoSt.Name = "pnlDevolucaoSt";
            this.pnlDevolucaoSt.Size = new System.Drawing.Size(517, 130);
            this.pnlDevolucaoSt.TabIndex = 4;
            // 
            // gbxDevolucaoSt
            // 
            this.gbxDevolucaoSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDevolucaoSt.AutoState_User = true;
            this.gbxDevolucaoSt.Controls.Add(this.chkGerarNFeRessarcimentoDevolucaoSt);
            this.gbxDevolucaoSt.Controls.Add(this.chkGerarNFeAdjudicacaoDevolucaoSt);
            this.gbxDevolucaoSt.Controls.Add(this.gbxInfCplDevolucaoSt);
            this.gbxDevolucaoSt.Controls.Add(this.gbxGerarNFeRessarcimentoDevolucaoSt);
            this.gbxDevolucaoSt.Controls.Add(this.gbxGerarNFeAdjudicacaoDevolucaoSt);
            this.gbxDevolucaoSt.Controls.Add(this.gbxIcmsDevolucaoSt);
            this.gbxDevolucaoSt.EnabledAnteriorBusca = false;
            this.gbxDevolucaoSt.Location = new System.Drawing.Point(3, 3);
            this.gbxDevolucaoSt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.gbxDevolucaoSt.Name = "gbxDevolucaoSt";
            this.gbxDevolucaoSt.Size = new System.Drawing.Size(511, 123);
            this.gbxDevolucaoSt.TabIndex = 0;
            this.gbxDevolucaoSt.TabStop = false;
            this.gbxDevolucaoSt.Text = "Outras opções para devolução de produtos com substituição tributária:";
            // 
            // chkGerarNFeRessarcimentoDevolucaoSt
            // 
            this.chkGerarNFeRessarcimentoDevolucaoSt.AutoSize = true;
            this.chkGerarNFeRessarcimentoDevolucaoSt.AutoState_User = true;
            this.chkGerarNFeRessarcimentoDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.chkGerarNFeRessarcimentoDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFiscalItem, "GerarNFeRessarcimentoDevolucaoSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGerarNFeRessarcimentoDevolucaoSt.EnabledAnteriorBusca = false;
            this.chkGerarNFeRessarcimentoDevolucaoSt.Location = new System.Drawing.Point(237, 67);
            this.chkGerarNFeRessarcimentoDevolucaoSt.Name = "chkGerarNFeRessarcimentoDevolucaoSt";
            this.chkGerarNFeRessarcimentoDevolucaoSt.Size = new System.Drawing.Size(166, 17);
            this.chkGerarNFeRessarcimentoDevolucaoSt.TabIndex = 4;
            this.chkGerarNFeRessarcimentoDevolucaoSt.Text = "Gerar NF-e de Ressarcimento";
            this.chkGerarNFeRessarcimentoDevolucaoSt.UseVisualStyleBackColor = false;
            // 
            // chkGerarNFeAdjudicacaoDevolucaoSt
            // 
            this.chkGerarNFeAdjudicacaoDevolucaoSt.AutoSize = true;
            this.chkGerarNFeAdjudicacaoDevolucaoSt.AutoState_User = true;
            this.chkGerarNFeAdjudicacaoDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.chkGerarNFeAdjudicacaoDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFiscalItem, "GerarNFeAdjudicacaoDevolucaoSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkGerarNFeAdjudicacaoDevolucaoSt.EnabledAnteriorBusca = false;
            this.chkGerarNFeAdjudicacaoDevolucaoSt.Location = new System.Drawing.Point(237, 14);
            this.chkGerarNFeAdjudicacaoDevolucaoSt.Name = "chkGerarNFeAdjudicacaoDevolucaoSt";
            this.chkGerarNFeAdjudicacaoDevolucaoSt.Size = new System.Drawing.Size(155, 17);
            this.chkGerarNFeAdjudicacaoDevolucaoSt.TabIndex = 2;
            this.chkGerarNFeAdjudicacaoDevolucaoSt.Text = "Gerar NF-e de Adjudicação";
            this.chkGerarNFeAdjudicacaoDevolucaoSt.UseVisualStyleBackColor = false;
            // 
            // gbxInfCplDevolucaoSt
            // 
            this.gbxInfCplDevolucaoSt.AutoState_User = true;
            this.gbxInfCplDevolucaoSt.Controls.Add(this.chkInformarIcmsProprioInfCplDevolucaoSt);
            this.gbxInfCplDevolucaoSt.Controls.Add(this.chkInformarIcmsStInfCplDevolucaoSt);
            this.gbxInfCplDevolucaoSt.EnabledAnteriorBusca = false;
            this.gbxInfCplDevolucaoSt.Location = new System.Drawing.Point(6, 79);
            this.gbxInfCplDevolucaoSt.Name = "gbxInfCplDevolucaoSt";
            this.gbxInfCplDevolucaoSt.Size = new System.Drawing.Size(216, 36);
            this.gbxInfCplDevolucaoSt.TabIndex = 1;
            this.gbxInfCplDevolucaoSt.TabStop = false;
            this.gbxInfCplDevolucaoSt.Text = "Informações complementares:";
            // 
            // chkInformarIcmsProprioInfCplDevolucaoSt
            // 
            this.chkInformarIcmsProprioInfCplDevolucaoSt.AutoSize = true;
            this.chkInformarIcmsProprioInfCplDevolucaoSt.AutoState_User = true;
            this.chkInformarIcmsProprioInfCplDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarIcmsProprioInfCplDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFiscalItem, "InformarIcmsProprioInfCplDevolucaoSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarIcmsProprioInfCplDevolucaoSt.EnabledAnteriorBusca = false;
            this.chkInformarIcmsProprioInfCplDevolucaoSt.Location = new System.Drawing.Point(26, 16);
            this.chkInformarIcmsProprioInfCplDevolucaoSt.Name = "chkInformarIcmsProprioInfCplDevolucaoSt";
            this.chkInformarIcmsProprioInfCplDevolucaoSt.Size = new System.Drawing.Size(87, 17);
            this.chkInformarIcmsProprioInfCplDevolucaoSt.TabIndex = 0;
            this.chkInformarIcmsProprioInfCplDevolucaoSt.Text = "ICMS próprio";
            this.chkInformarIcmsProprioInfCplDevolucaoSt.UseVisualStyleBackColor = false;
            // 
            // chkInformarIcmsStInfCplDevolucaoSt
            // 
            this.chkInformarIcmsStInfCplDevolucaoSt.AutoSize = true;
            this.chkInformarIcmsStInfCplDevolucaoSt.AutoState_User = true;
            this.chkInformarIcmsStInfCplDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.chkInformarIcmsStInfCplDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigFiscalItem, "InformarIcmsStInfCplDevolucaoSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInformarIcmsStInfCplDevolucaoSt.EnabledAnteriorBusca = false;
            this.chkInformarIcmsStInfCplDevolucaoSt.Location = new System.Drawing.Point(119, 16);
            this.chkInformarIcmsStInfCplDevolucaoSt.Name = "chkInformarIcmsStInfCplDevolucaoSt";
            this.chkInformarIcmsStInfCplDevolucaoSt.Size = new System.Drawing.Size(69, 17);
            this.chkInformarIcmsStInfCplDevolucaoSt.TabIndex = 1;
            this.chkInformarIcmsStInfCplDevolucaoSt.Text = "ICMS ST";
            this.chkInformarIcmsStInfCplDevolucaoSt.UseVisualStyleBackColor = false;
            // 
            // gbxGerarNFeRessarcimentoDevolucaoSt
            // 
            this.gbxGerarNFeRessarcimentoDevolucaoSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGerarNFeRessarcimentoDevolucaoSt.AutoState_User = true;
            this.gbxGerarNFeRessarcimentoDevolucaoSt.Controls.Add(this.uscBuscaProdutoRessarcimentoDevolucaoSt);
            this.gbxGerarNFeRessarcimentoDevolucaoSt.Controls.Add(this.labelDefault4);
            this.gbxGerarNFeRessarcimentoDevolucaoSt.EnabledAnteriorBusca = false;
            this.gbxGerarNFeRessarcimentoDevolucaoSt.Location = new System.Drawing.Point(228, 68);
            this.gbxGerarNFeRessarcimentoDevolucaoSt.Name = "gbxGerarNFeRessarcimentoDevolucaoSt";
            this.gbxGerarNFeRessarcimentoDevolucaoSt.Size = new System.Drawing.Size(277, 47);
            this.gbxGerarNFeRessarcimentoDevolucaoSt.TabIndex = 5;
            this.gbxGerarNFeRessarcimentoDevolucaoSt.TabStop = false;
            // 
            // uscBuscaProdutoRessarcimentoDevolucaoSt
            // 
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.AutoState_User = true;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ProdutoRessarcimentoDevolucaoStDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.EnabledAnteriorBusca = false;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.FrmModeloBusca = this.frmProdutoBuscaRessarcimento;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Location = new System.Drawing.Point(57, 16);
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.MostrarBotao = true;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Name = "uscBuscaProdutoRessarcimentoDevolucaoSt";
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.ReadOnly_User = false;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Size = new System.Drawing.Size(212, 22);
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.TabIndex = 0;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Visualizar_User += new System.EventHandler(this.uscBuscaProdutoRessarcimentoDevolucaoSt_Visualizar_User);
            this.uscBuscaProdutoRessarcimentoDevolucaoSt.Limpar_User += new System.EventHandler(this.uscBuscaProdutoRessarcimentoDevolucaoSt_Limpar_User);
            // 
            // frmProdutoBuscaRessarcimento
            // 
            this.frmProdutoBuscaRessarcimento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBuscaRessarcimento.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBuscaRessarcimento.ClientSize = new System.Drawing.Size(831, 468);
            this.frmProdutoBuscaRessarcimento.FrmModeloBusca = null;
            this.frmProdutoBuscaRessarcimento.FrmOwner = null;
            this.frmProdutoBuscaRessarcimento.HelpKeyword_User = null;
            this.frmProdutoBuscaRessarcimento.KeyPreview = true;
            this.frmProdutoBuscaRessarcimento.Location = new System.Drawing.Point(-1093, 110);
            this.frmProdutoBuscaRessarcimento.MinimizeBox = false;
            this.frmProdutoBuscaRessarcimento.MinimumSize = new System.Drawing.Size(819, 507);
            this.frmProdutoBuscaRessarcimento.Name = "frmProdutoBuscaRessarcimento";
            this.frmProdutoBuscaRessarcimento.ShowIcon = false;
            this.frmProdutoBuscaRessarcimento.ShowInTaskbar = false;
            this.frmProdutoBuscaRessarcimento.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBuscaRessarcimento.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBuscaRessarcimento.Text = "Buscar produto para NF-e de Ressarcimento";
            this.frmProdutoBuscaRessarcimento.Visible = false;
            this.frmProdutoBuscaRessarcimento.btnInAltClick_user += new System.EventHandler(this.frmProdutoBuscaRessarcimento_btnInAltClick_user);
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(6, 20);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(47, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Produto:";
            // 
            // gbxGerarNFeAdjudicacaoDevolucaoSt
            // 
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.AutoState_User = true;
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.Controls.Add(this.uscBuscaProdutoAdjudicacaoDevolucaoSt);
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.Controls.Add(this.labelDefault3);
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.EnabledAnteriorBusca = false;
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.Location = new System.Drawing.Point(228, 15);
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.Name = "gbxGerarNFeAdjudicacaoDevolucaoSt";
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.Size = new System.Drawing.Size(277, 46);
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.TabIndex = 3;
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.TabStop = false;
            // 
            // uscBuscaProdutoAdjudicacaoDevolucaoSt
            // 
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.AutoState_User = true;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "ProdutoAdjudicacaoDevolucaoStDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.EnabledAnteriorBusca = false;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.FrmModeloBusca = this.frmProdutoBuscaAdjudicacao;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Location = new System.Drawing.Point(57, 16);
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.MostrarBotao = true;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Name = "uscBuscaProdutoAdjudicacaoDevolucaoSt";
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.ReadOnly_User = false;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Size = new System.Drawing.Size(212, 22);
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.TabIndex = 0;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Caixa_Alta;
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Visualizar_User += new System.EventHandler(this.uscBuscaProdutoAdjudicacaoDevolucaoSt_Visualizar_User);
            this.uscBuscaProdutoAdjudicacaoDevolucaoSt.Limpar_User += new System.EventHandler(this.uscBuscaProdutoAdjudicacaoDevolucaoSt_Limpar_User);
            // 
            // frmProdutoBuscaAdjudicacao
            // 
            this.frmProdutoBuscaAdjudicacao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBuscaAdjudicacao.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmProdutoBuscaAdjudicacao.ClientSize = new System.Drawing.Size(831, 468);
            this.frmProdutoBuscaAdjudicacao.FrmModeloBusca = null;
            this.frmProdutoBuscaAdjudicacao.FrmOwner = null;
            this.frmProdutoBuscaAdjudicacao.HelpKeyword_User = null;
            this.frmProdutoBuscaAdjudicacao.KeyPreview = true;
            this.frmProdutoBuscaAdjudicacao.Location = new System.Drawing.Point(-1093, 110);
            this.frmProdutoBuscaAdjudicacao.MinimizeBox = false;
            this.frmProdutoBuscaAdjudicacao.MinimumSize = new System.Drawing.Size(819, 507);
            this.frmProdutoBuscaAdjudicacao.Name = "frmProdutoBuscaAdjudicacao";
            this.frmProdutoBuscaAdjudicacao.ShowIcon = false;
            this.frmProdutoBuscaAdjudicacao.ShowInTaskbar = false;
            this.frmProdutoBuscaAdjudicacao.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmProdutoBuscaAdjudicacao.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmProdutoBuscaAdjudicacao.Text = "Buscar produto para NF-e de Adjudicação";
            this.frmProdutoBuscaAdjudicacao.Visible = false;
            this.frmProdutoBuscaAdjudicacao.btnInAltClick_user += new System.EventHandler(this.frmProdutoBuscaAdjudicacao_btnInAltClick_user);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(6, 20);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(47, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Produto:";
            // 
            // gbxIcmsDevolucaoSt
            // 
            this.gbxIcmsDevolucaoSt.AutoState_User = true;
            this.gbxIcmsDevolucaoSt.Controls.Add(this.cmbOpcoesIcmsProprioDevolucaoSt);
            this.gbxIcmsDevolucaoSt.Controls.Add(this.cmbOpcoesIcmsStDevolucaoSt);
            this.gbxIcmsDevolucaoSt.Controls.Add(this.labelDefault2);
            this.gbxIcmsDevolucaoSt.Controls.Add(this.labelDefault5);
            this.gbxIcmsDevolucaoSt.EnabledAnteriorBusca = false;
            this.gbxIcmsDevolucaoSt.Location = new System.Drawing.Point(6, 15);
            this.gbxIcmsDevolucaoSt.Name = "gbxIcmsDevolucaoSt";
            this.gbxIcmsDevolucaoSt.Size = new System.Drawing.Size(216, 62);
            this.gbxIcmsDevolucaoSt.TabIndex = 0;
            this.gbxIcmsDevolucaoSt.TabStop = false;
            this.gbxIcmsDevolucaoSt.Text = "ICMS:";
            // 
            // cmbOpcoesIcmsProprioDevolucaoSt
            // 
            this.cmbOpcoesIcmsProprioDevolucaoSt.AutoState_User = true;
            this.cmbOpcoesIcmsProprioDevolucaoSt.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcoesIcmsProprioDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigFiscalItem, "OpcaoIcmsProprioDevolucaoSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbOpcoesIcmsProprioDevolucaoSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesIcmsProprioDevolucaoSt.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesIcmsProprioDevolucaoSt.EnabledAnteriorBusca = false;
            this.cmbOpcoesIcmsProprioDevolucaoSt.FormattingEnabled = true;
            this.cmbOpcoesIcmsProprioDevolucaoSt.Location = new System.Drawing.Point(55, 11);
            this.cmbOpcoesIcmsProprioDevolucaoSt.Name = "cmbOpcoesIcmsProprioDevolucaoSt";
            this.cmbOpcoesIcmsProprioDevolucaoSt.ReadOnly_User = false;
            this.cmbOpcoesIcmsProprioDevolucaoSt.Size = new System.Drawing.Size(155, 21);
            this.cmbOpcoesIcmsProprioDevolucaoSt.TabIndex = 0;
            // 
            // cmbOpcoesIcmsStDevolucaoSt
            // 
            this.cmbOpcoesIcmsStDevolucaoSt.AutoState_User = true;
            this.cmbOpcoesIcmsStDevolucaoSt.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOpcoesIcmsStDevolucaoSt.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigFiscalItem, "OpcaoIcmsStDevolucaoSt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbOpcoesIcmsStDevolucaoSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesIcmsStDevolucaoSt.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpcoesIcmsStDevolucaoSt.EnabledAnteriorBusca = false;
            this.cmbOpcoesIcmsStDevolucaoSt.FormattingEnabled = true;
            this.cmbOpcoesIcmsStDevolucaoSt.Location = new System.Drawing.Point(55, 36);
            this.cmbOpcoesIcmsStDevolucaoSt.Name = "cmbOpcoesIcmsStDevolucaoSt";
            this.cmbOpcoesIcmsStDevolucaoSt.ReadOnly_User = false;
            this.cmbOpcoesIcmsStDevolucaoSt.Size = new System.Drawing.Size(155, 21);
            this.cmbOpcoesIcmsStDevolucaoSt.TabIndex = 1;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(25, 39);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(24, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "ST:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(6, 14);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(43, 13);
            this.labelDefault5.TabIndex = 2;
            this.labelDefault5.Text = "Próprio:";
            // 
            // gbxIbsCbs
            // 
            this.gbxIbsCbs.AutoState_User = true;
            this.gbxIbsCbs.Controls.Add(this.lblClassTribIbsCbs);
            this.gbxIbsCbs.Controls.Add(this.txtClassTribIbsCbs);
            this.gbxIbsCbs.Controls.Add(this.gbxCbs);
            this.gbxIbsCbs.Controls.Add(this.gbxIbsUf);
            this.gbxIbsCbs.EnabledAnteriorBusca = false;
            this.gbxIbsCbs.Location = new System.Drawing.Point(3, 464);
            this.gbxIbsCbs.Name = "gbxIbsCbs";
            this.gbxIbsCbs.Size = new System.Drawing.Size(511, 119);
            this.gbxIbsCbs.TabIndex = 5;
            this.gbxIbsCbs.TabStop = false;
            this.gbxIbsCbs.Text = "IBS/CBS";
            // 
            // lblClassTribIbsCbs
            // 
            this.lblClassTribIbsCbs.AutoSize = true;
            this.lblClassTribIbsCbs.AutoState_User = true;
            this.lblClassTribIbsCbs.BackColor = System.Drawing.Color.Transparent;
            this.lblClassTribIbsCbs.EnabledAnteriorBusca = false;
            this.lblClassTribIbsCbs.Location = new System.Drawing.Point(10, 20);
            this.lblClassTribIbsCbs.Name = "lblClassTribIbsCbs";
            this.lblClassTribIbsCbs.Size = new System.Drawing.Size(58, 13);
            this.lblClassTribIbsCbs.TabIndex = 3;
            this.lblClassTribIbsCbs.Text = "Class. trib.:";
            // 
            // txtClassTribIbsCbs
            // 
            this.txtClassTribIbsCbs.AutoState_User = true;
            this.txtClassTribIbsCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtClassTribIbsCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "CodClassTribIbsCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtClassTribIbsCbs.EnabledAnteriorBusca = false;
            this.txtClassTribIbsCbs.FormatarDeAcordoComTipoValor_User = false;
            this.txtClassTribIbsCbs.Location = new System.Drawing.Point(74, 17);
            this.txtClassTribIbsCbs.MaxLength = 6;
            this.txtClassTribIbsCbs.Name = "txtClassTribIbsCbs";
            this.txtClassTribIbsCbs.Size = new System.Drawing.Size(100, 20);
            this.txtClassTribIbsCbs.TabIndex = 0;
            this.txtClassTribIbsCbs.Text = "0";
            this.txtClassTribIbsCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto_Simples;
            this.txtClassTribIbsCbs.ValorPadrao_User = "";
            // 
            // gbxCbs
            // 
            this.gbxCbs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCbs.AutoState_User = true;
            this.gbxCbs.Controls.Add(this.txtAliquotaCbsEfetiva);
            this.gbxCbs.Controls.Add(this.txtReducaoCbs);
            this.gbxCbs.Controls.Add(this.labelDefault9);
            this.gbxCbs.Controls.Add(this.labelDefault11);
            this.gbxCbs.Controls.Add(this.labelDefault10);
            this.gbxCbs.Controls.Add(this.txtAliquotaCbs);
            this.gbxCbs.EnabledAnteriorBusca = false;
            this.gbxCbs.Location = new System.Drawing.Point(258, 43);
            this.gbxCbs.Name = "gbxCbs";
            this.gbxCbs.Size = new System.Drawing.Size(247, 71);
            this.gbxCbs.TabIndex = 2;
            this.gbxCbs.TabStop = false;
            this.gbxCbs.Text = "CBS";
            // 
            // txtAliquotaCbsEfetiva
            // 
            this.txtAliquotaCbsEfetiva.AutoState_User = false;
            this.txtAliquotaCbsEfetiva.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaCbsEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercAliqEfetCbs", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtAliquotaCbsEfetiva.EnabledAnteriorBusca = false;
            this.txtAliquotaCbsEfetiva.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaCbsEfetiva.Location = new System.Drawing.Point(186, 15);
            this.txtAliquotaCbsEfetiva.Name = "txtAliquotaCbsEfetiva";
            this.txtAliquotaCbsEfetiva.ReadOnly = true;
            this.txtAliquotaCbsEfetiva.Size = new System.Drawing.Size(55, 20);
            this.txtAliquotaCbsEfetiva.TabIndex = 2;
            this.txtAliquotaCbsEfetiva.Text = "0";
            this.txtAliquotaCbsEfetiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCbsEfetiva.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaCbsEfetiva.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaCbsEfetiva.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaCbsEfetiva.ValorPadrao_User = "0";
            // 
            // txtReducaoCbs
            // 
            this.txtReducaoCbs.AutoState_User = true;
            this.txtReducaoCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercRedAliqCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoCbs.EnabledAnteriorBusca = false;
            this.txtReducaoCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoCbs.Location = new System.Drawing.Point(53, 15);
            this.txtReducaoCbs.Name = "txtReducaoCbs";
            this.txtReducaoCbs.Size = new System.Drawing.Size(55, 20);
            this.txtReducaoCbs.TabIndex = 0;
            this.txtReducaoCbs.Text = "0";
            this.txtReducaoCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtReducaoCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtReducaoCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReducaoCbs.ValorPadrao_User = "0";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(116, 18);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(68, 13);
            this.labelDefault9.TabIndex = 21;
            this.labelDefault9.Text = "Alíq. Efet. %:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(8, 18);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(44, 13);
            this.labelDefault11.TabIndex = 18;
            this.labelDefault11.Text = "Red. %:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(9, 44);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(43, 13);
            this.labelDefault10.TabIndex = 20;
            this.labelDefault10.Text = "Alíq. %:";
            // 
            // txtAliquotaCbs
            // 
            this.txtAliquotaCbs.AutoState_User = true;
            this.txtAliquotaCbs.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaCbs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercCbs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaCbs.EnabledAnteriorBusca = false;
            this.txtAliquotaCbs.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaCbs.Location = new System.Drawing.Point(53, 41);
            this.txtAliquotaCbs.Name = "txtAliquotaCbs";
            this.txtAliquotaCbs.Size = new System.Drawing.Size(55, 20);
            this.txtAliquotaCbs.TabIndex = 1;
            this.txtAliquotaCbs.Text = "0";
            this.txtAliquotaCbs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCbs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaCbs.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaCbs.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaCbs.ValorPadrao_User = "0";
            // 
            // gbxIbsUf
            // 
            this.gbxIbsUf.AutoState_User = true;
            this.gbxIbsUf.Controls.Add(this.txtAliquotaIbsUfEfetiva);
            this.gbxIbsUf.Controls.Add(this.labelDefault1);
            this.gbxIbsUf.Controls.Add(this.labelDefault6);
            this.gbxIbsUf.Controls.Add(this.txtAliquotaIbsUf);
            this.gbxIbsUf.Controls.Add(this.txtReducaoIbsUf);
            this.gbxIbsUf.Controls.Add(this.labelDefault7);
            this.gbxIbsUf.EnabledAnteriorBusca = false;
            this.gbxIbsUf.Location = new System.Drawing.Point(6, 43);
            this.gbxIbsUf.Name = "gbxIbsUf";
            this.gbxIbsUf.Size = new System.Drawing.Size(247, 71);
            this.gbxIbsUf.TabIndex = 1;
            this.gbxIbsUf.TabStop = false;
            this.gbxIbsUf.Text = "IBS UF";
            // 
            // txtAliquotaIbsUfEfetiva
            // 
            this.txtAliquotaIbsUfEfetiva.AutoState_User = false;
            this.txtAliquotaIbsUfEfetiva.BackColor = System.Drawing.SystemColors.Control;
            this.txtAliquotaIbsUfEfetiva.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercAliqEfetIbsUf", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.txtAliquotaIbsUfEfetiva.EnabledAnteriorBusca = false;
            this.txtAliquotaIbsUfEfetiva.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIbsUfEfetiva.Location = new System.Drawing.Point(184, 15);
            this.txtAliquotaIbsUfEfetiva.Name = "txtAliquotaIbsUfEfetiva";
            this.txtAliquotaIbsUfEfetiva.ReadOnly = true;
            this.txtAliquotaIbsUfEfetiva.Size = new System.Drawing.Size(55, 20);
            this.txtAliquotaIbsUfEfetiva.TabIndex = 2;
            this.txtAliquotaIbsUfEfetiva.Text = "0";
            this.txtAliquotaIbsUfEfetiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIbsUfEfetiva.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaIbsUfEfetiva.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaIbsUfEfetiva.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaIbsUfEfetiva.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(114, 18);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(68, 13);
            this.labelDefault1.TabIndex = 15;
            this.labelDefault1.Text = "Alíq. Efet. %:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(7, 44);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(43, 13);
            this.labelDefault6.TabIndex = 14;
            this.labelDefault6.Text = "Alíq. %:";
            // 
            // txtAliquotaIbsUf
            // 
            this.txtAliquotaIbsUf.AutoState_User = true;
            this.txtAliquotaIbsUf.BackColor = System.Drawing.SystemColors.Window;
            this.txtAliquotaIbsUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercIbsUf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtAliquotaIbsUf.EnabledAnteriorBusca = false;
            this.txtAliquotaIbsUf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtAliquotaIbsUf.Location = new System.Drawing.Point(51, 41);
            this.txtAliquotaIbsUf.Name = "txtAliquotaIbsUf";
            this.txtAliquotaIbsUf.Size = new System.Drawing.Size(55, 20);
            this.txtAliquotaIbsUf.TabIndex = 1;
            this.txtAliquotaIbsUf.Text = "0";
            this.txtAliquotaIbsUf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIbsUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtAliquotaIbsUf.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtAliquotaIbsUf.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaIbsUf.ValorPadrao_User = "0";
            // 
            // txtReducaoIbsUf
            // 
            this.txtReducaoIbsUf.AutoState_User = true;
            this.txtReducaoIbsUf.BackColor = System.Drawing.SystemColors.Window;
            this.txtReducaoIbsUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigFiscalItem, "PercRedAliqIbsUf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtReducaoIbsUf.EnabledAnteriorBusca = false;
            this.txtReducaoIbsUf.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtReducaoIbsUf.Location = new System.Drawing.Point(51, 15);
            this.txtReducaoIbsUf.Name = "txtReducaoIbsUf";
            this.txtReducaoIbsUf.Size = new System.Drawing.Size(55, 20);
            this.txtReducaoIbsUf.TabIndex = 0;
            this.txtReducaoIbsUf.Text = "0";
            this.txtReducaoIbsUf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReducaoIbsUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Percentual;
            this.txtReducaoIbsUf.ValorMaximo = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtReducaoIbsUf.ValorMinimo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReducaoIbsUf.ValorPadrao_User = "0";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(6, 18);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(44, 13);
            this.labelDefault7.TabIndex = 12;
            this.labelDefault7.Text = "Red. %:";
            // 
            // dtgConfiguracoesFiscais
            // 
            this.dtgConfiguracoesFiscais.AllowUserToAddRows = false;
            this.dtgConfiguracoesFiscais.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgConfiguracoesFiscais.AllowUserToDeleteRows = false;
            this.dtgConfiguracoesFiscais.AllowUserToResizeRows = false;
            this.dtgConfiguracoesFiscais.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgConfiguracoesFiscais.AutoGenerateColumns = false;
            this.dtgConfiguracoesFiscais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgConfiguracoesFiscais.AutoState_User = true;
            this.dtgConfiguracoesFiscais.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgConfiguracoesFiscais.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgConfiguracoesFiscais.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgConfiguracoesFiscais.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgConfiguracoesFiscais.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgConfiguracoesFiscais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgConfiguracoesFiscais.ColumnHeadersVisible = false;
            this.dtgConfiguracoesFiscais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn});
            this.dtgConfiguracoesFiscais.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgConfiguracoesFiscais.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgConfiguracoesFiscais.DataSource = this.bdsConfigFiscalItem;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgConfiguracoesFiscais.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgConfiguracoesFiscais.EnabledAnteriorBusca = false;
            this.dtgConfiguracoesFiscais.Location = new System.Drawing.Point(6, 6);
            this.dtgConfiguracoesFiscais.Name = "dtgConfiguracoesFiscais";
            this.dtgConfiguracoesFiscais.ReadOnly = true;
            this.dtgConfiguracoesFiscais.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgConfiguracoesFiscais.RowHeadersVisible = false;
            this.dtgConfiguracoesFiscais.RowHeadersWidth = 25;
            this.dtgConfiguracoesFiscais.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgConfiguracoesFiscais.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgConfiguracoesFiscais.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgConfiguracoesFiscais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgConfiguracoesFiscais.Size = new System.Drawing.Size(174, 455);
            this.dtgConfiguracoesFiscais.StandardTab = true;
            this.dtgConfiguracoesFiscais.TabIndex = 0;
            // 
            // tipoConfigFiscalDisplayDataGridViewTextBoxColumn
            // 
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn.DataPropertyName = "TipoConfigFiscalDisplay";
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn.HeaderText = "TipoConfigFiscalDisplay";
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn.Name = "tipoConfigFiscalDisplayDataGridViewTextBoxColumn";
            this.tipoConfigFiscalDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // pnlConfiguracoesFiscais
            // 
            this.pnlConfiguracoesFiscais.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConfiguracoesFiscais.AutoScroll = true;
            this.pnlConfiguracoesFiscais.AutoState_User = true;
            this.pnlConfiguracoesFiscais.BackColor = System.Drawing.Color.Transparent;
            this.pnlConfiguracoesFiscais.EnabledAnteriorBusca = false;
            this.pnlConfiguracoesFiscais.Location = new System.Drawing.Point(186, 1);
            this.pnlConfiguracoesFiscais.Name = "pnlConfiguracoesFiscais";
            this.pnlConfiguracoesFiscais.Size = new System.Drawing.Size(520, 460);
            this.pnlConfiguracoesFiscais.TabIndex = 1;
            // 
            // tbpCfop
            // 
            this.tbpCfop.AutoState_User = true;
            this.tbpCfop.BackColor = System.Drawing.Color.Transparent;
            this.tbpCfop.Controls.Add(this.gbxCfop);
            this.tbpCfop.EnabledAnteriorBusca = false;
            this.tbpCfop.Location = new System.Drawing.Point(4, 22);
            this.tbpCfop.Name = "tbpCfop";
            this.tbpCfop.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCfop.Size = new System.Drawing.Size(709, 429);
            this.tbpCfop.TabIndex = 4;
            this.tbpCfop.Text = "CFOP";
            this.tbpCfop.UseVisualStyleBackColor = true;
            // 
            // gbxCfop
            // 
            this.gbxCfop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCfop.AutoState_User = true;
            this.gbxCfop.Controls.Add(this.uscCFOP);
            this.gbxCfop.Controls.Add(this.dtgCFOP);
            this.gbxCfop.EnabledAnteriorBusca = false;
            this.gbxCfop.Location = new System.Drawing.Point(6, 6);
            this.gbxCfop.Name = "gbxCfop";
            this.gbxCfop.Size = new System.Drawing.Size(699, 419);
            this.gbxCfop.TabIndex = 0;
            this.gbxCfop.TabStop = false;
            this.gbxCfop.Text = "CFOP padrão:";
            // 
            // uscCFOP
            // 
            this.uscCFOP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCFOP.AutoState_User = true;
            this.uscCFOP.BackColor = System.Drawing.Color.Transparent;
            this.uscCFOP.EnabledAnteriorBusca = false;
            this.uscCFOP.Location = new System.Drawing.Point(609, 389);
            this.uscCFOP.Name = "uscCFOP";
            this.uscCFOP.Owner_User = this.dtgCFOP;
            this.uscCFOP.Size = new System.Drawing.Size(86, 24);
            this.uscCFOP.TabIndex = 1;
            this.uscCFOP.TabStop = false;
            // 
            // dtgCFOP
            // 
            this.dtgCFOP.AllowUserToAddRows = false;
            this.dtgCFOP.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCFOP.AllowUserToResizeRows = false;
            this.dtgCFOP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCFOP.AutoGenerateColumns = false;
            this.dtgCFOP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dtgCFOP.AutoState_User = true;
            this.dtgCFOP.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgCFOP.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCFOP.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgCFOP.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCFOP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgCFOP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCFOP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault3,
            this.dataGridViewTextBoxColumnDefault2,
            this.dataGridViewTextBoxColumnDefault4});
            this.dtgCFOP.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgCFOP.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCFOP.DataSource = this.bdsConfigCFOP;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCFOP.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgCFOP.EnabledAnteriorBusca = false;
            this.dtgCFOP.Location = new System.Drawing.Point(6, 16);
            this.dtgCFOP.Name = "dtgCFOP";
            this.dtgCFOP.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCFOP.RowHeadersVisible = false;
            this.dtgCFOP.RowHeadersWidth = 25;
            this.dtgCFOP.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgCFOP.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCFOP.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCFOP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCFOP.Size = new System.Drawing.Size(687, 371);
            this.dtgCFOP.StandardTab = true;
            this.dtgCFOP.TabIndex = 0;
            this.dtgCFOP.AddNewItem_User += new System.EventHandler(this.dtgCFOP_AddNewItem_User);
            this.dtgCFOP.UpdateItem_User += new System.EventHandler(this.dtgCFOP_UpdateItem_User);
            this.dtgCFOP.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCFOP_RowRemoving_User);
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "TipoDisplay";
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Tipo";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Width = 53;
            // 
            // dataGridViewTextBoxColumnDefault3
            // 
            this.dataGridViewTextBoxColumnDefault3.DataPropertyName = "TipoOperacaoDisplay";
            this.dataGridViewTextBoxColumnDefault3.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault3.HeaderText = "Operação";
            this.dataGridViewTextBoxColumnDefault3.Name = "dataGridViewTextBoxColumnDefault3";
            this.dataGridViewTextBoxColumnDefault3.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault3.Width = 79;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "CfopDisplay";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "CFOP";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Width = 60;
            // 
            // dataGridViewTextBoxColumnDefault4
            // 
            this.dataGridViewTextBoxColumnDefault4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnDefault4.DataPropertyName = "DescricaoCfop";
            this.dataGridViewTextBoxColumnDefault4.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault4.HeaderText = "Descrição";
            this.dataGridViewTextBoxColumnDefault4.Name = "dataGridViewTextBoxColumnDefault4";
            this.dataGridViewTextBoxColumnDefault4.ReadOnly = true;
            // 
            // bdsConfigCFOP
            // 
            this.bdsConfigCFOP.DataMember = "ConfiguracoesCFOP";
            this.bdsConfigCFOP.DataSource = this.bdsConfigFiscal;
            this.bdsConfigCFOP.SupportsSorting_User = true;
            // 
            // ttpDetalhes
            // 
            this.ttpDetalhes.AutoPopDelay = 5000;
            this.ttpDetalhes.InitialDelay = 500;
            this.ttpDetalhes.ReshowDelay = 100;
            // 
            // FrmConfigFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 527);
            this.Controls.Add(this.tbcConfigFiscal);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "ConfigFiscal.html";
            this.MinimumSize = new System.Drawing.Size(742, 566);
            this.Name = "FrmConfigFiscal";
            this.Text = "Configurações Fiscais";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcConfigFiscal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribIcms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFiscal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigFiscalItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribPis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSitTribCofins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMSST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModalidadesBCICMS)).EndInit();
            this.tbcConfigFiscal.ResumeLayout(false);
            this.tbpTransferencia.ResumeLayout(false);
            this.tblConfiguracoesFiscais.ResumeLayout(false);
            this.pnlIcms.ResumeLayout(false);
            this.pnlIcms.PerformLayout();
            this.tblDescricaoIcms.ResumeLayout(false);
            this.tblDescricaoIcms.PerformLayout();
            this.pnlChkIcms.ResumeLayout(false);
            this.pnlChkIcms.PerformLayout();
            this.pnlDetalhesIcms.ResumeLayout(false);
            this.gbxIcms.ResumeLayout(false);
            this.tblIcms.ResumeLayout(false);
            this.pnlSitTribIcms.ResumeLayout(false);
            this.pnlSitTribIcms.PerformLayout();
            this.pnlDemaisInformacoesIcms.ResumeLayout(false);
            this.gbxIcmsNormal.ResumeLayout(false);
            this.gbxIcmsNormal.PerformLayout();
            this.gbxIcmsStRetidoAnteriormente.ResumeLayout(false);
            this.gbxIcmsStRetidoAnteriormente.PerformLayout();
            this.gbxIcmsSt.ResumeLayout(false);
            this.gbxIcmsSt.PerformLayout();
            this.gbxSimplesNacional.ResumeLayout(false);
            this.gbxSimplesNacional.PerformLayout();
            this.gbxPis.ResumeLayout(false);
            this.gbxPis.PerformLayout();
            this.gbxCofins.ResumeLayout(false);
            this.gbxCofins.PerformLayout();
            this.pnlDevolucaoSt.ResumeLayout(false);
            this.gbxDevolucaoSt.ResumeLayout(false);
            this.gbxDevolucaoSt.PerformLayout();
            this.gbxInfCplDevolucaoSt.ResumeLayout(false);
            this.gbxInfCplDevolucaoSt.PerformLayout();
            this.gbxGerarNFeRessarcimentoDevolucaoSt.ResumeLayout(false);
            this.gbxGerarNFeRessarcimentoDevolucaoSt.PerformLayout();
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.ResumeLayout(false);
            this.gbxGerarNFeAdjudicacaoDevolucaoSt.PerformLayout();
            this.gbxIcmsDevolucaoSt.ResumeLayout(false);
            this.gbxIcmsDevolucaoSt.PerformLayout();
            this.gbxIbsCbs.ResumeLayout(false);
            this.gbxIbsCbs.PerformLayout();
            this.gbxCbs.ResumeLayout(false);
            this.gbxCbs.PerformLayout();
            this.gbxIbsUf.ResumeLayout(false);
            this.gbxIbsUf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgConfiguracoesFiscais)).EndInit();
            this.tbpCfop.ResumeLayout(false);
            this.gbxCfop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCFOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCFOP)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
