namespace JalneRo.Cadastros.Cliente
{
    public partial class FrmCliente
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(components);
            gbxIdentificacao = new FenvoVex.Componentes.GroupBoxDefault();
            chkAssinado = new FenvoVex.Componentes.CheckBoxDefault();
            chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            txtNome = new FenvoVex.Componentes.TextBoxDefault();
            txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            txtApelido = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            bdsFones = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmProfissaoBusca = new JalneRo.Cadastros.Profissao.FrmProfissaoBusca();
            frmRamoAtividadeBusca = new JalneRo.Cadastros.RamoAtividade.FrmRamoAtividadeBusca();
            btnFicha = new FenvoVex.Componentes.ButtonDefault();
            ttpCliente = new FenvoVex.Componentes.ToolTipDefault(components);
            gbxObs = new FenvoVex.Componentes.GroupBoxDefault();
            txtObs = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            labelDefault44 = new FenvoVex.Componentes.LabelDefault();
            chkTemDataNasc = new FenvoVex.Componentes.CheckBoxDefault();
            labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            txtLimiteCredito = new FenvoVex.Componentes.TextBoxDefault();
            txtCreditoUtilizado = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            btnCadConsultaCadastroCPFSefaz = new FenvoVex.Componentes.ButtonDefault();
            btnCadConsultaCadastroCNPJSefaz = new FenvoVex.Componentes.ButtonDefault();
            lblPontosFidelidade = new FenvoVex.Componentes.LabelDefault();
            labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            chkExibirValorComJuros = new FenvoVex.Componentes.CheckBoxDefault();
            dtgFinanceiro = new FenvoVex.Componentes.DataGridViewChange();
            valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ValorComMultaEJuros = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            vencimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            emissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            descricaoDestinoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            fonteDescDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            documentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            cmsFinanceiro = new FenvoVex.Componentes.ContextMenuStripDefault();
            tsmFinanceiroAtualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmDetalhado = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            toolStripSeparator1 = new FenvoVex.Componentes.ToolStripSeparatorDefault();
            tsmGerarCarne = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmGerenciamentoCarne = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmExtratoFinanceiro = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmExtSimples = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmExtCompleto = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmImprimir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            bdsClienteFinanceiro = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmClienteBusca = new FrmClienteBusca();
            frmCartaoFidelidadeBusca = new JalneRo.Cadastros.CartaoFidelidade.FrmCartaoFidelidadeBusca();
            bdsTabelaPreco = new FenvoVex.Componentes.BindingSourceDefault(components);
            frmCidadeBuscaEndereco = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            cmsParticipante = new FenvoVex.Componentes.ContextMenuStripDefault();
            tsmParticipanteView = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            bdsReceita = new FenvoVex.Componentes.BindingSourceDefault(components);
            cmsOpcAnexo = new FenvoVex.Componentes.ContextMenuStripDefault();
            tsmAbrir = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            tsmSalvarComo = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            bdsAnexos = new FenvoVex.Componentes.BindingSourceDefault(components);
            dataGridViewChange1 = new FenvoVex.Componentes.DataGridViewChange();
            dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataGridViewTextBoxColumnDefault3 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataGridViewTextBoxColumnDefault4 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataGridViewTextBoxColumnDefault5 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataGridViewTextBoxColumnDefault6 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ttpCodigoCliente = new FenvoVex.Componentes.ToolTipDefault(components);
            tbpAnexos = new FenvoVex.Componentes.TabPageDefault();
            gbxAnexos = new FenvoVex.Componentes.GroupBoxDefault();
            lstAnexos = new FenvoVex.Componentes.ListBoxDefault();
            tbpReceitas = new FenvoVex.Componentes.TabPageDefault();
            userControlInAltDel1 = new FenvoVex.Componentes.UserControlInAltDel();
            lstReceitas = new FenvoVex.Componentes.ListBoxDefault();
            pnlReceitas = new FenvoVex.Componentes.PanelDefault();
            labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            dtpReceitaData = new FenvoVex.Componentes.DateTimePickerDefault();
            labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            txtMedico = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            txtReceitaObs = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault32 = new FenvoVex.Componentes.LabelDefault();
            labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            dupnPertoOEAd = new FenvoVex.Componentes.DomainUpDownNumerico();
            labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            dupnLongeOEAd = new FenvoVex.Componentes.DomainUpDownNumerico();
            labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            dupnPertoODAd = new FenvoVex.Componentes.DomainUpDownNumerico();
            labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            dupnLongeODAd = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeODEsf = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoOEAlt = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeODCil = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeOEAlt = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoODEsf = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoODAlt = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeOEEsf = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeODAlt = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoODCil = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoOEDNP = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeOECil = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoODDNP = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoOEEsf = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeOEDNP = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeODEixo = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoOEEixo = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoOECil = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeODDNP = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnLongeOEEixo = new FenvoVex.Componentes.DomainUpDownNumerico();
            dupnPertoODEixo = new FenvoVex.Componentes.DomainUpDownNumerico();
            tbpObs = new FenvoVex.Componentes.TabPageDefault();
            tbpParticipantes = new FenvoVex.Componentes.TabPageDefault();
            groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            dtgParticipantes = new FenvoVex.Componentes.DataGridViewChange();
            nomeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            cargoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            dataNascimentoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ColunaAutorizado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            bdsParticipantes = new FenvoVex.Componentes.BindingSourceDefault(components);
            tbpFinanceiro = new FenvoVex.Componentes.TabPageDefault();
            tbpEnderecos = new FenvoVex.Componentes.TabPageDefault();
            uscEnderecos = new FenvoVex.Componentes.Controles.Endereco.UserControlEndereco();
            tbpContato = new FenvoVex.Componentes.TabPageDefault();
            groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            txtSite = new FenvoVex.Componentes.TextBoxDefault();
            txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            lstFones = new FenvoVex.Componentes.ListBoxFone();
            labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            gbxEndereco = new FenvoVex.Componentes.GroupBoxDefault();
            uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            txtPontoReferencia = new FenvoVex.Componentes.TextBoxDefault();
            txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            uscBuscaCidade = new FenvoVex.Componentes.UserControlBusca();
            labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            gbxPlanoFidelidade = new FenvoVex.Componentes.GroupBoxDefault();
            lnkHistoricoPontos = new FenvoVex.Componentes.LinkLabelDefault();
            btnAlterarPontos = new FenvoVex.Componentes.ButtonDefault();
            txtPontosFidelidade = new FenvoVex.Componentes.TextBoxDefault();
            usbPlanoFidelidade = new FenvoVex.Componentes.UserControlBusca();
            frmPlanoFidelidadeBusca = new JalneRo.Cadastros.PlanoFidelidade.FrmPlanoFidelidadeBusca();
            rdbPessoaJuridica = new FenvoVex.Componentes.RadioButtonDefault();
            gbxVerificacao = new FenvoVex.Componentes.GroupBoxDefault();
            lnkHistoricoVerificacao = new FenvoVex.Componentes.LinkLabelDefault();
            groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            btnNovaVerificacao = new FenvoVex.Componentes.ButtonDefault();
            labelDefault45 = new FenvoVex.Componentes.LabelDefault();
            labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            txtObservacaoVerificacao = new FenvoVex.Componentes.TextBoxDefault();
            chkPossuiRestricao = new FenvoVex.Componentes.CheckBoxDefault();
            dtpDataHora = new FenvoVex.Componentes.DateTimePickerDefault();
            rdbPessoaFisica = new FenvoVex.Componentes.RadioButtonDefault();
            groupBoxDefault8 = new FenvoVex.Componentes.GroupBoxDefault();
            usbCartaoFidelidade = new FenvoVex.Componentes.UserControlBusca();
            gbxTabeloPreco = new FenvoVex.Componentes.GroupBoxDefault();
            cmbTabelaPreco = new FenvoVex.Componentes.ComboBoxDefault();
            groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            txtDesconto = new FenvoVex.Componentes.TextBoxDefault();
            chkTemDataInicioAtividades = new FenvoVex.Componentes.CheckBoxDefault();
            gbxDataInicioAtividades = new FenvoVex.Componentes.GroupBoxDefault();
            dtpInicioAtividade = new FenvoVex.Componentes.DateTimePickerDefault();
            gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            pnlPessoaJuridica = new FenvoVex.Componentes.PanelDefault();
            cmbTipoContribuinte = new FenvoVex.Componentes.ComboBoxDefault();
            txtSuframa = new FenvoVex.Componentes.TextBoxDefault();
            uscBuscaRamoAtividade = new FenvoVex.Componentes.UserControlBusca();
            txtInscricaoEstadual = new FenvoVex.Componentes.TextBoxDefault();
            txtRazaoSocial = new FenvoVex.Componentes.TextBoxDefault();
            mskCNPJ = new FenvoVex.Componentes.MaskedTextBoxDefault();
            labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            txtInscricaoMunicipal = new FenvoVex.Componentes.TextBoxDefault();
            pnlPessoaFisica = new FenvoVex.Componentes.PanelDefault();
            txtInscricaoMunicipalPF = new FenvoVex.Componentes.TextBoxDefault();
            cmbTipoContribuintePF = new FenvoVex.Componentes.ComboBoxDefault();
            txtInscricaoEstadualPF = new FenvoVex.Componentes.TextBoxDefault();
            txtNomeConjuge = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            uscBuscaProfissao = new FenvoVex.Componentes.UserControlBusca();
            labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            txtNomeMae = new FenvoVex.Componentes.TextBoxDefault();
            txtNomePai = new FenvoVex.Componentes.TextBoxDefault();
            labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            dtpDataNascimento = new FenvoVex.Componentes.DateTimePickerDefault();
            txtRG = new FenvoVex.Componentes.TextBoxDefault();
            mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
            labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            tbcCliente = new FenvoVex.Componentes.TabControlDefault();
            btnCadastrarImpressaoDigital = new FenvoVex.Componentes.ButtonDefault();
            pnlOpcoesCliente = new FenvoVex.Componentes.PanelDefault();
            toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(components);
            ((System.ComponentModel.ISupportInitialize)(errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsCliente)).BeginInit();
            gbxIdentificacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsFones)).BeginInit();
            gbxObs.SuspendLayout();
            groupBoxDefault3.SuspendLayout();
            groupBoxDefault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtgFinanceiro)).BeginInit();
            cmsFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsClienteFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsTabelaPreco)).BeginInit();
            cmsParticipante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsReceita)).BeginInit();
            cmsOpcAnexo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(bdsAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataGridViewChange1)).BeginInit();
            tbpAnexos.SuspendLayout();
            gbxAnexos.SuspendLayout();
            tbpReceitas.SuspendLayout();
            pnlReceitas.SuspendLayout();
            tbpObs.SuspendLayout();
            tbpParticipantes.SuspendLayout();
            groupBoxDefault5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtgParticipantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bdsParticipantes)).BeginInit();
            tbpFinanceiro.SuspendLayout();
            tbpEnderecos.SuspendLayout();
            tbpContato.SuspendLayout();
            groupBoxDefault7.SuspendLayout();
            groupBoxDefault1.SuspendLayout();
            gbxEndereco.SuspendLayout();
            tbpGeral.SuspendLayout();
            gbxPlanoFidelidade.SuspendLayout();
            gbxVerificacao.SuspendLayout();
            groupBoxDefault8.SuspendLayout();
            gbxTabeloPreco.SuspendLayout();
            groupBoxDefault2.SuspendLayout();
            gbxDataInicioAtividades.SuspendLayout();
            gbxGeral.SuspendLayout();
            pnlPessoaJuridica.SuspendLayout();
            pnlPessoaFisica.SuspendLayout();
            tbcCliente.SuspendLayout();
            pnlOpcoesCliente.SuspendLayout();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 430);
            pnlDefault.Size = new System.Drawing.Size(602, 30);
            // 
            // bdsCliente
            // 
            bdsCliente.DataSource = typeof(ClsClienteFull);
            bdsCliente.SupportsSorting_User = true;
            bdsCliente.DataSourceChanged += bdsCliente_DataSourceChanged;
            // 
            // gbxIdentificacao
            // 
            gbxIdentificacao.Anchor = System.Windows.Forms.AnchorStyles.Top |
                                      System.Windows.Forms.AnchorStyles.Left |
                                      System.Windows.Forms.AnchorStyles.Right;
            gbxIdentificacao.AutoState_User = true;
            gbxIdentificacao.BackColor = System.Drawing.Color.Transparent;
            gbxIdentificacao.Controls.Add(chkAssinado);
            gbxIdentificacao.Controls.Add(chkInativo);
            gbxIdentificacao.Controls.Add(txtNome);
            gbxIdentificacao.Controls.Add(txtCodigo);
            gbxIdentificacao.Controls.Add(txtApelido);
            gbxIdentificacao.Controls.Add(labelDefault2);
            gbxIdentificacao.Controls.Add(labelDefault1);
            gbxIdentificacao.Controls.Add(labelDefault11);
            gbxIdentificacao.EnabledAnteriorBusca = false;
            gbxIdentificacao.Location = new System.Drawing.Point(4, 3);
            gbxIdentificacao.Name = "gbxIdentificacao";
            gbxIdentificacao.Size = new System.Drawing.Size(594, 67);
            gbxIdentificacao.TabIndex = 0;
            gbxIdentificacao.TabStop = false;
            // 
            // chkAssinado
            // 
            chkAssinado.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            chkAssinado.AutoSize = true;
            chkAssinado.AutoState_User = true;
            chkAssinado.BackColor = System.Drawing.Color.Transparent;
            chkAssinado.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsCliente, "Assinado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkAssinado.EnabledAnteriorBusca = false;
            chkAssinado.Location = new System.Drawing.Point(551, 42);
            chkAssinado.Name = "chkAssinado";
            chkAssinado.Size = new System.Drawing.Size(33, 17);
            chkAssinado.TabIndex = 5;
            chkAssinado.Text = "A";
            ttpCliente.SetToolTip(chkAssinado, "Assinado");
            chkAssinado.UseVisualStyleBackColor = true;
            // 
            // chkInativo
            // 
            chkInativo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkInativo.AutoSize = true;
            chkInativo.AutoState_User = true;
            chkInativo.BackColor = System.Drawing.Color.Transparent;
            chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsCliente, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkInativo.EnabledAnteriorBusca = false;
            chkInativo.Location = new System.Drawing.Point(487, 42);
            chkInativo.Name = "chkInativo";
            chkInativo.Size = new System.Drawing.Size(58, 17);
            chkInativo.TabIndex = 4;
            chkInativo.Text = "Inativo";
            chkInativo.UseVisualStyleBackColor = true;
            // 
            // txtNome
            // 
            txtNome.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
                             System.Windows.Forms.AnchorStyles.Right;
            txtNome.AutoState_User = true;
            txtNome.BackColor = System.Drawing.SystemColors.Control;
            txtNome.CampoObrigatorio = true;
            txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtNome.EnabledAnteriorBusca = false;
            txtNome.Location = new System.Drawing.Point(185, 14);
            txtNome.Name = "txtNome";
            txtNome.ReadOnly = true;
            txtNome.Size = new System.Drawing.Size(393, 20);
            txtNome.TabIndex = 2;
            txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtNome.ValorPadrao_User = "0";
            // 
            // txtCodigo
            // 
            txtCodigo.AutoState_User = true;
            txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCliente, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtCodigo.EnabledAnteriorBusca = false;
            txtCodigo.Location = new System.Drawing.Point(59, 14);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(77, 20);
            txtCodigo.TabIndex = 0;
            txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtCodigo.ValorPadrao_User = "0";
            // 
            // txtApelido
            // 
            txtApelido.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left |
                                System.Windows.Forms.AnchorStyles.Right;
            txtApelido.AutoState_User = true;
            txtApelido.BackColor = System.Drawing.SystemColors.Control;
            txtApelido.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCliente, "Apelido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtApelido.EnabledAnteriorBusca = false;
            txtApelido.Location = new System.Drawing.Point(59, 40);
            txtApelido.Name = "txtApelido";
            txtApelido.ReadOnly = true;
            txtApelido.Size = new System.Drawing.Size(422, 20);
            txtApelido.TabIndex = 3;
            txtApelido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtApelido.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(142, 17);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(38, 13);
            labelDefault2.TabIndex = 1;
            labelDefault2.Text = "Nome:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(10, 17);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(43, 13);
            labelDefault1.TabIndex = 0;
            labelDefault1.Text = "Código:";
            // 
            // labelDefault11
            // 
            labelDefault11.AutoSize = true;
            labelDefault11.AutoState_User = true;
            labelDefault11.BackColor = System.Drawing.Color.Transparent;
            labelDefault11.EnabledAnteriorBusca = false;
            labelDefault11.Location = new System.Drawing.Point(8, 43);
            labelDefault11.Name = "labelDefault11";
            labelDefault11.Size = new System.Drawing.Size(45, 13);
            labelDefault11.TabIndex = 0;
            labelDefault11.Text = "Apelido:";
            // 
            // frmCidadeBusca
            // 
            frmCidadeBusca.AbreFiltrado_User = true;
            frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmCidadeBusca.ClientSize = new System.Drawing.Size(456, 305);
            frmCidadeBusca.FrmModeloBusca = null;
            frmCidadeBusca.FrmOwner = null;
            frmCidadeBusca.HelpKeyword_User = null;
            frmCidadeBusca.KeyPreview = true;
            frmCidadeBusca.Location = new System.Drawing.Point(488, 299);
            frmCidadeBusca.MinimizeBox = false;
            frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            frmCidadeBusca.Name = "frmCidadeBusca";
            frmCidadeBusca.ShowIcon = false;
            frmCidadeBusca.ShowInTaskbar = false;
            frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmCidadeBusca.Text = "Buscar Cidade";
            frmCidadeBusca.Visible = false;
            frmCidadeBusca.btnInAltClick_user += frmCidadeBusca_btnInAltClick_user;
            // 
            // bdsFones
            // 
            bdsFones.DataMember = "Fones";
            bdsFones.DataSource = bdsCliente;
            bdsFones.SupportsSorting_User = true;
            // 
            // frmProfissaoBusca
            // 
            frmProfissaoBusca.AbreFiltrado_User = true;
            frmProfissaoBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmProfissaoBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmProfissaoBusca.ClientSize = new System.Drawing.Size(448, 296);
            frmProfissaoBusca.FrmModeloBusca = null;
            frmProfissaoBusca.FrmOwner = null;
            frmProfissaoBusca.HelpKeyword_User = null;
            frmProfissaoBusca.KeyPreview = true;
            frmProfissaoBusca.Location = new System.Drawing.Point(488, 299);
            frmProfissaoBusca.MinimizeBox = false;
            frmProfissaoBusca.MinimumSize = new System.Drawing.Size(155, 38);
            frmProfissaoBusca.Name = "frmProfissaoBusca";
            frmProfissaoBusca.ShowIcon = false;
            frmProfissaoBusca.ShowInTaskbar = false;
            frmProfissaoBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmProfissaoBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmProfissaoBusca.Text = "Buscar Profissão";
            frmProfissaoBusca.Visible = false;
            frmProfissaoBusca.btnInAltClick_user += frmProfissaoBusca_btnInAltClick_user;
            // 
            // frmRamoAtividadeBusca
            // 
            frmRamoAtividadeBusca.AbreFiltrado_User = true;
            frmRamoAtividadeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            frmRamoAtividadeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            frmRamoAtividadeBusca.ClientSize = new System.Drawing.Size(456, 305);
            frmRamoAtividadeBusca.FrmModeloBusca = null;
            frmRamoAtividadeBusca.FrmOwner = null;
            frmRamoAtividadeBusca.HelpKeyword_User = null;
            frmRamoAtividadeBusca.KeyPreview = true;
            frmRamoAtividadeBusca.Location = new System.Drawing.Point(488, 299);
            frmRamoAtividadeBusca.MinimizeBox = false;
            frmRamoAtividadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            frmRamoAtividadeBusca.Name = "frmRamoAtividadeBusca";
            frmRamoAtividadeBusca.ShowIcon = false;
            frmRamoAtividadeBusca.ShowInTaskbar = false;
            frmRamoAtividadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            frmRamoAtividadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            frmRamoAtividadeBusca.Text = "Buscar Ramo de Atividade";
            frmRamoAtividadeBusca.Visible = false;
            frmRamoAtividadeBusca.btnInAltClick_user += frmRamoAtividadeBusca_btnInAltClick_user;
            // 
            // btnFicha
            // 
            btnFicha.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnFicha.AutoState_User = false;
            btnFicha.EnabledAnteriorBusca = false;
            btnFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFicha.Location = new System.Drawing.Point(3, 2);
            btnFicha.Name = "btnFicha";
            btnFicha.Size = new System.Drawing.Size(94, 25);
            btnFicha.TabIndex = 1;
            btnFicha.TabStop = false;
            btnFicha.Text = "Imprimir ficha...";
            btnFicha.UseVisualStyleBackColor = true;
            btnFicha.Click += btnFicha_Click;
            // 
            // gbxObs
            // 
            gbxObs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
                            System.Windows.Forms.AnchorStyles.Right;
            gbxObs.AutoState_User = true;
            gbxObs.BackColor = System.Drawing.Color.Transparent;
            gbxObs.Controls.Add(txtObs);
            gbxObs.EnabledAnteriorBusca = false;
            gbxObs.Location = new System.Drawing.Point(6, 6);
            gbxObs.Name = "gbxObs";
            gbxObs.Size = new System.Drawing.Size(576, 312);
            gbxObs.TabIndex = 0;
            gbxObs.TabStop = false;
            ttpCliente.SetToolTip(gbxObs, "Observação");
            // 
            // txtObs
            // 
            txtObs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left |
                            System.Windows.Forms.AnchorStyles.Right;
            txtObs.AutoState_User = true;
            txtObs.BackColor = System.Drawing.SystemColors.Control;
            txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCliente, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            txtObs.EnabledAnteriorBusca = false;
            txtObs.Location = new System.Drawing.Point(9, 15);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.ReadOnly = true;
            txtObs.Size = new System.Drawing.Size(559, 288);
            txtObs.TabIndex = 0;
            txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            txtObs.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new System.Drawing.Point(6, 55);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(46, 13);
            labelDefault4.TabIndex = 2;
            labelDefault4.Text = "Lograd.:";
            ttpCliente.SetToolTip(labelDefault4, "Logradouro");
            // 
            // labelDefault6
            // 
            labelDefault6.AutoSize = true;
            labelDefault6.AutoState_User = true;
            labelDefault6.BackColor = System.Drawing.Color.Transparent;
            labelDefault6.EnabledAnteriorBusca = false;
            labelDefault6.Location = new System.Drawing.Point(155, 83);
            labelDefault6.Name = "labelDefault6";
            labelDefault6.Size = new System.Drawing.Size(40, 13);
            labelDefault6.TabIndex = 6;
            labelDefault6.Text = "Comp.:";
            ttpCliente.SetToolTip(labelDefault6, "Complemento");
            // 
            // labelDefault24
            // 
            labelDefault24.AutoSize = true;
            labelDefault24.AutoState_User = true;
            labelDefault24.BackColor = System.Drawing.Color.Transparent;
            labelDefault24.EnabledAnteriorBusca = false;
            labelDefault24.Location = new System.Drawing.Point(231, 33);
            labelDefault24.Name = "labelDefault24";
            labelDefault24.Size = new System.Drawing.Size(54, 13);
            labelDefault24.TabIndex = 2;
            labelDefault24.Text = "Insc. Est.:";
            ttpCliente.SetToolTip(labelDefault24, "Inscrição Estadual (IE)");
            // 
            // labelDefault23
            // 
            labelDefault23.AutoSize = true;
            labelDefault23.AutoState_User = true;
            labelDefault23.BackColor = System.Drawing.Color.Transparent;
            labelDefault23.EnabledAnteriorBusca = false;
            labelDefault23.Location = new System.Drawing.Point(21, 83);
            labelDefault23.Name = "labelDefault23";
            labelDefault23.Size = new System.Drawing.Size(53, 13);
            labelDefault23.TabIndex = 1;
            labelDefault23.Text = "R. Social:";
            ttpCliente.SetToolTip(labelDefault23, "Razão Social");
            // 
            // labelDefault25
            // 
            labelDefault25.AutoSize = true;
            labelDefault25.AutoState_User = true;
            labelDefault25.BackColor = System.Drawing.Color.Transparent;
            labelDefault25.EnabledAnteriorBusca = false;
            labelDefault25.Location = new System.Drawing.Point(4, 108);
            labelDefault25.Name = "labelDefault25";
            labelDefault25.Size = new System.Drawing.Size(70, 13);
            labelDefault25.TabIndex = 5;
            labelDefault25.Text = "Ramo Ativid.:";
            ttpCliente.SetToolTip(labelDefault25, "Ramo de Atividade");
            // 
            // labelDefault42
            // 
            labelDefault42.AutoSize = true;
            labelDefault42.AutoState_User = true;
            labelDefault42.BackColor = System.Drawing.Color.Transparent;
            labelDefault42.EnabledAnteriorBusca = false;
            labelDefault42.Location = new System.Drawing.Point(224, 7);
            labelDefault42.Name = "labelDefault42";
            labelDefault42.Size = new System.Drawing.Size(62, 13);
            labelDefault42.TabIndex = 21;
            labelDefault42.Text = "SUFRAMA:";
            ttpCliente.SetToolTip(labelDefault42, "Número de identificação do cliente na SUFRAMA");
            // 
            // labelDefault44
            // 
            labelDefault44.AutoSize = true;
            labelDefault44.AutoState_User = true;
            labelDefault44.BackColor = System.Drawing.Color.Transparent;
            labelDefault44.EnabledAnteriorBusca = false;
            labelDefault44.Location = new System.Drawing.Point(4, 33);
            labelDefault44.Name = "labelDefault44";
            labelDefault44.Size = new System.Drawing.Size(70, 13);
            labelDefault44.TabIndex = 66;
            labelDefault44.Text = "Tipo Contrib.:";
            ttpCliente.SetToolTip(labelDefault44, "Tipo de contribuinte");
            // 
            // chkTemDataNasc
            // 
            chkTemDataNasc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkTemDataNasc.AutoSize = true;
            chkTemDataNasc.AutoState_User = true;
            chkTemDataNasc.BackColor = System.Drawing.Color.Transparent;
            chkTemDataNasc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", bdsCliente, "TemDataNascimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            chkTemDataNasc.EnabledAnteriorBusca = false;
            chkTemDataNasc.Location = new System.Drawing.Point(198, 157);
            chkTemDataNasc.Name = "chkTemDataNasc";
            chkTemDataNasc.Size = new System.Drawing.Size(109, 17);
            chkTemDataNasc.TabIndex = 9;
            chkTemDataNasc.Text = "Data nascimento:";
            ttpCliente.SetToolTip(chkTemDataNasc, "Data de Nascimento");
            chkTemDataNasc.UseVisualStyleBackColor = true;
            chkTemDataNasc.CheckedChanged += chkTemDataNasc_CheckedChanged;
            // 
            // labelDefault41
            // 
            labelDefault41.AutoSize = true;
            labelDefault41.AutoState_User = true;
            labelDefault41.BackColor = System.Drawing.Color.Transparent;
            labelDefault41.EnabledAnteriorBusca = false;
            labelDefault41.Location = new System.Drawing.Point(209, 33);
            labelDefault41.Name = "labelDefault41";
            labelDefault41.Size = new System.Drawing.Size(54, 13);
            labelDefault41.TabIndex = 17;
            labelDefault41.Text = "Insc. Est.:";
            ttpCliente.SetToolTip(labelDefault41, "Inscrição Estadual (IE)");
            // 
            // labelDefault43
            // 
            labelDefault43.AutoSize = true;
            labelDefault43.AutoState_User = true;
            labelDefault43.BackColor = System.Drawing.Color.Transparent;
            labelDefault43.EnabledAnteriorBusca = false;
            labelDefault43.Location = new System.Drawing.Point(4, 32);
            labelDefault43.Name = "labelDefault43";
            labelDefault43.Size = new System.Drawing.Size(69, 13);
            labelDefault43.TabIndex = 64;
            labelDefault43.Text = "Tipo contrib.:";
            ttpCliente.SetToolTip(labelDefault43, "Tipo de contribuinte");
            // 
            // groupBoxDefault3
            // 
            groupBoxDefault3.AutoState_User = true;
            groupBoxDefault3.BackColor = System.Drawing.Color.Transparent;
            groupBoxDefault3.Controls.Add(txtLimiteCredito);
            groupBoxDefault3.Controls.Add(txtCreditoUtilizado);
            groupBoxDefault3.Controls.Add(labelDefault20);
            groupBoxDefault3.Controls.Add(labelDefault14);
            groupBoxDefault3.EnabledAnteriorBusca = false;
            groupBoxDefault3.Location = new System.Drawing.Point(6, 54);
            groupBoxDefault3.Name = "groupBoxDefault3";
            groupBoxDefault3.Size = new System.Drawing.Size(156, 68);
            groupBoxDefault3.TabIndex = 2;
            groupBoxDefault3.TabStop = false;
            groupBoxDefault3.Text = "Crédito R$:";
            ttpCliente.SetToolTip(groupBoxDefault3, "Crédito do cliente");
            // 
            // txtLimiteCredito
            // 
            txtLimiteCredito.AlwaysSelectAll_User = true;
            txtLimiteCredito.AutoState_User = true;
            txtLimiteCredito.BackColor = System.Drawing.SystemColors.Control;
            txtLimiteCredito.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCliente, "LimiteCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            txtLimiteCredito.EnabledAnteriorBusca = false;
            txtLimiteCredito.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetário;
            txtLimiteCredito.Location = new System.Drawing.Point(62, 14);
            txtLimiteCredito.Name = "txtLimiteCredito";
            txtLimiteCredito.ReadOnly = true;
            txtLimiteCredito.Size = new System.Drawing.Size(88, 20);
            txtLimiteCredito.TabIndex = 0;
            txtLimiteCredito.Text = "0";
            txtLimiteCredito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtLimiteCredito.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetário;
            txtLimiteCredito.ValorMinimo = 0m;
            txtLimiteCredito.ValorPadrao_User = "0";
            // 
            // txtCreditoUtilizado
            // 
            txtCreditoUtilizado.AutoState_User = false;
            txtCreditoUtilizado.BackColor = System.Drawing.SystemColors.Control;
            txtCreditoUtilizado.DataBindings.Add(new System.Windows.Forms.Binding("Text", bdsCliente, "CreditoUtilizado", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            txtCreditoUtilizado.DataBindings.Add(new System.Windows.Forms.Binding("ForeColor", bdsCliente, "CorCreditoUtilizadoDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            txtCreditoUtilizado.EnabledAnteriorBusca = false;
            txtCreditoUtilizado.ForeColor = System.Drawing.Color.Black;
            txtCreditoUtilizado.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Monetário;
            txtCreditoUtilizado.Location = new System.Drawing.Point(62, 40);
            txtCreditoUtilizado.Name = "txtCreditoUtilizado";
            txtCreditoUtilizado.ReadOnly = true;
            txtCreditoUtilizado.Size = new System.Drawing.Size(88, 20);
            txtCreditoUtilizado.TabIndex = 1;
            txtCreditoUtilizado.TabStop = false;
            txtCreditoUtilizado.Text = "0";
            txtCreditoUtilizado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCreditoUtilizado.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Monetário;
            txtCreditoUtilizado.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            labelDefault20.AutoSize = true;
            labelDefault20.AutoState_User = true;
            labelDefault20.BackColor = System.Drawing.Color.Transparent;
            labelDefault20.EnabledAnteriorBusca = false;
            labelDefault20.Location = new System.Drawing.Point(6, 43);
            labelDefault20.Name = "labelDefault20";
            labelDefault20.Size = new System.Drawing.Size(50, 13);
            labelDefault20.TabIndex = 1;
            labelDefault20.Text = "Utilizado:";
            ttpCliente.SetToolTip(labelDefault20, "Crédito utilizado");
            // 
            // labelDefault14
            // 
            labelDefault14.AutoSize = true;
            labelDefault14.AutoState_User = true;
            labelDefault14.BackColor = System.Drawing.Color.Transparent;
            labelDefault14.EnabledAnteriorBusca = false;
            labelDefault14.Location = new System.Drawing.Point(19, 17);
            labelDefault14.Name = "labelDefault14";
            labelDefault14.Size = new System.Drawing.Size(37, 13);
            labelDefault14.TabIndex = 0;
            labelDefault14.Text = "Limite:";
            ttpCliente.SetToolTip(labelDefault14, "Limite de crédito");
            // 
            // btnCadConsultaCadastroCPFSefaz
            // 
            btnCadConsultaCadastroCPFSefaz.AutoState_User = true;
            btnCadConsultaCadastroCPFSefaz.EnabledAnteriorBusca = false;
            btnCadConsultaCadastroCPFSefaz.Image = Properties.Resources.zoom_16;
            btnCadConsultaCadastroCPFSefaz.Location = new System.Drawing.Point(180, 4);
            btnCadConsultaCadastroCPFSefaz.Name = "btnCadConsultaCadastroCPFSefaz";
            btnCadConsultaCadastroCPFSefaz.Size = new System.Drawing.Size(24, 20);
            btnCadConsultaCadastroCPFSefaz.TabIndex = 1;
            ttpCliente.SetToolTip(btnCadConsultaCadastroCPFSefaz, "Busca informações no servidor da SEFAZ");
            btnCadConsultaCadastroCPFSefaz.UseVisualStyleBackColor = true;
            btnCadConsultaCadastroCPFSefaz.Click += btnCadConsultaCadastroCPFSefaz_Click;
            // 
            // btnCadConsultaCadastroCNPJSefaz
            // 
            btnCadConsultaCadastroCNPJSefaz.AutoState_User = true;
            btnCadConsultaCadastroCNPJSefaz.EnabledAnteriorBusca = false;
            btnCadConsultaCadastroCNPJSefaz.Image = Properties.Resources.zoom_16;
            btnCadConsultaCadastroCNPJSefaz.Location = new System.Drawing.Point(194, 4);
            btnCadConsultaCadastroCNPJSefaz.Name = "btnCadConsultaCadastroCNPJSefaz";
            btnCadConsultaCadastroCNPJSefaz.Size = new System.Drawing.Size(24, 20);
            btnCadConsultaCadastroCNPJSefaz.TabIndex = 1;
            ttpCliente.SetToolTip(btnCadConsultaCadastroCNPJSefaz, "Busca informações no servidor da SEFAZ");
            btnCadConsultaCadastroCNPJSefaz.UseVisualStyleBackColor = true;
            btnCadConsultaCadastroCNPJSefaz.Click += btnCadConsultaCadastroCNPJSefaz_Click;
            // 
            // lblPontosFidelidade
            // 
            lblPontosFidelidade.AutoSize = true;
            lblPontosFidelidade.AutoState_User = true;
            lblPontosFidelidade.BackColor = System.Drawing.Color.Transparent;
            lblPontosFidelidade.EnabledAnteriorBusca = false;
            lblPontosFidelidade.Location = new System.Drawing.Point(168, 20);
            lblPontosFidelidade.Name = "lblPontosFidelidade";
            lblPontosFidelidade.Size = new System.Drawing.Size(103, 13);
            lblPontosFidelidade.TabIndex = 5;
            lblPontosFidelidade.Text = "Pontos acumulados:";
            ttpCliente.SetToolTip(lblPontosFidelidade, "Crédito utilizado");

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
