namespace LinkConfig
{
    partial class FrmConfig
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.tabConfig = new FenvoVex.Componentes.TabControlDefault();
            this.tbpBancoDados = new FenvoVex.Componentes.TabPageDefault();
            this.lblTituloServidorPrincipal = new FenvoVex.Componentes.LabelDefault();
            this.lblBDServer = new FenvoVex.Componentes.LabelDefault();
            this.txtBDServer = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDPort = new FenvoVex.Componentes.LabelDefault();
            this.txtBDPort = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDDatabase = new FenvoVex.Componentes.LabelDefault();
            this.txtBDDatabase = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDSuperUsuarioLogin = new FenvoVex.Componentes.LabelDefault();
            this.txtBDSuperUsuarioLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDSuperUsuarioPassword = new FenvoVex.Componentes.LabelDefault();
            this.txtBDSuperUsuarioPassword = new FenvoVex.Componentes.TextBoxDefault();
            this.btnTestarConexao = new FenvoVex.Componentes.ButtonDefault();
            this.lblStatusConexao = new FenvoVex.Componentes.LabelDefault();
            this.lblTituloServidorLocal = new FenvoVex.Componentes.LabelDefault();
            this.chkBDUsarServidorLocal = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkBDServerLocalUsarConfigBasePrincipal = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblBDServerLocal = new FenvoVex.Componentes.LabelDefault();
            this.txtBDServerLocal = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDPortLocal = new FenvoVex.Componentes.LabelDefault();
            this.txtBDPortLocal = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDDatabaseLocal = new FenvoVex.Componentes.LabelDefault();
            this.txtBDDatabaseLocal = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDSuperUsuarioLoginLocal = new FenvoVex.Componentes.LabelDefault();
            this.txtBDSuperUsuarioLoginLocal = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBDSuperUsuarioPasswordLocal = new FenvoVex.Componentes.LabelDefault();
            this.txtBDSuperUsuarioPasswordLocal = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTituloEstacao = new FenvoVex.Componentes.LabelDefault();
            this.btnRegistrarEstacao = new FenvoVex.Componentes.ButtonDefault();
            this.btnRestaurarBackup = new FenvoVex.Componentes.ButtonDefault();
            this.tbpImpressoraFiscal = new FenvoVex.Componentes.TabPageDefault();
            this.lblECFMarca = new FenvoVex.Componentes.LabelDefault();
            this.cmbECFMarca = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblECFPorta = new FenvoVex.Componentes.LabelDefault();
            this.txtECFPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.lblECFVelocidade = new FenvoVex.Componentes.LabelDefault();
            this.txtECFVelocidade = new FenvoVex.Componentes.TextBoxDefault();
            this.lblECFTempoLimite = new FenvoVex.Componentes.LabelDefault();
            this.txtECFTempoLimite = new FenvoVex.Componentes.TextBoxDefault();
            this.chkECFMatricialOuTermica = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblECFArquivoImpressao = new FenvoVex.Componentes.LabelDefault();
            this.txtECFArquivoImpressao = new FenvoVex.Componentes.TextBoxDefault();
            this.chkECFProtocoloUnicoBematech = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkECFStatusFuncaoBematech = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkECFSetComandosUnicos = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblECFCortarPapel = new FenvoVex.Componentes.LabelDefault();
            this.cmbECFCortarPapel = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblECFCasasDecimaisQtd = new FenvoVex.Componentes.LabelDefault();
            this.txtECFCasasDecimaisQtd = new FenvoVex.Componentes.TextBoxDefault();
            this.chkECFInformarConsumidorEmMensagemPromocionalEpson = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbpBalanca = new FenvoVex.Componentes.TabPageDefault();
            this.chkBalancaHabilitarBalancaCheckout = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblBalancaMarcaBalancaCheckout = new FenvoVex.Componentes.LabelDefault();
            this.cmbBalancaMarcaBalancaCheckout = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblBalancaPorta = new FenvoVex.Componentes.LabelDefault();
            this.txtBalancaPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBalancaStopBits = new FenvoVex.Componentes.LabelDefault();
            this.cmbBalancaStopBits = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblBalancaVelocidade = new FenvoVex.Componentes.LabelDefault();
            this.txtBalancaVelocidade = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBalancaTempoLimite = new FenvoVex.Componentes.LabelDefault();
            this.txtBalancaTempoLimite = new FenvoVex.Componentes.TextBoxDefault();
            this.lblBalancaSleep = new FenvoVex.Componentes.LabelDefault();
            this.txtBalancaSleep = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpPortas = new FenvoVex.Componentes.TabPageDefault();
            this.lblTituloRedirect = new FenvoVex.Componentes.LabelDefault();
            this.lblRedirectPorta = new FenvoVex.Componentes.LabelDefault();
            this.txtRedirectPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.lblRedirectBaudRate = new FenvoVex.Componentes.LabelDefault();
            this.txtRedirectBaudRate = new FenvoVex.Componentes.TextBoxDefault();
            this.lblRedirectSleep = new FenvoVex.Componentes.LabelDefault();
            this.txtRedirectSleep = new FenvoVex.Componentes.TextBoxDefault();
            this.lblRedirectParity = new FenvoVex.Componentes.LabelDefault();
            this.cmbRedirectParity = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblRedirectStopBits = new FenvoVex.Componentes.LabelDefault();
            this.cmbRedirectStopBits = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblRedirectDataBits = new FenvoVex.Componentes.LabelDefault();
            this.txtRedirectDataBits = new FenvoVex.Componentes.TextBoxDefault();
            this.lblRedirectHandshake = new FenvoVex.Componentes.LabelDefault();
            this.cmbRedirectHandshake = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkRedirectRtsEnable = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblTituloDisplay = new FenvoVex.Componentes.LabelDefault();
            this.lblDisplayPorta = new FenvoVex.Componentes.LabelDefault();
            this.txtDisplayPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.lblDisplayVelocidade = new FenvoVex.Componentes.LabelDefault();
            this.txtDisplayVelocidade = new FenvoVex.Componentes.TextBoxDefault();
            this.lblDisplayColunas = new FenvoVex.Componentes.LabelDefault();
            this.txtDisplayColunas = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpTEF = new FenvoVex.Componentes.TabPageDefault();
            this.chkHabilitarTEF = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblTEFSistema = new FenvoVex.Componentes.LabelDefault();
            this.cmbTEFSistema = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblTEFHost = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFHost = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFPorta = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFEmpresa = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFEmpresa = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFFilial = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFFilial = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFPdv = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFPdv = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFPortaPinPad = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFPortaPinPad = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFSiTefIp = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFSiTefIp = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFSiTefIdLoja = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFSiTefIdLoja = new FenvoVex.Componentes.TextBoxDefault();
            this.lblTEFSiTefIdTerminal = new FenvoVex.Componentes.LabelDefault();
            this.txtTEFSiTefIdTerminal = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpImpressoraNaoFiscal = new FenvoVex.Componentes.TabPageDefault();
            this.lblImpressoraNaoFiscalTipo = new FenvoVex.Componentes.LabelDefault();
            this.cmbImpressoraNaoFiscalTipo = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblImpressoraNaoFiscalPorta = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalVelocidade = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalVelocidade = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalLargura = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalLargura = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalLarguraCondensada = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalLarguraCondensada = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalNomeImpressora = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalNomeImpressora = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalAlturaLinha = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalAlturaLinha = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto = new FenvoVex.Componentes.LabelDefault();
            this.txtImpressoraNaoFiscalNomeImpressoraSomenteTexto = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraNaoFiscalLarguraImpressaoSpooler = new FenvoVex.Componentes.LabelDefault();
            this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblImpressoraNaoFiscalTamanhoFonte = new FenvoVex.Componentes.LabelDefault();
            this.cmbImpressoraNaoFiscalTamanhoFonte = new FenvoVex.Componentes.ComboBoxDefault();
            this.btnTesteImpressao = new FenvoVex.Componentes.ButtonDefault();
            this.tbpNFCeSAT = new FenvoVex.Componentes.TabPageDefault();
            this.chkHabilitarNFCe = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblNFCeSerie = new FenvoVex.Componentes.LabelDefault();
            this.txtNFCeSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.chkConfirmarOpcaoFinalizacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkNFCeTratarNotasPendentes = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblNFeTempoLimiteVenda = new FenvoVex.Componentes.LabelDefault();
            this.txtNFeTempoLimiteVenda = new FenvoVex.Componentes.TextBoxDefault();
            this.chkHabilitarCFeSAT = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCFeSATEquipamento = new FenvoVex.Componentes.LabelDefault();
            this.cmbCFeSATEquipamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblCFeSATCodigoAtivacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeSATCodigoAtivacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeSATSignAC = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeSATSignAC = new FenvoVex.Componentes.TextBoxDefault();
            this.chkCFeSATHomologacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCFeSATCNPJEmitenteHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeSATCNPJEmitenteHomologacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeSATIEEmitenteHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeSATIEEmitenteHomologacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeSATCNPJSoftwareHouseHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeSATCNPJSoftwareHouseHomologacao = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpMFe = new FenvoVex.Componentes.TabPageDefault();
            this.chkHabilitarCFeMFe = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCFeMFEEquipamento = new FenvoVex.Componentes.LabelDefault();
            this.cmbCFeMFEEquipamento = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblCFeMFECodigoAtivacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFECodigoAtivacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeMFEChaveAcessoValidador = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFEChaveAcessoValidador = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeMFEChaveRequisicao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFEChaveRequisicao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeMFESignAC = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFESignAC = new FenvoVex.Componentes.TextBoxDefault();
            this.chkCFeMFEHomologacao = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblCFeMFECNPJEmitenteHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFECNPJEmitenteHomologacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeMFEIEEmitenteHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFEIEEmitenteHomologacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCFeMFECNPJSoftwareHouseHomologacao = new FenvoVex.Componentes.LabelDefault();
            this.txtCFeMFECNPJSoftwareHouseHomologacao = new FenvoVex.Componentes.TextBoxDefault();
            this.tbpCertificado = new FenvoVex.Componentes.TabPageDefault();
            this.lblNFeCertificadoDigital = new FenvoVex.Componentes.LabelDefault();
            this.txtNFeCertificadoDigital = new FenvoVex.Componentes.TextBoxDefault();
            this.lblValidadeCertificado = new FenvoVex.Componentes.LabelDefault();
            this.btnSelecionarCertificado = new FenvoVex.Componentes.ButtonDefault();
            this.tbpGeral = new FenvoVex.Componentes.TabPageDefault();
            this.lblEmailLocalArquivos = new FenvoVex.Componentes.LabelDefault();
            this.txtEmailLocalArquivos = new FenvoVex.Componentes.TextBoxDefault();
            this.lblImpressoraComprovanteVendaCompleto = new FenvoVex.Componentes.LabelDefault();
            this.cmbImpressoraComprovanteVendaCompleto = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkAbrirGaveta = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblSomAvisosPDV = new FenvoVex.Componentes.LabelDefault();
            this.cmbSomAvisosPDV = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblDiferencaHorarioLimite = new FenvoVex.Componentes.LabelDefault();
            this.txtDiferencaHorarioLimite = new FenvoVex.Componentes.TextBoxDefault();
            this.chkHabilitarLogVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkHabilitarLogImpressaoVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnDesbloquearOpcoes = new FenvoVex.Componentes.ButtonDefault();
            this.tabConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 516);
            this.pnlDefault.Size = new System.Drawing.Size(644, 30);
            // 
            // tabConfig
            // 
            this.tabConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabConfig.Controls.Add(this.tbpBancoDados);
            this.tabConfig.Controls.Add(this.tbpImpressoraFiscal);
            this.tabConfig.Controls.Add(this.tbpBalanca);
            this.tabConfig.Controls.Add(this.tbpPortas);
            this.tabConfig.Controls.Add(this.tbpTEF);
            this.tabConfig.Controls.Add(this.tbpImpressoraNaoFiscal);
            this.tabConfig.Controls.Add(this.tbpNFCeSAT);
            this.tabConfig.Controls.Add(this.tbpMFe);
            this.tabConfig.Controls.Add(this.tbpCertificado);
            this.tabConfig.Controls.Add(this.tbpGeral);
            this.tabConfig.Location = new System.Drawing.Point(6, 6);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.SelectedIndex = 0;
            this.tabConfig.Size = new System.Drawing.Size(634, 504);
            this.tabConfig.TabIndex = 0;
            // 
            // lblTituloServidorPrincipal
            // 
            this.lblTituloServidorPrincipal.AutoSize = true;
            this.lblTituloServidorPrincipal.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloServidorPrincipal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTituloServidorPrincipal.Location = new System.Drawing.Point(12, 15);
            this.lblTituloServidorPrincipal.Text = "Servidor principal";
            this.lblTituloServidorPrincipal.Name = "lblTituloServidorPrincipal";
            this.lblTituloServidorPrincipal.TabIndex = 0;
            // 
            // lblBDServer
            // 
            this.lblBDServer.AutoSize = true;
            this.lblBDServer.BackColor = System.Drawing.Color.Transparent;
            this.lblBDServer.Location = new System.Drawing.Point(12, 41);
            this.lblBDServer.Name = "lblBDServer";
            this.lblBDServer.Text = "Servidor:";
            // 
            // txtBDServer
            // 
            this.txtBDServer.Location = new System.Drawing.Point(200, 38);
            this.txtBDServer.Size = new System.Drawing.Size(300, 20);
            this.txtBDServer.Name = "txtBDServer";
            this.txtBDServer.TabIndex = 1;
            // 
            // lblBDPort
            // 
            this.lblBDPort.AutoSize = true;
            this.lblBDPort.BackColor = System.Drawing.Color.Transparent;
            this.lblBDPort.Location = new System.Drawing.Point(12, 67);
            this.lblBDPort.Name = "lblBDPort";
            this.lblBDPort.Text = "Porta:";
            // 
            // txtBDPort
            // 
            this.txtBDPort.Location = new System.Drawing.Point(200, 64);
            this.txtBDPort.Size = new System.Drawing.Size(300, 20);
            this.txtBDPort.Name = "txtBDPort";
            this.txtBDPort.TabIndex = 2;
            // 
            // lblBDDatabase
            // 
            this.lblBDDatabase.AutoSize = true;
            this.lblBDDatabase.BackColor = System.Drawing.Color.Transparent;
            this.lblBDDatabase.Location = new System.Drawing.Point(12, 93);
            this.lblBDDatabase.Name = "lblBDDatabase";
            this.lblBDDatabase.Text = "Banco de dados:";
            // 
            // txtBDDatabase
            // 
            this.txtBDDatabase.Location = new System.Drawing.Point(200, 90);
            this.txtBDDatabase.Size = new System.Drawing.Size(300, 20);
            this.txtBDDatabase.Name = "txtBDDatabase";
            this.txtBDDatabase.TabIndex = 3;
            // 
            // lblBDSuperUsuarioLogin
            // 
            this.lblBDSuperUsuarioLogin.AutoSize = true;
            this.lblBDSuperUsuarioLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblBDSuperUsuarioLogin.Location = new System.Drawing.Point(12, 119);
            this.lblBDSuperUsuarioLogin.Name = "lblBDSuperUsuarioLogin";
            this.lblBDSuperUsuarioLogin.Text = "Usuário:";
            // 
            // txtBDSuperUsuarioLogin
            // 
            this.txtBDSuperUsuarioLogin.Location = new System.Drawing.Point(200, 116);
            this.txtBDSuperUsuarioLogin.Size = new System.Drawing.Size(300, 20);
            this.txtBDSuperUsuarioLogin.Name = "txtBDSuperUsuarioLogin";
            this.txtBDSuperUsuarioLogin.TabIndex = 4;
            // 
            // lblBDSuperUsuarioPassword
            // 
            this.lblBDSuperUsuarioPassword.AutoSize = true;
            this.lblBDSuperUsuarioPassword.BackColor = System.Drawing.Color.Transparent;
            this.lblBDSuperUsuarioPassword.Location = new System.Drawing.Point(12, 145);
            this.lblBDSuperUsuarioPassword.Name = "lblBDSuperUsuarioPassword";
            this.lblBDSuperUsuarioPassword.Text = "Senha:";
            // 
            // txtBDSuperUsuarioPassword
            // 
            this.txtBDSuperUsuarioPassword.Location = new System.Drawing.Point(200, 142);
            this.txtBDSuperUsuarioPassword.Size = new System.Drawing.Size(300, 20);
            this.txtBDSuperUsuarioPassword.UseSystemPasswordChar = true;
            this.txtBDSuperUsuarioPassword.Name = "txtBDSuperUsuarioPassword";
            this.txtBDSuperUsuarioPassword.TabIndex = 5;
            // 
            // btnTestarConexao
            // 
            this.btnTestarConexao.Location = new System.Drawing.Point(200, 168);
            this.btnTestarConexao.Size = new System.Drawing.Size(180, 23);
            this.btnTestarConexao.Text = "Testar conexão";
            this.btnTestarConexao.UseVisualStyleBackColor = true;
            this.btnTestarConexao.Click += new System.EventHandler(this.btnTestarConexao_Click);
            this.btnTestarConexao.Name = "btnTestarConexao";
            this.btnTestarConexao.TabIndex = 6;
            // 
            // lblStatusConexao
            // 
            this.lblStatusConexao.AutoSize = true;
            this.lblStatusConexao.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusConexao.Location = new System.Drawing.Point(200, 201);
            this.lblStatusConexao.Text = "Conexão não verificada";
            this.lblStatusConexao.Name = "lblStatusConexao";
            this.lblStatusConexao.TabIndex = 7;
            // 
            // lblTituloServidorLocal
            // 
            this.lblTituloServidorLocal.AutoSize = true;
            this.lblTituloServidorLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloServidorLocal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTituloServidorLocal.Location = new System.Drawing.Point(12, 227);
            this.lblTituloServidorLocal.Text = "Servidor local";
            this.lblTituloServidorLocal.Name = "lblTituloServidorLocal";
            this.lblTituloServidorLocal.TabIndex = 8;
            // 
            // chkBDUsarServidorLocal
            // 
            this.chkBDUsarServidorLocal.AutoSize = true;
            this.chkBDUsarServidorLocal.Location = new System.Drawing.Point(12, 250);
            this.chkBDUsarServidorLocal.Text = "Usar servidor local";
            this.chkBDUsarServidorLocal.Name = "chkBDUsarServidorLocal";
            this.chkBDUsarServidorLocal.TabIndex = 9;
            // 
            // chkBDServerLocalUsarConfigBasePrincipal
            // 
            this.chkBDServerLocalUsarConfigBasePrincipal.AutoSize = true;
            this.chkBDServerLocalUsarConfigBasePrincipal.Location = new System.Drawing.Point(12, 276);
            this.chkBDServerLocalUsarConfigBasePrincipal.Text = "Usar a configuração do servidor principal";
            this.chkBDServerLocalUsarConfigBasePrincipal.Name = "chkBDServerLocalUsarConfigBasePrincipal";
            this.chkBDServerLocalUsarConfigBasePrincipal.TabIndex = 10;
            // 
            // lblBDServerLocal
            // 
            this.lblBDServerLocal.AutoSize = true;
            this.lblBDServerLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblBDServerLocal.Location = new System.Drawing.Point(12, 305);
            this.lblBDServerLocal.Name = "lblBDServerLocal";
            this.lblBDServerLocal.Text = "Servidor:";
            // 
            // txtBDServerLocal
            // 
            this.txtBDServerLocal.Location = new System.Drawing.Point(200, 302);
            this.txtBDServerLocal.Size = new System.Drawing.Size(300, 20);
            this.txtBDServerLocal.Name = "txtBDServerLocal";
            this.txtBDServerLocal.TabIndex = 11;
            // 
            // lblBDPortLocal
            // 
            this.lblBDPortLocal.AutoSize = true;
            this.lblBDPortLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblBDPortLocal.Location = new System.Drawing.Point(12, 331);
            this.lblBDPortLocal.Name = "lblBDPortLocal";
            this.lblBDPortLocal.Text = "Porta:";
            // 
            // txtBDPortLocal
            // 
            this.txtBDPortLocal.Location = new System.Drawing.Point(200, 328);
            this.txtBDPortLocal.Size = new System.Drawing.Size(300, 20);
            this.txtBDPortLocal.Name = "txtBDPortLocal";
            this.txtBDPortLocal.TabIndex = 12;
            // 
            // lblBDDatabaseLocal
            // 
            this.lblBDDatabaseLocal.AutoSize = true;
            this.lblBDDatabaseLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblBDDatabaseLocal.Location = new System.Drawing.Point(12, 357);
            this.lblBDDatabaseLocal.Name = "lblBDDatabaseLocal";
            this.lblBDDatabaseLocal.Text = "Banco de dados:";
            // 
            // txtBDDatabaseLocal
            // 
            this.txtBDDatabaseLocal.Location = new System.Drawing.Point(200, 354);
            this.txtBDDatabaseLocal.Size = new System.Drawing.Size(300, 20);
            this.txtBDDatabaseLocal.Name = "txtBDDatabaseLocal";
            this.txtBDDatabaseLocal.TabIndex = 13;
            // 
            // lblBDSuperUsuarioLoginLocal
            // 
            this.lblBDSuperUsuarioLoginLocal.AutoSize = true;
            this.lblBDSuperUsuarioLoginLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblBDSuperUsuarioLoginLocal.Location = new System.Drawing.Point(12, 383);
            this.lblBDSuperUsuarioLoginLocal.Name = "lblBDSuperUsuarioLoginLocal";
            this.lblBDSuperUsuarioLoginLocal.Text = "Usuário:";
            // 
            // txtBDSuperUsuarioLoginLocal
            // 
            this.txtBDSuperUsuarioLoginLocal.Location = new System.Drawing.Point(200, 380);
            this.txtBDSuperUsuarioLoginLocal.Size = new System.Drawing.Size(300, 20);
            this.txtBDSuperUsuarioLoginLocal.Name = "txtBDSuperUsuarioLoginLocal";
            this.txtBDSuperUsuarioLoginLocal.TabIndex = 14;
            // 
            // lblBDSuperUsuarioPasswordLocal
            // 
            this.lblBDSuperUsuarioPasswordLocal.AutoSize = true;
            this.lblBDSuperUsuarioPasswordLocal.BackColor = System.Drawing.Color.Transparent;
            this.lblBDSuperUsuarioPasswordLocal.Location = new System.Drawing.Point(12, 409);
            this.lblBDSuperUsuarioPasswordLocal.Name = "lblBDSuperUsuarioPasswordLocal";
            this.lblBDSuperUsuarioPasswordLocal.Text = "Senha:";
            // 
            // txtBDSuperUsuarioPasswordLocal
            // 
            this.txtBDSuperUsuarioPasswordLocal.Location = new System.Drawing.Point(200, 406);
            this.txtBDSuperUsuarioPasswordLocal.Size = new System.Drawing.Size(300, 20);
            this.txtBDSuperUsuarioPasswordLocal.UseSystemPasswordChar = true;
            this.txtBDSuperUsuarioPasswordLocal.Name = "txtBDSuperUsuarioPasswordLocal";
            this.txtBDSuperUsuarioPasswordLocal.TabIndex = 15;
            // 
            // lblTituloEstacao
            // 
            this.lblTituloEstacao.AutoSize = true;
            this.lblTituloEstacao.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloEstacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTituloEstacao.Location = new System.Drawing.Point(12, 435);
            this.lblTituloEstacao.Text = "Estação e backup";
            this.lblTituloEstacao.Name = "lblTituloEstacao";
            this.lblTituloEstacao.TabIndex = 16;
            // 
            // btnRegistrarEstacao
            // 
            this.btnRegistrarEstacao.Location = new System.Drawing.Point(12, 458);
            this.btnRegistrarEstacao.Size = new System.Drawing.Size(180, 23);
            this.btnRegistrarEstacao.Text = "Registrar estação";
            this.btnRegistrarEstacao.UseVisualStyleBackColor = true;
            this.btnRegistrarEstacao.Click += new System.EventHandler(this.btnRegistrarEstacao_Click);
            this.btnRegistrarEstacao.Name = "btnRegistrarEstacao";
            this.btnRegistrarEstacao.TabIndex = 17;
            // 
            // btnRestaurarBackup
            // 
            this.btnRestaurarBackup.Location = new System.Drawing.Point(12, 488);
            this.btnRestaurarBackup.Size = new System.Drawing.Size(180, 23);
            this.btnRestaurarBackup.Text = "Restaurar backup...";
            this.btnRestaurarBackup.UseVisualStyleBackColor = true;
            this.btnRestaurarBackup.Click += new System.EventHandler(this.btnRestaurarBackup_Click);
            this.btnRestaurarBackup.Name = "btnRestaurarBackup";
            this.btnRestaurarBackup.TabIndex = 18;
            // 
            // tbpBancoDados
            // 
            this.tbpBancoDados.AutoScroll = true;
            this.tbpBancoDados.Controls.Add(this.lblTituloServidorPrincipal);
            this.tbpBancoDados.Controls.Add(this.lblBDServer);
            this.tbpBancoDados.Controls.Add(this.txtBDServer);
            this.tbpBancoDados.Controls.Add(this.lblBDPort);
            this.tbpBancoDados.Controls.Add(this.txtBDPort);
            this.tbpBancoDados.Controls.Add(this.lblBDDatabase);
            this.tbpBancoDados.Controls.Add(this.txtBDDatabase);
            this.tbpBancoDados.Controls.Add(this.lblBDSuperUsuarioLogin);
            this.tbpBancoDados.Controls.Add(this.txtBDSuperUsuarioLogin);
            this.tbpBancoDados.Controls.Add(this.lblBDSuperUsuarioPassword);
            this.tbpBancoDados.Controls.Add(this.txtBDSuperUsuarioPassword);
            this.tbpBancoDados.Controls.Add(this.btnTestarConexao);
            this.tbpBancoDados.Controls.Add(this.lblStatusConexao);
            this.tbpBancoDados.Controls.Add(this.lblTituloServidorLocal);
            this.tbpBancoDados.Controls.Add(this.chkBDUsarServidorLocal);
            this.tbpBancoDados.Controls.Add(this.chkBDServerLocalUsarConfigBasePrincipal);
            this.tbpBancoDados.Controls.Add(this.lblBDServerLocal);
            this.tbpBancoDados.Controls.Add(this.txtBDServerLocal);
            this.tbpBancoDados.Controls.Add(this.lblBDPortLocal);
            this.tbpBancoDados.Controls.Add(this.txtBDPortLocal);
            this.tbpBancoDados.Controls.Add(this.lblBDDatabaseLocal);
            this.tbpBancoDados.Controls.Add(this.txtBDDatabaseLocal);
            this.tbpBancoDados.Controls.Add(this.lblBDSuperUsuarioLoginLocal);
            this.tbpBancoDados.Controls.Add(this.txtBDSuperUsuarioLoginLocal);
            this.tbpBancoDados.Controls.Add(this.lblBDSuperUsuarioPasswordLocal);
            this.tbpBancoDados.Controls.Add(this.txtBDSuperUsuarioPasswordLocal);
            this.tbpBancoDados.Controls.Add(this.lblTituloEstacao);
            this.tbpBancoDados.Controls.Add(this.btnRegistrarEstacao);
            this.tbpBancoDados.Controls.Add(this.btnRestaurarBackup);
            this.tbpBancoDados.Location = new System.Drawing.Point(4, 22);
            this.tbpBancoDados.Name = "tbpBancoDados";
            this.tbpBancoDados.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBancoDados.Size = new System.Drawing.Size(626, 476);
            this.tbpBancoDados.TabIndex = 0;
            this.tbpBancoDados.Text = "Banco de dados";
            this.tbpBancoDados.UseVisualStyleBackColor = true;
            // 
            // lblECFMarca
            // 
            this.lblECFMarca.AutoSize = true;
            this.lblECFMarca.BackColor = System.Drawing.Color.Transparent;
            this.lblECFMarca.Location = new System.Drawing.Point(12, 15);
            this.lblECFMarca.Name = "lblECFMarca";
            this.lblECFMarca.Text = "Marca:";
            // 
            // cmbECFMarca
            // 
            this.cmbECFMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbECFMarca.Location = new System.Drawing.Point(200, 12);
            this.cmbECFMarca.Size = new System.Drawing.Size(300, 21);
            this.cmbECFMarca.Name = "cmbECFMarca";
            this.cmbECFMarca.TabIndex = 0;
            // 
            // lblECFPorta
            // 
            this.lblECFPorta.AutoSize = true;
            this.lblECFPorta.BackColor = System.Drawing.Color.Transparent;
            this.lblECFPorta.Location = new System.Drawing.Point(12, 41);
            this.lblECFPorta.Name = "lblECFPorta";
            this.lblECFPorta.Text = "Porta:";
            // 
            // txtECFPorta
            // 
            this.txtECFPorta.Location = new System.Drawing.Point(200, 38);
            this.txtECFPorta.Size = new System.Drawing.Size(300, 20);
            this.txtECFPorta.Name = "txtECFPorta";
            this.txtECFPorta.TabIndex = 1;
            // 
            // lblECFVelocidade
            // 
            this.lblECFVelocidade.AutoSize = true;
            this.lblECFVelocidade.BackColor = System.Drawing.Color.Transparent;
            this.lblECFVelocidade.Location = new System.Drawing.Point(12, 67);
            this.lblECFVelocidade.Name = "lblECFVelocidade";
            this.lblECFVelocidade.Text = "Velocidade:";
            // 
            // txtECFVelocidade
            // 
            this.txtECFVelocidade.Location = new System.Drawing.Point(200, 64);
            this.txtECFVelocidade.Size = new System.Drawing.Size(300, 20);
            this.txtECFVelocidade.Name = "txtECFVelocidade";
            this.txtECFVelocidade.TabIndex = 2;
            // 
            // lblECFTempoLimite
            // 
            this.lblECFTempoLimite.AutoSize = true;
            this.lblECFTempoLimite.BackColor = System.Drawing.Color.Transparent;
            this.lblECFTempoLimite.Location = new System.Drawing.Point(12, 93);
            this.lblECFTempoLimite.Name = "lblECFTempoLimite";
            this.lblECFTempoLimite.Text = "Tempo limite (ms):";
            // 
            // txtECFTempoLimite
            // 
            this.txtECFTempoLimite.Location = new System.Drawing.Point(200, 90);
            this.txtECFTempoLimite.Size = new System.Drawing.Size(300, 20);
            this.txtECFTempoLimite.Name = "txtECFTempoLimite";
            this.txtECFTempoLimite.TabIndex = 3;
            // 
            // chkECFMatricialOuTermica
            // 
            this.chkECFMatricialOuTermica.AutoSize = true;
            this.chkECFMatricialOuTermica.Location = new System.Drawing.Point(12, 116);
            this.chkECFMatricialOuTermica.Text = "Matricial (desmarcado: térmica)";
            this.chkECFMatricialOuTermica.Name = "chkECFMatricialOuTermica";
            this.chkECFMatricialOuTermica.TabIndex = 4;
            // 
            // lblECFArquivoImpressao
            // 
            this.lblECFArquivoImpressao.AutoSize = true;
            this.lblECFArquivoImpressao.BackColor = System.Drawing.Color.Transparent;
            this.lblECFArquivoImpressao.Location = new System.Drawing.Point(12, 145);
            this.lblECFArquivoImpressao.Name = "lblECFArquivoImpressao";
            this.lblECFArquivoImpressao.Text = "Arquivo de impressão:";
            // 
            // txtECFArquivoImpressao
            // 
            this.txtECFArquivoImpressao.Location = new System.Drawing.Point(200, 142);
            this.txtECFArquivoImpressao.Size = new System.Drawing.Size(300, 20);
            this.txtECFArquivoImpressao.Name = "txtECFArquivoImpressao";
            this.txtECFArquivoImpressao.TabIndex = 5;
            // 
            // chkECFProtocoloUnicoBematech
            // 
            this.chkECFProtocoloUnicoBematech.AutoSize = true;
            this.chkECFProtocoloUnicoBematech.Location = new System.Drawing.Point(12, 168);
            this.chkECFProtocoloUnicoBematech.Text = "Protocolo único Bematech";
            this.chkECFProtocoloUnicoBematech.Name = "chkECFProtocoloUnicoBematech";
            this.chkECFProtocoloUnicoBematech.TabIndex = 6;
            // 
            // chkECFStatusFuncaoBematech
            // 
            this.chkECFStatusFuncaoBematech.AutoSize = true;
            this.chkECFStatusFuncaoBematech.Location = new System.Drawing.Point(12, 194);
            this.chkECFStatusFuncaoBematech.Text = "Status da função Bematech";
            this.chkECFStatusFuncaoBematech.Name = "chkECFStatusFuncaoBematech";
            this.chkECFStatusFuncaoBematech.TabIndex = 7;
            // 
            // chkECFSetComandosUnicos
            // 
            this.chkECFSetComandosUnicos.AutoSize = true;
            this.chkECFSetComandosUnicos.Location = new System.Drawing.Point(12, 220);
            this.chkECFSetComandosUnicos.Text = "Comandos únicos";
            this.chkECFSetComandosUnicos.Name = "chkECFSetComandosUnicos";
            this.chkECFSetComandosUnicos.TabIndex = 8;
            // 
            // lblECFCortarPapel
            // 
            this.lblECFCortarPapel.AutoSize = true;
            this.lblECFCortarPapel.BackColor = System.Drawing.Color.Transparent;
            this.lblECFCortarPapel.Location = new System.Drawing.Point(12, 249);
            this.lblECFCortarPapel.Name = "lblECFCortarPapel";
            this.lblECFCortarPapel.Text = "Corte do papel:";
            // 
            // cmbECFCortarPapel
            // 
            this.cmbECFCortarPapel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbECFCortarPapel.Location = new System.Drawing.Point(200, 246);
            this.cmbECFCortarPapel.Size = new System.Drawing.Size(300, 21);
            this.cmbECFCortarPapel.Name = "cmbECFCortarPapel";
            this.cmbECFCortarPapel.TabIndex = 9;
            // 
            // lblECFCasasDecimaisQtd
            // 
            this.lblECFCasasDecimaisQtd.AutoSize = true;
            this.lblECFCasasDecimaisQtd.BackColor = System.Drawing.Color.Transparent;
            this.lblECFCasasDecimaisQtd.Location = new System.Drawing.Point(12, 275);
            this.lblECFCasasDecimaisQtd.Name = "lblECFCasasDecimaisQtd";
            this.lblECFCasasDecimaisQtd.Text = "Casas decimais da quantidade:";
            // 
            // txtECFCasasDecimaisQtd
            // 
            this.txtECFCasasDecimaisQtd.Location = new System.Drawing.Point(200, 272);
            this.txtECFCasasDecimaisQtd.Size = new System.Drawing.Size(300, 20);
            this.txtECFCasasDecimaisQtd.Name = "txtECFCasasDecimaisQtd";
            this.txtECFCasasDecimaisQtd.TabIndex = 10;
            // 
            // chkECFInformarConsumidorEmMensagemPromocionalEpson
            // 
            this.chkECFInformarConsumidorEmMensagemPromocionalEpson.AutoSize = true;
            this.chkECFInformarConsumidorEmMensagemPromocionalEpson.Location = new System.Drawing.Point(12, 298);
            this.chkECFInformarConsumidorEmMensagemPromocionalEpson.Text = "Informar o consumidor na mensagem promocional (Epson)";
            this.chkECFInformarConsumidorEmMensagemPromocionalEpson.Name = "chkECFInformarConsumidorEmMensagemPromocionalEpson";
            this.chkECFInformarConsumidorEmMensagemPromocionalEpson.TabIndex = 11;
            // 
            // tbpImpressoraFiscal
            // 
            this.tbpImpressoraFiscal.AutoScroll = true;
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFMarca);
            this.tbpImpressoraFiscal.Controls.Add(this.cmbECFMarca);
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFPorta);
            this.tbpImpressoraFiscal.Controls.Add(this.txtECFPorta);
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFVelocidade);
            this.tbpImpressoraFiscal.Controls.Add(this.txtECFVelocidade);
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFTempoLimite);
            this.tbpImpressoraFiscal.Controls.Add(this.txtECFTempoLimite);
            this.tbpImpressoraFiscal.Controls.Add(this.chkECFMatricialOuTermica);
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFArquivoImpressao);
            this.tbpImpressoraFiscal.Controls.Add(this.txtECFArquivoImpressao);
            this.tbpImpressoraFiscal.Controls.Add(this.chkECFProtocoloUnicoBematech);
            this.tbpImpressoraFiscal.Controls.Add(this.chkECFStatusFuncaoBematech);
            this.tbpImpressoraFiscal.Controls.Add(this.chkECFSetComandosUnicos);
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFCortarPapel);
            this.tbpImpressoraFiscal.Controls.Add(this.cmbECFCortarPapel);
            this.tbpImpressoraFiscal.Controls.Add(this.lblECFCasasDecimaisQtd);
            this.tbpImpressoraFiscal.Controls.Add(this.txtECFCasasDecimaisQtd);
            this.tbpImpressoraFiscal.Controls.Add(this.chkECFInformarConsumidorEmMensagemPromocionalEpson);
            this.tbpImpressoraFiscal.Location = new System.Drawing.Point(4, 22);
            this.tbpImpressoraFiscal.Name = "tbpImpressoraFiscal";
            this.tbpImpressoraFiscal.Padding = new System.Windows.Forms.Padding(3);
            this.tbpImpressoraFiscal.Size = new System.Drawing.Size(626, 476);
            this.tbpImpressoraFiscal.TabIndex = 1;
            this.tbpImpressoraFiscal.Text = "Impressora fiscal";
            this.tbpImpressoraFiscal.UseVisualStyleBackColor = true;
            // 
            // chkBalancaHabilitarBalancaCheckout
            // 
            this.chkBalancaHabilitarBalancaCheckout.AutoSize = true;
            this.chkBalancaHabilitarBalancaCheckout.Location = new System.Drawing.Point(12, 12);
            this.chkBalancaHabilitarBalancaCheckout.Text = "Habilitar balança de checkout";
            this.chkBalancaHabilitarBalancaCheckout.Name = "chkBalancaHabilitarBalancaCheckout";
            this.chkBalancaHabilitarBalancaCheckout.TabIndex = 0;
            // 
            // lblBalancaMarcaBalancaCheckout
            // 
            this.lblBalancaMarcaBalancaCheckout.AutoSize = true;
            this.lblBalancaMarcaBalancaCheckout.BackColor = System.Drawing.Color.Transparent;
            this.lblBalancaMarcaBalancaCheckout.Location = new System.Drawing.Point(12, 41);
            this.lblBalancaMarcaBalancaCheckout.Name = "lblBalancaMarcaBalancaCheckout";
            this.lblBalancaMarcaBalancaCheckout.Text = "Marca:";
            // 
            // cmbBalancaMarcaBalancaCheckout
            // 
            this.cmbBalancaMarcaBalancaCheckout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalancaMarcaBalancaCheckout.Location = new System.Drawing.Point(200, 38);
            this.cmbBalancaMarcaBalancaCheckout.Size = new System.Drawing.Size(300, 21);
            this.cmbBalancaMarcaBalancaCheckout.Name = "cmbBalancaMarcaBalancaCheckout";
            this.cmbBalancaMarcaBalancaCheckout.TabIndex = 1;
            // 
            // lblBalancaPorta
            // 
            this.lblBalancaPorta.AutoSize = true;
            this.lblBalancaPorta.BackColor = System.Drawing.Color.Transparent;
            this.lblBalancaPorta.Location = new System.Drawing.Point(12, 67);
            this.lblBalancaPorta.Name = "lblBalancaPorta";
            this.lblBalancaPorta.Text = "Porta:";
            // 
            // txtBalancaPorta
            // 
            this.txtBalancaPorta.Location = new System.Drawing.Point(200, 64);
            this.txtBalancaPorta.Size = new System.Drawing.Size(300, 20);
            this.txtBalancaPorta.Name = "txtBalancaPorta";
            this.txtBalancaPorta.TabIndex = 2;
            // 
            // lblBalancaStopBits
            // 
            this.lblBalancaStopBits.AutoSize = true;
            this.lblBalancaStopBits.BackColor = System.Drawing.Color.Transparent;
            this.lblBalancaStopBits.Location = new System.Drawing.Point(12, 93);
            this.lblBalancaStopBits.Name = "lblBalancaStopBits";
            this.lblBalancaStopBits.Text = "Stop bits:";
            // 
            // cmbBalancaStopBits
            // 
            this.cmbBalancaStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalancaStopBits.Location = new System.Drawing.Point(200, 90);
            this.cmbBalancaStopBits.Size = new System.Drawing.Size(300, 21);
            this.cmbBalancaStopBits.Name = "cmbBalancaStopBits";
            this.cmbBalancaStopBits.TabIndex = 3;
            // 
            // lblBalancaVelocidade
            // 
            this.lblBalancaVelocidade.AutoSize = true;
            this.lblBalancaVelocidade.BackColor = System.Drawing.Color.Transparent;
            this.lblBalancaVelocidade.Location = new System.Drawing.Point(12, 119);
            this.lblBalancaVelocidade.Name = "lblBalancaVelocidade";
            this.lblBalancaVelocidade.Text = "Velocidade:";
            // 
            // txtBalancaVelocidade
            // 
            this.txtBalancaVelocidade.Location = new System.Drawing.Point(200, 116);
            this.txtBalancaVelocidade.Size = new System.Drawing.Size(300, 20);
            this.txtBalancaVelocidade.Name = "txtBalancaVelocidade";
            this.txtBalancaVelocidade.TabIndex = 4;
            // 
            // lblBalancaTempoLimite
            // 
            this.lblBalancaTempoLimite.AutoSize = true;
            this.lblBalancaTempoLimite.BackColor = System.Drawing.Color.Transparent;
            this.lblBalancaTempoLimite.Location = new System.Drawing.Point(12, 145);
            this.lblBalancaTempoLimite.Name = "lblBalancaTempoLimite";
            this.lblBalancaTempoLimite.Text = "Tempo limite (ms):";
            // 
            // txtBalancaTempoLimite
            // 
            this.txtBalancaTempoLimite.Location = new System.Drawing.Point(200, 142);
            this.txtBalancaTempoLimite.Size = new System.Drawing.Size(300, 20);
            this.txtBalancaTempoLimite.Name = "txtBalancaTempoLimite";
            this.txtBalancaTempoLimite.TabIndex = 5;
            // 
            // lblBalancaSleep
            // 
            this.lblBalancaSleep.AutoSize = true;
            this.lblBalancaSleep.BackColor = System.Drawing.Color.Transparent;
            this.lblBalancaSleep.Location = new System.Drawing.Point(12, 171);
            this.lblBalancaSleep.Name = "lblBalancaSleep";
            this.lblBalancaSleep.Text = "Intervalo de leitura (ms):";
            // 
            // txtBalancaSleep
            // 
            this.txtBalancaSleep.Location = new System.Drawing.Point(200, 168);
            this.txtBalancaSleep.Size = new System.Drawing.Size(300, 20);
            this.txtBalancaSleep.Name = "txtBalancaSleep";
            this.txtBalancaSleep.TabIndex = 6;
            // 
            // tbpBalanca
            // 
            this.tbpBalanca.AutoScroll = true;
            this.tbpBalanca.Controls.Add(this.chkBalancaHabilitarBalancaCheckout);
            this.tbpBalanca.Controls.Add(this.lblBalancaMarcaBalancaCheckout);
            this.tbpBalanca.Controls.Add(this.cmbBalancaMarcaBalancaCheckout);
            this.tbpBalanca.Controls.Add(this.lblBalancaPorta);
            this.tbpBalanca.Controls.Add(this.txtBalancaPorta);
            this.tbpBalanca.Controls.Add(this.lblBalancaStopBits);
            this.tbpBalanca.Controls.Add(this.cmbBalancaStopBits);
            this.tbpBalanca.Controls.Add(this.lblBalancaVelocidade);
            this.tbpBalanca.Controls.Add(this.txtBalancaVelocidade);
            this.tbpBalanca.Controls.Add(this.lblBalancaTempoLimite);
            this.tbpBalanca.Controls.Add(this.txtBalancaTempoLimite);
            this.tbpBalanca.Controls.Add(this.lblBalancaSleep);
            this.tbpBalanca.Controls.Add(this.txtBalancaSleep);
            this.tbpBalanca.Location = new System.Drawing.Point(4, 22);
            this.tbpBalanca.Name = "tbpBalanca";
            this.tbpBalanca.Padding = new System.Windows.Forms.Padding(3);
            this.tbpBalanca.Size = new System.Drawing.Size(626, 476);
            this.tbpBalanca.TabIndex = 2;
            this.tbpBalanca.Text = "Balança";
            this.tbpBalanca.UseVisualStyleBackColor = true;
            // 
            // lblTituloRedirect
            // 
            this.lblTituloRedirect.AutoSize = true;
            this.lblTituloRedirect.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloRedirect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTituloRedirect.Location = new System.Drawing.Point(12, 15);
            this.lblTituloRedirect.Text = "Redirecionamento da porta serial";
            this.lblTituloRedirect.Name = "lblTituloRedirect";
            this.lblTituloRedirect.TabIndex = 0;
            // 
            // lblRedirectPorta
            // 
            this.lblRedirectPorta.AutoSize = true;
            this.lblRedirectPorta.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectPorta.Location = new System.Drawing.Point(12, 41);
            this.lblRedirectPorta.Name = "lblRedirectPorta";
            this.lblRedirectPorta.Text = "Porta:";
            // 
            // txtRedirectPorta
            // 
            this.txtRedirectPorta.Location = new System.Drawing.Point(200, 38);
            this.txtRedirectPorta.Size = new System.Drawing.Size(300, 20);
            this.txtRedirectPorta.Name = "txtRedirectPorta";
            this.txtRedirectPorta.TabIndex = 1;
            // 
            // lblRedirectBaudRate
            // 
            this.lblRedirectBaudRate.AutoSize = true;
            this.lblRedirectBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectBaudRate.Location = new System.Drawing.Point(12, 67);
            this.lblRedirectBaudRate.Name = "lblRedirectBaudRate";
            this.lblRedirectBaudRate.Text = "Velocidade:";
            // 
            // txtRedirectBaudRate
            // 
            this.txtRedirectBaudRate.Location = new System.Drawing.Point(200, 64);
            this.txtRedirectBaudRate.Size = new System.Drawing.Size(300, 20);
            this.txtRedirectBaudRate.Name = "txtRedirectBaudRate";
            this.txtRedirectBaudRate.TabIndex = 2;
            // 
            // lblRedirectSleep
            // 
            this.lblRedirectSleep.AutoSize = true;
            this.lblRedirectSleep.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectSleep.Location = new System.Drawing.Point(12, 93);
            this.lblRedirectSleep.Name = "lblRedirectSleep";
            this.lblRedirectSleep.Text = "Intervalo (ms):";
            // 
            // txtRedirectSleep
            // 
            this.txtRedirectSleep.Location = new System.Drawing.Point(200, 90);
            this.txtRedirectSleep.Size = new System.Drawing.Size(300, 20);
            this.txtRedirectSleep.Name = "txtRedirectSleep";
            this.txtRedirectSleep.TabIndex = 3;
            // 
            // lblRedirectParity
            // 
            this.lblRedirectParity.AutoSize = true;
            this.lblRedirectParity.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectParity.Location = new System.Drawing.Point(12, 119);
            this.lblRedirectParity.Name = "lblRedirectParity";
            this.lblRedirectParity.Text = "Paridade:";
            // 
            // cmbRedirectParity
            // 
            this.cmbRedirectParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRedirectParity.Location = new System.Drawing.Point(200, 116);
            this.cmbRedirectParity.Size = new System.Drawing.Size(300, 21);
            this.cmbRedirectParity.Name = "cmbRedirectParity";
            this.cmbRedirectParity.TabIndex = 4;
            // 
            // lblRedirectStopBits
            // 
            this.lblRedirectStopBits.AutoSize = true;
            this.lblRedirectStopBits.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectStopBits.Location = new System.Drawing.Point(12, 145);
            this.lblRedirectStopBits.Name = "lblRedirectStopBits";
            this.lblRedirectStopBits.Text = "Stop bits:";
            // 
            // cmbRedirectStopBits
            // 
            this.cmbRedirectStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRedirectStopBits.Location = new System.Drawing.Point(200, 142);
            this.cmbRedirectStopBits.Size = new System.Drawing.Size(300, 21);
            this.cmbRedirectStopBits.Name = "cmbRedirectStopBits";
            this.cmbRedirectStopBits.TabIndex = 5;
            // 
            // lblRedirectDataBits
            // 
            this.lblRedirectDataBits.AutoSize = true;
            this.lblRedirectDataBits.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectDataBits.Location = new System.Drawing.Point(12, 171);
            this.lblRedirectDataBits.Name = "lblRedirectDataBits";
            this.lblRedirectDataBits.Text = "Data bits:";
            // 
            // txtRedirectDataBits
            // 
            this.txtRedirectDataBits.Location = new System.Drawing.Point(200, 168);
            this.txtRedirectDataBits.Size = new System.Drawing.Size(300, 20);
            this.txtRedirectDataBits.Name = "txtRedirectDataBits";
            this.txtRedirectDataBits.TabIndex = 6;
            // 
            // lblRedirectHandshake
            // 
            this.lblRedirectHandshake.AutoSize = true;
            this.lblRedirectHandshake.BackColor = System.Drawing.Color.Transparent;
            this.lblRedirectHandshake.Location = new System.Drawing.Point(12, 197);
            this.lblRedirectHandshake.Name = "lblRedirectHandshake";
            this.lblRedirectHandshake.Text = "Handshake:";
            // 
            // cmbRedirectHandshake
            // 
            this.cmbRedirectHandshake.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRedirectHandshake.Location = new System.Drawing.Point(200, 194);
            this.cmbRedirectHandshake.Size = new System.Drawing.Size(300, 21);
            this.cmbRedirectHandshake.Name = "cmbRedirectHandshake";
            this.cmbRedirectHandshake.TabIndex = 7;
            // 
            // chkRedirectRtsEnable
            // 
            this.chkRedirectRtsEnable.AutoSize = true;
            this.chkRedirectRtsEnable.Location = new System.Drawing.Point(12, 220);
            this.chkRedirectRtsEnable.Text = "RTS habilitado";
            this.chkRedirectRtsEnable.Name = "chkRedirectRtsEnable";
            this.chkRedirectRtsEnable.TabIndex = 8;
            // 
            // lblTituloDisplay
            // 
            this.lblTituloDisplay.AutoSize = true;
            this.lblTituloDisplay.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTituloDisplay.Location = new System.Drawing.Point(12, 249);
            this.lblTituloDisplay.Text = "Display de cliente";
            this.lblTituloDisplay.Name = "lblTituloDisplay";
            this.lblTituloDisplay.TabIndex = 9;
            // 
            // lblDisplayPorta
            // 
            this.lblDisplayPorta.AutoSize = true;
            this.lblDisplayPorta.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayPorta.Location = new System.Drawing.Point(12, 275);
            this.lblDisplayPorta.Name = "lblDisplayPorta";
            this.lblDisplayPorta.Text = "Porta:";
            // 
            // txtDisplayPorta
            // 
            this.txtDisplayPorta.Location = new System.Drawing.Point(200, 272);
            this.txtDisplayPorta.Size = new System.Drawing.Size(300, 20);
            this.txtDisplayPorta.Name = "txtDisplayPorta";
            this.txtDisplayPorta.TabIndex = 10;
            // 
            // lblDisplayVelocidade
            // 
            this.lblDisplayVelocidade.AutoSize = true;
            this.lblDisplayVelocidade.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayVelocidade.Location = new System.Drawing.Point(12, 301);
            this.lblDisplayVelocidade.Name = "lblDisplayVelocidade";
            this.lblDisplayVelocidade.Text = "Velocidade:";
            // 
            // txtDisplayVelocidade
            // 
            this.txtDisplayVelocidade.Location = new System.Drawing.Point(200, 298);
            this.txtDisplayVelocidade.Size = new System.Drawing.Size(300, 20);
            this.txtDisplayVelocidade.Name = "txtDisplayVelocidade";
            this.txtDisplayVelocidade.TabIndex = 11;
            // 
            // lblDisplayColunas
            // 
            this.lblDisplayColunas.AutoSize = true;
            this.lblDisplayColunas.BackColor = System.Drawing.Color.Transparent;
            this.lblDisplayColunas.Location = new System.Drawing.Point(12, 327);
            this.lblDisplayColunas.Name = "lblDisplayColunas";
            this.lblDisplayColunas.Text = "Colunas:";
            // 
            // txtDisplayColunas
            // 
            this.txtDisplayColunas.Location = new System.Drawing.Point(200, 324);
            this.txtDisplayColunas.Size = new System.Drawing.Size(300, 20);
            this.txtDisplayColunas.Name = "txtDisplayColunas";
            this.txtDisplayColunas.TabIndex = 12;
            // 
            // tbpPortas
            // 
            this.tbpPortas.AutoScroll = true;
            this.tbpPortas.Controls.Add(this.lblTituloRedirect);
            this.tbpPortas.Controls.Add(this.lblRedirectPorta);
            this.tbpPortas.Controls.Add(this.txtRedirectPorta);
            this.tbpPortas.Controls.Add(this.lblRedirectBaudRate);
            this.tbpPortas.Controls.Add(this.txtRedirectBaudRate);
            this.tbpPortas.Controls.Add(this.lblRedirectSleep);
            this.tbpPortas.Controls.Add(this.txtRedirectSleep);
            this.tbpPortas.Controls.Add(this.lblRedirectParity);
            this.tbpPortas.Controls.Add(this.cmbRedirectParity);
            this.tbpPortas.Controls.Add(this.lblRedirectStopBits);
            this.tbpPortas.Controls.Add(this.cmbRedirectStopBits);
            this.tbpPortas.Controls.Add(this.lblRedirectDataBits);
            this.tbpPortas.Controls.Add(this.txtRedirectDataBits);
            this.tbpPortas.Controls.Add(this.lblRedirectHandshake);
            this.tbpPortas.Controls.Add(this.cmbRedirectHandshake);
            this.tbpPortas.Controls.Add(this.chkRedirectRtsEnable);
            this.tbpPortas.Controls.Add(this.lblTituloDisplay);
            this.tbpPortas.Controls.Add(this.lblDisplayPorta);
            this.tbpPortas.Controls.Add(this.txtDisplayPorta);
            this.tbpPortas.Controls.Add(this.lblDisplayVelocidade);
            this.tbpPortas.Controls.Add(this.txtDisplayVelocidade);
            this.tbpPortas.Controls.Add(this.lblDisplayColunas);
            this.tbpPortas.Controls.Add(this.txtDisplayColunas);
            this.tbpPortas.Location = new System.Drawing.Point(4, 22);
            this.tbpPortas.Name = "tbpPortas";
            this.tbpPortas.Padding = new System.Windows.Forms.Padding(3);
            this.tbpPortas.Size = new System.Drawing.Size(626, 476);
            this.tbpPortas.TabIndex = 3;
            this.tbpPortas.Text = "Redirecionamento e display";
            this.tbpPortas.UseVisualStyleBackColor = true;
            // 
            // chkHabilitarTEF
            // 
            this.chkHabilitarTEF.AutoSize = true;
            this.chkHabilitarTEF.Location = new System.Drawing.Point(12, 12);
            this.chkHabilitarTEF.Text = "Habilitar TEF";
            this.chkHabilitarTEF.Enabled = false;
            this.chkHabilitarTEF.Name = "chkHabilitarTEF";
            this.chkHabilitarTEF.TabIndex = 0;
            // 
            // lblTEFSistema
            // 
            this.lblTEFSistema.AutoSize = true;
            this.lblTEFSistema.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFSistema.Location = new System.Drawing.Point(12, 41);
            this.lblTEFSistema.Name = "lblTEFSistema";
            this.lblTEFSistema.Text = "Sistema:";
            // 
            // cmbTEFSistema
            // 
            this.cmbTEFSistema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTEFSistema.Location = new System.Drawing.Point(200, 38);
            this.cmbTEFSistema.Size = new System.Drawing.Size(300, 21);
            this.cmbTEFSistema.Name = "cmbTEFSistema";
            this.cmbTEFSistema.TabIndex = 1;
            // 
            // lblTEFHost
            // 
            this.lblTEFHost.AutoSize = true;
            this.lblTEFHost.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFHost.Location = new System.Drawing.Point(12, 67);
            this.lblTEFHost.Name = "lblTEFHost";
            this.lblTEFHost.Text = "Host:";
            // 
            // txtTEFHost
            // 
            this.txtTEFHost.Location = new System.Drawing.Point(200, 64);
            this.txtTEFHost.Size = new System.Drawing.Size(300, 20);
            this.txtTEFHost.Name = "txtTEFHost";
            this.txtTEFHost.TabIndex = 2;
            // 
            // lblTEFPorta
            // 
            this.lblTEFPorta.AutoSize = true;
            this.lblTEFPorta.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFPorta.Location = new System.Drawing.Point(12, 93);
            this.lblTEFPorta.Name = "lblTEFPorta";
            this.lblTEFPorta.Text = "Porta:";
            // 
            // txtTEFPorta
            // 
            this.txtTEFPorta.Location = new System.Drawing.Point(200, 90);
            this.txtTEFPorta.Size = new System.Drawing.Size(300, 20);
            this.txtTEFPorta.Name = "txtTEFPorta";
            this.txtTEFPorta.TabIndex = 3;
            // 
            // lblTEFEmpresa
            // 
            this.lblTEFEmpresa.AutoSize = true;
            this.lblTEFEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFEmpresa.Location = new System.Drawing.Point(12, 119);
            this.lblTEFEmpresa.Name = "lblTEFEmpresa";
            this.lblTEFEmpresa.Text = "Empresa:";
            // 
            // txtTEFEmpresa
            // 
            this.txtTEFEmpresa.Location = new System.Drawing.Point(200, 116);
            this.txtTEFEmpresa.Size = new System.Drawing.Size(300, 20);
            this.txtTEFEmpresa.Name = "txtTEFEmpresa";
            this.txtTEFEmpresa.TabIndex = 4;
            // 
            // lblTEFFilial
            // 
            this.lblTEFFilial.AutoSize = true;
            this.lblTEFFilial.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFFilial.Location = new System.Drawing.Point(12, 145);
            this.lblTEFFilial.Name = "lblTEFFilial";
            this.lblTEFFilial.Text = "Filial:";
            // 
            // txtTEFFilial
            // 
            this.txtTEFFilial.Location = new System.Drawing.Point(200, 142);
            this.txtTEFFilial.Size = new System.Drawing.Size(300, 20);
            this.txtTEFFilial.Name = "txtTEFFilial";
            this.txtTEFFilial.TabIndex = 5;
            // 
            // lblTEFPdv
            // 
            this.lblTEFPdv.AutoSize = true;
            this.lblTEFPdv.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFPdv.Location = new System.Drawing.Point(12, 171);
            this.lblTEFPdv.Name = "lblTEFPdv";
            this.lblTEFPdv.Text = "PDV:";
            // 
            // txtTEFPdv
            // 
            this.txtTEFPdv.Location = new System.Drawing.Point(200, 168);
            this.txtTEFPdv.Size = new System.Drawing.Size(300, 20);
            this.txtTEFPdv.Name = "txtTEFPdv";
            this.txtTEFPdv.TabIndex = 6;
            // 
            // lblTEFPortaPinPad
            // 
            this.lblTEFPortaPinPad.AutoSize = true;
            this.lblTEFPortaPinPad.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFPortaPinPad.Location = new System.Drawing.Point(12, 197);
            this.lblTEFPortaPinPad.Name = "lblTEFPortaPinPad";
            this.lblTEFPortaPinPad.Text = "Porta do PinPad:";
            // 
            // txtTEFPortaPinPad
            // 
            this.txtTEFPortaPinPad.Location = new System.Drawing.Point(200, 194);
            this.txtTEFPortaPinPad.Size = new System.Drawing.Size(300, 20);
            this.txtTEFPortaPinPad.Name = "txtTEFPortaPinPad";
            this.txtTEFPortaPinPad.TabIndex = 7;
            // 
            // lblTEFSiTefIp
            // 
            this.lblTEFSiTefIp.AutoSize = true;
            this.lblTEFSiTefIp.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFSiTefIp.Location = new System.Drawing.Point(12, 223);
            this.lblTEFSiTefIp.Name = "lblTEFSiTefIp";
            this.lblTEFSiTefIp.Text = "IP do SiTef:";
            // 
            // txtTEFSiTefIp
            // 
            this.txtTEFSiTefIp.Location = new System.Drawing.Point(200, 220);
            this.txtTEFSiTefIp.Size = new System.Drawing.Size(300, 20);
            this.txtTEFSiTefIp.Name = "txtTEFSiTefIp";
            this.txtTEFSiTefIp.TabIndex = 8;
            // 
            // lblTEFSiTefIdLoja
            // 
            this.lblTEFSiTefIdLoja.AutoSize = true;
            this.lblTEFSiTefIdLoja.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFSiTefIdLoja.Location = new System.Drawing.Point(12, 249);
            this.lblTEFSiTefIdLoja.Name = "lblTEFSiTefIdLoja";
            this.lblTEFSiTefIdLoja.Text = "Loja no SiTef:";
            // 
            // txtTEFSiTefIdLoja
            // 
            this.txtTEFSiTefIdLoja.Location = new System.Drawing.Point(200, 246);
            this.txtTEFSiTefIdLoja.Size = new System.Drawing.Size(300, 20);
            this.txtTEFSiTefIdLoja.Name = "txtTEFSiTefIdLoja";
            this.txtTEFSiTefIdLoja.TabIndex = 9;
            // 
            // lblTEFSiTefIdTerminal
            // 
            this.lblTEFSiTefIdTerminal.AutoSize = true;
            this.lblTEFSiTefIdTerminal.BackColor = System.Drawing.Color.Transparent;
            this.lblTEFSiTefIdTerminal.Location = new System.Drawing.Point(12, 275);
            this.lblTEFSiTefIdTerminal.Name = "lblTEFSiTefIdTerminal";
            this.lblTEFSiTefIdTerminal.Text = "Terminal no SiTef:";
            // 
            // txtTEFSiTefIdTerminal
            // 
            this.txtTEFSiTefIdTerminal.Location = new System.Drawing.Point(200, 272);
            this.txtTEFSiTefIdTerminal.Size = new System.Drawing.Size(300, 20);
            this.txtTEFSiTefIdTerminal.Name = "txtTEFSiTefIdTerminal";
            this.txtTEFSiTefIdTerminal.TabIndex = 10;
            // 
            // tbpTEF
            // 
            this.tbpTEF.AutoScroll = true;
            this.tbpTEF.Controls.Add(this.chkHabilitarTEF);
            this.tbpTEF.Controls.Add(this.lblTEFSistema);
            this.tbpTEF.Controls.Add(this.cmbTEFSistema);
            this.tbpTEF.Controls.Add(this.lblTEFHost);
            this.tbpTEF.Controls.Add(this.txtTEFHost);
            this.tbpTEF.Controls.Add(this.lblTEFPorta);
            this.tbpTEF.Controls.Add(this.txtTEFPorta);
            this.tbpTEF.Controls.Add(this.lblTEFEmpresa);
            this.tbpTEF.Controls.Add(this.txtTEFEmpresa);
            this.tbpTEF.Controls.Add(this.lblTEFFilial);
            this.tbpTEF.Controls.Add(this.txtTEFFilial);
            this.tbpTEF.Controls.Add(this.lblTEFPdv);
            this.tbpTEF.Controls.Add(this.txtTEFPdv);
            this.tbpTEF.Controls.Add(this.lblTEFPortaPinPad);
            this.tbpTEF.Controls.Add(this.txtTEFPortaPinPad);
            this.tbpTEF.Controls.Add(this.lblTEFSiTefIp);
            this.tbpTEF.Controls.Add(this.txtTEFSiTefIp);
            this.tbpTEF.Controls.Add(this.lblTEFSiTefIdLoja);
            this.tbpTEF.Controls.Add(this.txtTEFSiTefIdLoja);
            this.tbpTEF.Controls.Add(this.lblTEFSiTefIdTerminal);
            this.tbpTEF.Controls.Add(this.txtTEFSiTefIdTerminal);
            this.tbpTEF.Location = new System.Drawing.Point(4, 22);
            this.tbpTEF.Name = "tbpTEF";
            this.tbpTEF.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTEF.Size = new System.Drawing.Size(626, 476);
            this.tbpTEF.TabIndex = 4;
            this.tbpTEF.Text = "TEF";
            this.tbpTEF.UseVisualStyleBackColor = true;
            // 
            // lblImpressoraNaoFiscalTipo
            // 
            this.lblImpressoraNaoFiscalTipo.AutoSize = true;
            this.lblImpressoraNaoFiscalTipo.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalTipo.Location = new System.Drawing.Point(12, 15);
            this.lblImpressoraNaoFiscalTipo.Name = "lblImpressoraNaoFiscalTipo";
            this.lblImpressoraNaoFiscalTipo.Text = "Tipo:";
            // 
            // cmbImpressoraNaoFiscalTipo
            // 
            this.cmbImpressoraNaoFiscalTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressoraNaoFiscalTipo.Location = new System.Drawing.Point(200, 12);
            this.cmbImpressoraNaoFiscalTipo.Size = new System.Drawing.Size(300, 21);
            this.cmbImpressoraNaoFiscalTipo.Name = "cmbImpressoraNaoFiscalTipo";
            this.cmbImpressoraNaoFiscalTipo.TabIndex = 0;
            // 
            // lblImpressoraNaoFiscalPorta
            // 
            this.lblImpressoraNaoFiscalPorta.AutoSize = true;
            this.lblImpressoraNaoFiscalPorta.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalPorta.Location = new System.Drawing.Point(12, 41);
            this.lblImpressoraNaoFiscalPorta.Name = "lblImpressoraNaoFiscalPorta";
            this.lblImpressoraNaoFiscalPorta.Text = "Porta:";
            // 
            // txtImpressoraNaoFiscalPorta
            // 
            this.txtImpressoraNaoFiscalPorta.Location = new System.Drawing.Point(200, 38);
            this.txtImpressoraNaoFiscalPorta.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalPorta.Name = "txtImpressoraNaoFiscalPorta";
            this.txtImpressoraNaoFiscalPorta.TabIndex = 1;
            // 
            // lblImpressoraNaoFiscalVelocidade
            // 
            this.lblImpressoraNaoFiscalVelocidade.AutoSize = true;
            this.lblImpressoraNaoFiscalVelocidade.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalVelocidade.Location = new System.Drawing.Point(12, 67);
            this.lblImpressoraNaoFiscalVelocidade.Name = "lblImpressoraNaoFiscalVelocidade";
            this.lblImpressoraNaoFiscalVelocidade.Text = "Velocidade:";
            // 
            // txtImpressoraNaoFiscalVelocidade
            // 
            this.txtImpressoraNaoFiscalVelocidade.Location = new System.Drawing.Point(200, 64);
            this.txtImpressoraNaoFiscalVelocidade.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalVelocidade.Name = "txtImpressoraNaoFiscalVelocidade";
            this.txtImpressoraNaoFiscalVelocidade.TabIndex = 2;
            // 
            // lblImpressoraNaoFiscalLargura
            // 
            this.lblImpressoraNaoFiscalLargura.AutoSize = true;
            this.lblImpressoraNaoFiscalLargura.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalLargura.Location = new System.Drawing.Point(12, 93);
            this.lblImpressoraNaoFiscalLargura.Name = "lblImpressoraNaoFiscalLargura";
            this.lblImpressoraNaoFiscalLargura.Text = "Largura (colunas):";
            // 
            // txtImpressoraNaoFiscalLargura
            // 
            this.txtImpressoraNaoFiscalLargura.Location = new System.Drawing.Point(200, 90);
            this.txtImpressoraNaoFiscalLargura.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalLargura.Name = "txtImpressoraNaoFiscalLargura";
            this.txtImpressoraNaoFiscalLargura.TabIndex = 3;
            // 
            // lblImpressoraNaoFiscalLarguraCondensada
            // 
            this.lblImpressoraNaoFiscalLarguraCondensada.AutoSize = true;
            this.lblImpressoraNaoFiscalLarguraCondensada.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalLarguraCondensada.Location = new System.Drawing.Point(12, 119);
            this.lblImpressoraNaoFiscalLarguraCondensada.Name = "lblImpressoraNaoFiscalLarguraCondensada";
            this.lblImpressoraNaoFiscalLarguraCondensada.Text = "Largura condensada:";
            // 
            // txtImpressoraNaoFiscalLarguraCondensada
            // 
            this.txtImpressoraNaoFiscalLarguraCondensada.Location = new System.Drawing.Point(200, 116);
            this.txtImpressoraNaoFiscalLarguraCondensada.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalLarguraCondensada.Name = "txtImpressoraNaoFiscalLarguraCondensada";
            this.txtImpressoraNaoFiscalLarguraCondensada.TabIndex = 4;
            // 
            // lblImpressoraNaoFiscalNomeImpressora
            // 
            this.lblImpressoraNaoFiscalNomeImpressora.AutoSize = true;
            this.lblImpressoraNaoFiscalNomeImpressora.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalNomeImpressora.Location = new System.Drawing.Point(12, 145);
            this.lblImpressoraNaoFiscalNomeImpressora.Name = "lblImpressoraNaoFiscalNomeImpressora";
            this.lblImpressoraNaoFiscalNomeImpressora.Text = "Impressora do Windows:";
            // 
            // txtImpressoraNaoFiscalNomeImpressora
            // 
            this.txtImpressoraNaoFiscalNomeImpressora.Location = new System.Drawing.Point(200, 142);
            this.txtImpressoraNaoFiscalNomeImpressora.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalNomeImpressora.Name = "txtImpressoraNaoFiscalNomeImpressora";
            this.txtImpressoraNaoFiscalNomeImpressora.TabIndex = 5;
            // 
            // lblImpressoraNaoFiscalAlturaLinha
            // 
            this.lblImpressoraNaoFiscalAlturaLinha.AutoSize = true;
            this.lblImpressoraNaoFiscalAlturaLinha.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalAlturaLinha.Location = new System.Drawing.Point(12, 171);
            this.lblImpressoraNaoFiscalAlturaLinha.Name = "lblImpressoraNaoFiscalAlturaLinha";
            this.lblImpressoraNaoFiscalAlturaLinha.Text = "Altura da linha:";
            // 
            // txtImpressoraNaoFiscalAlturaLinha
            // 
            this.txtImpressoraNaoFiscalAlturaLinha.Location = new System.Drawing.Point(200, 168);
            this.txtImpressoraNaoFiscalAlturaLinha.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalAlturaLinha.Name = "txtImpressoraNaoFiscalAlturaLinha";
            this.txtImpressoraNaoFiscalAlturaLinha.TabIndex = 6;
            // 
            // lblImpressoraNaoFiscalNomeImpressoraSomenteTexto
            // 
            this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto.AutoSize = true;
            this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto.Location = new System.Drawing.Point(12, 197);
            this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto.Name = "lblImpressoraNaoFiscalNomeImpressoraSomenteTexto";
            this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto.Text = "Impressora somente texto:";
            // 
            // txtImpressoraNaoFiscalNomeImpressoraSomenteTexto
            // 
            this.txtImpressoraNaoFiscalNomeImpressoraSomenteTexto.Location = new System.Drawing.Point(200, 194);
            this.txtImpressoraNaoFiscalNomeImpressoraSomenteTexto.Size = new System.Drawing.Size(300, 20);
            this.txtImpressoraNaoFiscalNomeImpressoraSomenteTexto.Name = "txtImpressoraNaoFiscalNomeImpressoraSomenteTexto";
            this.txtImpressoraNaoFiscalNomeImpressoraSomenteTexto.TabIndex = 7;
            // 
            // lblImpressoraNaoFiscalLarguraImpressaoSpooler
            // 
            this.lblImpressoraNaoFiscalLarguraImpressaoSpooler.AutoSize = true;
            this.lblImpressoraNaoFiscalLarguraImpressaoSpooler.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalLarguraImpressaoSpooler.Location = new System.Drawing.Point(12, 223);
            this.lblImpressoraNaoFiscalLarguraImpressaoSpooler.Name = "lblImpressoraNaoFiscalLarguraImpressaoSpooler";
            this.lblImpressoraNaoFiscalLarguraImpressaoSpooler.Text = "Largura no spooler:";
            // 
            // cmbImpressoraNaoFiscalLarguraImpressaoSpooler
            // 
            this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler.Location = new System.Drawing.Point(200, 220);
            this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler.Size = new System.Drawing.Size(300, 21);
            this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler.Name = "cmbImpressoraNaoFiscalLarguraImpressaoSpooler";
            this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler.TabIndex = 8;
            // 
            // lblImpressoraNaoFiscalTamanhoFonte
            // 
            this.lblImpressoraNaoFiscalTamanhoFonte.AutoSize = true;
            this.lblImpressoraNaoFiscalTamanhoFonte.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraNaoFiscalTamanhoFonte.Location = new System.Drawing.Point(12, 249);
            this.lblImpressoraNaoFiscalTamanhoFonte.Name = "lblImpressoraNaoFiscalTamanhoFonte";
            this.lblImpressoraNaoFiscalTamanhoFonte.Text = "Tamanho da fonte:";
            // 
            // cmbImpressoraNaoFiscalTamanhoFonte
            // 
            this.cmbImpressoraNaoFiscalTamanhoFonte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressoraNaoFiscalTamanhoFonte.Location = new System.Drawing.Point(200, 246);
            this.cmbImpressoraNaoFiscalTamanhoFonte.Size = new System.Drawing.Size(300, 21);
            this.cmbImpressoraNaoFiscalTamanhoFonte.Name = "cmbImpressoraNaoFiscalTamanhoFonte";
            this.cmbImpressoraNaoFiscalTamanhoFonte.TabIndex = 9;
            // 
            // btnTesteImpressao
            // 
            this.btnTesteImpressao.Location = new System.Drawing.Point(12, 272);
            this.btnTesteImpressao.Size = new System.Drawing.Size(180, 23);
            this.btnTesteImpressao.Text = "Imprimir teste";
            this.btnTesteImpressao.UseVisualStyleBackColor = true;
            this.btnTesteImpressao.Click += new System.EventHandler(this.btnTesteImpressao_Click);
            this.btnTesteImpressao.Name = "btnTesteImpressao";
            this.btnTesteImpressao.TabIndex = 10;
            // 
            // tbpImpressoraNaoFiscal
            // 
            this.tbpImpressoraNaoFiscal.AutoScroll = true;
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalTipo);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.cmbImpressoraNaoFiscalTipo);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalPorta);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalPorta);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalVelocidade);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalVelocidade);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalLargura);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalLargura);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalLarguraCondensada);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalLarguraCondensada);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalNomeImpressora);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalNomeImpressora);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalAlturaLinha);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalAlturaLinha);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalNomeImpressoraSomenteTexto);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.txtImpressoraNaoFiscalNomeImpressoraSomenteTexto);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalLarguraImpressaoSpooler);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.cmbImpressoraNaoFiscalLarguraImpressaoSpooler);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.lblImpressoraNaoFiscalTamanhoFonte);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.cmbImpressoraNaoFiscalTamanhoFonte);
            this.tbpImpressoraNaoFiscal.Controls.Add(this.btnTesteImpressao);
            this.tbpImpressoraNaoFiscal.Location = new System.Drawing.Point(4, 22);
            this.tbpImpressoraNaoFiscal.Name = "tbpImpressoraNaoFiscal";
            this.tbpImpressoraNaoFiscal.Padding = new System.Windows.Forms.Padding(3);
            this.tbpImpressoraNaoFiscal.Size = new System.Drawing.Size(626, 476);
            this.tbpImpressoraNaoFiscal.TabIndex = 5;
            this.tbpImpressoraNaoFiscal.Text = "Impressora não fiscal";
            this.tbpImpressoraNaoFiscal.UseVisualStyleBackColor = true;
            // 
            // chkHabilitarNFCe
            // 
            this.chkHabilitarNFCe.AutoSize = true;
            this.chkHabilitarNFCe.Location = new System.Drawing.Point(12, 12);
            this.chkHabilitarNFCe.Text = "Habilitar NFC-e";
            this.chkHabilitarNFCe.Enabled = false;
            this.chkHabilitarNFCe.Name = "chkHabilitarNFCe";
            this.chkHabilitarNFCe.TabIndex = 0;
            // 
            // lblNFCeSerie
            // 
            this.lblNFCeSerie.AutoSize = true;
            this.lblNFCeSerie.BackColor = System.Drawing.Color.Transparent;
            this.lblNFCeSerie.Location = new System.Drawing.Point(12, 41);
            this.lblNFCeSerie.Name = "lblNFCeSerie";
            this.lblNFCeSerie.Text = "Série da NFC-e:";
            // 
            // txtNFCeSerie
            // 
            this.txtNFCeSerie.Location = new System.Drawing.Point(200, 38);
            this.txtNFCeSerie.Size = new System.Drawing.Size(300, 20);
            this.txtNFCeSerie.Name = "txtNFCeSerie";
            this.txtNFCeSerie.TabIndex = 1;
            // 
            // chkConfirmarOpcaoFinalizacao
            // 
            this.chkConfirmarOpcaoFinalizacao.AutoSize = true;
            this.chkConfirmarOpcaoFinalizacao.Location = new System.Drawing.Point(12, 64);
            this.chkConfirmarOpcaoFinalizacao.Text = "Confirmar a transmissão ao finalizar";
            this.chkConfirmarOpcaoFinalizacao.Name = "chkConfirmarOpcaoFinalizacao";
            this.chkConfirmarOpcaoFinalizacao.TabIndex = 2;
            // 
            // chkNFCeTratarNotasPendentes
            // 
            this.chkNFCeTratarNotasPendentes.AutoSize = true;
            this.chkNFCeTratarNotasPendentes.Location = new System.Drawing.Point(12, 90);
            this.chkNFCeTratarNotasPendentes.Text = "Tratar notas pendentes";
            this.chkNFCeTratarNotasPendentes.Name = "chkNFCeTratarNotasPendentes";
            this.chkNFCeTratarNotasPendentes.TabIndex = 3;
            // 
            // lblNFeTempoLimiteVenda
            // 
            this.lblNFeTempoLimiteVenda.AutoSize = true;
            this.lblNFeTempoLimiteVenda.BackColor = System.Drawing.Color.Transparent;
            this.lblNFeTempoLimiteVenda.Location = new System.Drawing.Point(12, 119);
            this.lblNFeTempoLimiteVenda.Name = "lblNFeTempoLimiteVenda";
            this.lblNFeTempoLimiteVenda.Text = "Tempo limite da venda (s):";
            // 
            // txtNFeTempoLimiteVenda
            // 
            this.txtNFeTempoLimiteVenda.Location = new System.Drawing.Point(200, 116);
            this.txtNFeTempoLimiteVenda.Size = new System.Drawing.Size(300, 20);
            this.txtNFeTempoLimiteVenda.Name = "txtNFeTempoLimiteVenda";
            this.txtNFeTempoLimiteVenda.TabIndex = 4;
            // 
            // chkHabilitarCFeSAT
            // 
            this.chkHabilitarCFeSAT.AutoSize = true;
            this.chkHabilitarCFeSAT.Location = new System.Drawing.Point(12, 142);
            this.chkHabilitarCFeSAT.Text = "Habilitar CF-e SAT";
            this.chkHabilitarCFeSAT.Enabled = false;
            this.chkHabilitarCFeSAT.Name = "chkHabilitarCFeSAT";
            this.chkHabilitarCFeSAT.TabIndex = 5;
            // 
            // lblCFeSATEquipamento
            // 
            this.lblCFeSATEquipamento.AutoSize = true;
            this.lblCFeSATEquipamento.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeSATEquipamento.Location = new System.Drawing.Point(12, 171);
            this.lblCFeSATEquipamento.Name = "lblCFeSATEquipamento";
            this.lblCFeSATEquipamento.Text = "Equipamento SAT:";
            // 
            // cmbCFeSATEquipamento
            // 
            this.cmbCFeSATEquipamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCFeSATEquipamento.Location = new System.Drawing.Point(200, 168);
            this.cmbCFeSATEquipamento.Size = new System.Drawing.Size(300, 21);
            this.cmbCFeSATEquipamento.Name = "cmbCFeSATEquipamento";
            this.cmbCFeSATEquipamento.TabIndex = 6;
            // 
            // lblCFeSATCodigoAtivacao
            // 
            this.lblCFeSATCodigoAtivacao.AutoSize = true;
            this.lblCFeSATCodigoAtivacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeSATCodigoAtivacao.Location = new System.Drawing.Point(12, 197);
            this.lblCFeSATCodigoAtivacao.Name = "lblCFeSATCodigoAtivacao";
            this.lblCFeSATCodigoAtivacao.Text = "Código de ativação:";
            // 
            // txtCFeSATCodigoAtivacao
            // 
            this.txtCFeSATCodigoAtivacao.Location = new System.Drawing.Point(200, 194);
            this.txtCFeSATCodigoAtivacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeSATCodigoAtivacao.UseSystemPasswordChar = true;
            this.txtCFeSATCodigoAtivacao.Name = "txtCFeSATCodigoAtivacao";
            this.txtCFeSATCodigoAtivacao.TabIndex = 7;
            // 
            // lblCFeSATSignAC
            // 
            this.lblCFeSATSignAC.AutoSize = true;
            this.lblCFeSATSignAC.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeSATSignAC.Location = new System.Drawing.Point(12, 223);
            this.lblCFeSATSignAC.Name = "lblCFeSATSignAC";
            this.lblCFeSATSignAC.Text = "Assinatura AC:";
            // 
            // txtCFeSATSignAC
            // 
            this.txtCFeSATSignAC.Location = new System.Drawing.Point(200, 220);
            this.txtCFeSATSignAC.Size = new System.Drawing.Size(300, 20);
            this.txtCFeSATSignAC.Name = "txtCFeSATSignAC";
            this.txtCFeSATSignAC.TabIndex = 8;
            // 
            // chkCFeSATHomologacao
            // 
            this.chkCFeSATHomologacao.AutoSize = true;
            this.chkCFeSATHomologacao.Location = new System.Drawing.Point(12, 246);
            this.chkCFeSATHomologacao.Text = "Homologação";
            this.chkCFeSATHomologacao.Name = "chkCFeSATHomologacao";
            this.chkCFeSATHomologacao.TabIndex = 9;
            // 
            // lblCFeSATCNPJEmitenteHomologacao
            // 
            this.lblCFeSATCNPJEmitenteHomologacao.AutoSize = true;
            this.lblCFeSATCNPJEmitenteHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeSATCNPJEmitenteHomologacao.Location = new System.Drawing.Point(12, 275);
            this.lblCFeSATCNPJEmitenteHomologacao.Name = "lblCFeSATCNPJEmitenteHomologacao";
            this.lblCFeSATCNPJEmitenteHomologacao.Text = "CNPJ do emitente:";
            // 
            // txtCFeSATCNPJEmitenteHomologacao
            // 
            this.txtCFeSATCNPJEmitenteHomologacao.Location = new System.Drawing.Point(200, 272);
            this.txtCFeSATCNPJEmitenteHomologacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeSATCNPJEmitenteHomologacao.Name = "txtCFeSATCNPJEmitenteHomologacao";
            this.txtCFeSATCNPJEmitenteHomologacao.TabIndex = 10;
            // 
            // lblCFeSATIEEmitenteHomologacao
            // 
            this.lblCFeSATIEEmitenteHomologacao.AutoSize = true;
            this.lblCFeSATIEEmitenteHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeSATIEEmitenteHomologacao.Location = new System.Drawing.Point(12, 301);
            this.lblCFeSATIEEmitenteHomologacao.Name = "lblCFeSATIEEmitenteHomologacao";
            this.lblCFeSATIEEmitenteHomologacao.Text = "IE do emitente:";
            // 
            // txtCFeSATIEEmitenteHomologacao
            // 
            this.txtCFeSATIEEmitenteHomologacao.Location = new System.Drawing.Point(200, 298);
            this.txtCFeSATIEEmitenteHomologacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeSATIEEmitenteHomologacao.Name = "txtCFeSATIEEmitenteHomologacao";
            this.txtCFeSATIEEmitenteHomologacao.TabIndex = 11;
            // 
            // lblCFeSATCNPJSoftwareHouseHomologacao
            // 
            this.lblCFeSATCNPJSoftwareHouseHomologacao.AutoSize = true;
            this.lblCFeSATCNPJSoftwareHouseHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeSATCNPJSoftwareHouseHomologacao.Location = new System.Drawing.Point(12, 327);
            this.lblCFeSATCNPJSoftwareHouseHomologacao.Name = "lblCFeSATCNPJSoftwareHouseHomologacao";
            this.lblCFeSATCNPJSoftwareHouseHomologacao.Text = "CNPJ da software house:";
            // 
            // txtCFeSATCNPJSoftwareHouseHomologacao
            // 
            this.txtCFeSATCNPJSoftwareHouseHomologacao.Location = new System.Drawing.Point(200, 324);
            this.txtCFeSATCNPJSoftwareHouseHomologacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeSATCNPJSoftwareHouseHomologacao.Name = "txtCFeSATCNPJSoftwareHouseHomologacao";
            this.txtCFeSATCNPJSoftwareHouseHomologacao.TabIndex = 12;
            // 
            // tbpNFCeSAT
            // 
            this.tbpNFCeSAT.AutoScroll = true;
            this.tbpNFCeSAT.Controls.Add(this.chkHabilitarNFCe);
            this.tbpNFCeSAT.Controls.Add(this.lblNFCeSerie);
            this.tbpNFCeSAT.Controls.Add(this.txtNFCeSerie);
            this.tbpNFCeSAT.Controls.Add(this.chkConfirmarOpcaoFinalizacao);
            this.tbpNFCeSAT.Controls.Add(this.chkNFCeTratarNotasPendentes);
            this.tbpNFCeSAT.Controls.Add(this.lblNFeTempoLimiteVenda);
            this.tbpNFCeSAT.Controls.Add(this.txtNFeTempoLimiteVenda);
            this.tbpNFCeSAT.Controls.Add(this.chkHabilitarCFeSAT);
            this.tbpNFCeSAT.Controls.Add(this.lblCFeSATEquipamento);
            this.tbpNFCeSAT.Controls.Add(this.cmbCFeSATEquipamento);
            this.tbpNFCeSAT.Controls.Add(this.lblCFeSATCodigoAtivacao);
            this.tbpNFCeSAT.Controls.Add(this.txtCFeSATCodigoAtivacao);
            this.tbpNFCeSAT.Controls.Add(this.lblCFeSATSignAC);
            this.tbpNFCeSAT.Controls.Add(this.txtCFeSATSignAC);
            this.tbpNFCeSAT.Controls.Add(this.chkCFeSATHomologacao);
            this.tbpNFCeSAT.Controls.Add(this.lblCFeSATCNPJEmitenteHomologacao);
            this.tbpNFCeSAT.Controls.Add(this.txtCFeSATCNPJEmitenteHomologacao);
            this.tbpNFCeSAT.Controls.Add(this.lblCFeSATIEEmitenteHomologacao);
            this.tbpNFCeSAT.Controls.Add(this.txtCFeSATIEEmitenteHomologacao);
            this.tbpNFCeSAT.Controls.Add(this.lblCFeSATCNPJSoftwareHouseHomologacao);
            this.tbpNFCeSAT.Controls.Add(this.txtCFeSATCNPJSoftwareHouseHomologacao);
            this.tbpNFCeSAT.Location = new System.Drawing.Point(4, 22);
            this.tbpNFCeSAT.Name = "tbpNFCeSAT";
            this.tbpNFCeSAT.Padding = new System.Windows.Forms.Padding(3);
            this.tbpNFCeSAT.Size = new System.Drawing.Size(626, 476);
            this.tbpNFCeSAT.TabIndex = 6;
            this.tbpNFCeSAT.Text = "NFC-e e SAT";
            this.tbpNFCeSAT.UseVisualStyleBackColor = true;
            // 
            // chkHabilitarCFeMFe
            // 
            this.chkHabilitarCFeMFe.AutoSize = true;
            this.chkHabilitarCFeMFe.Location = new System.Drawing.Point(12, 12);
            this.chkHabilitarCFeMFe.Text = "Habilitar CF-e MF-e";
            this.chkHabilitarCFeMFe.Enabled = false;
            this.chkHabilitarCFeMFe.Name = "chkHabilitarCFeMFe";
            this.chkHabilitarCFeMFe.TabIndex = 0;
            // 
            // lblCFeMFEEquipamento
            // 
            this.lblCFeMFEEquipamento.AutoSize = true;
            this.lblCFeMFEEquipamento.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFEEquipamento.Location = new System.Drawing.Point(12, 41);
            this.lblCFeMFEEquipamento.Name = "lblCFeMFEEquipamento";
            this.lblCFeMFEEquipamento.Text = "Equipamento MF-e:";
            // 
            // cmbCFeMFEEquipamento
            // 
            this.cmbCFeMFEEquipamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCFeMFEEquipamento.Location = new System.Drawing.Point(200, 38);
            this.cmbCFeMFEEquipamento.Size = new System.Drawing.Size(300, 21);
            this.cmbCFeMFEEquipamento.Name = "cmbCFeMFEEquipamento";
            this.cmbCFeMFEEquipamento.TabIndex = 1;
            // 
            // lblCFeMFECodigoAtivacao
            // 
            this.lblCFeMFECodigoAtivacao.AutoSize = true;
            this.lblCFeMFECodigoAtivacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFECodigoAtivacao.Location = new System.Drawing.Point(12, 67);
            this.lblCFeMFECodigoAtivacao.Name = "lblCFeMFECodigoAtivacao";
            this.lblCFeMFECodigoAtivacao.Text = "Código de ativação:";
            // 
            // txtCFeMFECodigoAtivacao
            // 
            this.txtCFeMFECodigoAtivacao.Location = new System.Drawing.Point(200, 64);
            this.txtCFeMFECodigoAtivacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFECodigoAtivacao.UseSystemPasswordChar = true;
            this.txtCFeMFECodigoAtivacao.Name = "txtCFeMFECodigoAtivacao";
            this.txtCFeMFECodigoAtivacao.TabIndex = 2;
            // 
            // lblCFeMFEChaveAcessoValidador
            // 
            this.lblCFeMFEChaveAcessoValidador.AutoSize = true;
            this.lblCFeMFEChaveAcessoValidador.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFEChaveAcessoValidador.Location = new System.Drawing.Point(12, 93);
            this.lblCFeMFEChaveAcessoValidador.Name = "lblCFeMFEChaveAcessoValidador";
            this.lblCFeMFEChaveAcessoValidador.Text = "Chave de acesso do validador:";
            // 
            // txtCFeMFEChaveAcessoValidador
            // 
            this.txtCFeMFEChaveAcessoValidador.Location = new System.Drawing.Point(200, 90);
            this.txtCFeMFEChaveAcessoValidador.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFEChaveAcessoValidador.Name = "txtCFeMFEChaveAcessoValidador";
            this.txtCFeMFEChaveAcessoValidador.TabIndex = 3;
            // 
            // lblCFeMFEChaveRequisicao
            // 
            this.lblCFeMFEChaveRequisicao.AutoSize = true;
            this.lblCFeMFEChaveRequisicao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFEChaveRequisicao.Location = new System.Drawing.Point(12, 119);
            this.lblCFeMFEChaveRequisicao.Name = "lblCFeMFEChaveRequisicao";
            this.lblCFeMFEChaveRequisicao.Text = "Chave de requisição:";
            // 
            // txtCFeMFEChaveRequisicao
            // 
            this.txtCFeMFEChaveRequisicao.Location = new System.Drawing.Point(200, 116);
            this.txtCFeMFEChaveRequisicao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFEChaveRequisicao.Name = "txtCFeMFEChaveRequisicao";
            this.txtCFeMFEChaveRequisicao.TabIndex = 4;
            // 
            // lblCFeMFESignAC
            // 
            this.lblCFeMFESignAC.AutoSize = true;
            this.lblCFeMFESignAC.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFESignAC.Location = new System.Drawing.Point(12, 145);
            this.lblCFeMFESignAC.Name = "lblCFeMFESignAC";
            this.lblCFeMFESignAC.Text = "Assinatura AC:";
            // 
            // txtCFeMFESignAC
            // 
            this.txtCFeMFESignAC.Location = new System.Drawing.Point(200, 142);
            this.txtCFeMFESignAC.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFESignAC.Name = "txtCFeMFESignAC";
            this.txtCFeMFESignAC.TabIndex = 5;
            // 
            // chkCFeMFEHomologacao
            // 
            this.chkCFeMFEHomologacao.AutoSize = true;
            this.chkCFeMFEHomologacao.Location = new System.Drawing.Point(12, 168);
            this.chkCFeMFEHomologacao.Text = "Homologação";
            this.chkCFeMFEHomologacao.Name = "chkCFeMFEHomologacao";
            this.chkCFeMFEHomologacao.TabIndex = 6;
            // 
            // lblCFeMFECNPJEmitenteHomologacao
            // 
            this.lblCFeMFECNPJEmitenteHomologacao.AutoSize = true;
            this.lblCFeMFECNPJEmitenteHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFECNPJEmitenteHomologacao.Location = new System.Drawing.Point(12, 197);
            this.lblCFeMFECNPJEmitenteHomologacao.Name = "lblCFeMFECNPJEmitenteHomologacao";
            this.lblCFeMFECNPJEmitenteHomologacao.Text = "CNPJ do emitente:";
            // 
            // txtCFeMFECNPJEmitenteHomologacao
            // 
            this.txtCFeMFECNPJEmitenteHomologacao.Location = new System.Drawing.Point(200, 194);
            this.txtCFeMFECNPJEmitenteHomologacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFECNPJEmitenteHomologacao.Name = "txtCFeMFECNPJEmitenteHomologacao";
            this.txtCFeMFECNPJEmitenteHomologacao.TabIndex = 7;
            // 
            // lblCFeMFEIEEmitenteHomologacao
            // 
            this.lblCFeMFEIEEmitenteHomologacao.AutoSize = true;
            this.lblCFeMFEIEEmitenteHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFEIEEmitenteHomologacao.Location = new System.Drawing.Point(12, 223);
            this.lblCFeMFEIEEmitenteHomologacao.Name = "lblCFeMFEIEEmitenteHomologacao";
            this.lblCFeMFEIEEmitenteHomologacao.Text = "IE do emitente:";
            // 
            // txtCFeMFEIEEmitenteHomologacao
            // 
            this.txtCFeMFEIEEmitenteHomologacao.Location = new System.Drawing.Point(200, 220);
            this.txtCFeMFEIEEmitenteHomologacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFEIEEmitenteHomologacao.Name = "txtCFeMFEIEEmitenteHomologacao";
            this.txtCFeMFEIEEmitenteHomologacao.TabIndex = 8;
            // 
            // lblCFeMFECNPJSoftwareHouseHomologacao
            // 
            this.lblCFeMFECNPJSoftwareHouseHomologacao.AutoSize = true;
            this.lblCFeMFECNPJSoftwareHouseHomologacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCFeMFECNPJSoftwareHouseHomologacao.Location = new System.Drawing.Point(12, 249);
            this.lblCFeMFECNPJSoftwareHouseHomologacao.Name = "lblCFeMFECNPJSoftwareHouseHomologacao";
            this.lblCFeMFECNPJSoftwareHouseHomologacao.Text = "CNPJ da software house:";
            // 
            // txtCFeMFECNPJSoftwareHouseHomologacao
            // 
            this.txtCFeMFECNPJSoftwareHouseHomologacao.Location = new System.Drawing.Point(200, 246);
            this.txtCFeMFECNPJSoftwareHouseHomologacao.Size = new System.Drawing.Size(300, 20);
            this.txtCFeMFECNPJSoftwareHouseHomologacao.Name = "txtCFeMFECNPJSoftwareHouseHomologacao";
            this.txtCFeMFECNPJSoftwareHouseHomologacao.TabIndex = 9;
            // 
            // tbpMFe
            // 
            this.tbpMFe.AutoScroll = true;
            this.tbpMFe.Controls.Add(this.chkHabilitarCFeMFe);
            this.tbpMFe.Controls.Add(this.lblCFeMFEEquipamento);
            this.tbpMFe.Controls.Add(this.cmbCFeMFEEquipamento);
            this.tbpMFe.Controls.Add(this.lblCFeMFECodigoAtivacao);
            this.tbpMFe.Controls.Add(this.txtCFeMFECodigoAtivacao);
            this.tbpMFe.Controls.Add(this.lblCFeMFEChaveAcessoValidador);
            this.tbpMFe.Controls.Add(this.txtCFeMFEChaveAcessoValidador);
            this.tbpMFe.Controls.Add(this.lblCFeMFEChaveRequisicao);
            this.tbpMFe.Controls.Add(this.txtCFeMFEChaveRequisicao);
            this.tbpMFe.Controls.Add(this.lblCFeMFESignAC);
            this.tbpMFe.Controls.Add(this.txtCFeMFESignAC);
            this.tbpMFe.Controls.Add(this.chkCFeMFEHomologacao);
            this.tbpMFe.Controls.Add(this.lblCFeMFECNPJEmitenteHomologacao);
            this.tbpMFe.Controls.Add(this.txtCFeMFECNPJEmitenteHomologacao);
            this.tbpMFe.Controls.Add(this.lblCFeMFEIEEmitenteHomologacao);
            this.tbpMFe.Controls.Add(this.txtCFeMFEIEEmitenteHomologacao);
            this.tbpMFe.Controls.Add(this.lblCFeMFECNPJSoftwareHouseHomologacao);
            this.tbpMFe.Controls.Add(this.txtCFeMFECNPJSoftwareHouseHomologacao);
            this.tbpMFe.Location = new System.Drawing.Point(4, 22);
            this.tbpMFe.Name = "tbpMFe";
            this.tbpMFe.Padding = new System.Windows.Forms.Padding(3);
            this.tbpMFe.Size = new System.Drawing.Size(626, 476);
            this.tbpMFe.TabIndex = 7;
            this.tbpMFe.Text = "MF-e";
            this.tbpMFe.UseVisualStyleBackColor = true;
            // 
            // lblNFeCertificadoDigital
            // 
            this.lblNFeCertificadoDigital.AutoSize = true;
            this.lblNFeCertificadoDigital.BackColor = System.Drawing.Color.Transparent;
            this.lblNFeCertificadoDigital.Location = new System.Drawing.Point(12, 15);
            this.lblNFeCertificadoDigital.Name = "lblNFeCertificadoDigital";
            this.lblNFeCertificadoDigital.Text = "Certificado:";
            // 
            // txtNFeCertificadoDigital
            // 
            this.txtNFeCertificadoDigital.Location = new System.Drawing.Point(200, 12);
            this.txtNFeCertificadoDigital.Size = new System.Drawing.Size(300, 20);
            this.txtNFeCertificadoDigital.ReadOnly = true;
            this.txtNFeCertificadoDigital.Name = "txtNFeCertificadoDigital";
            this.txtNFeCertificadoDigital.TabIndex = 0;
            // 
            // lblValidadeCertificado
            // 
            this.lblValidadeCertificado.AutoSize = true;
            this.lblValidadeCertificado.BackColor = System.Drawing.Color.Transparent;
            this.lblValidadeCertificado.Location = new System.Drawing.Point(200, 41);
            this.lblValidadeCertificado.Text = "";
            this.lblValidadeCertificado.Name = "lblValidadeCertificado";
            this.lblValidadeCertificado.TabIndex = 1;
            // 
            // btnSelecionarCertificado
            // 
            this.btnSelecionarCertificado.Location = new System.Drawing.Point(12, 64);
            this.btnSelecionarCertificado.Size = new System.Drawing.Size(180, 23);
            this.btnSelecionarCertificado.Text = "Selecionar certificado...";
            this.btnSelecionarCertificado.UseVisualStyleBackColor = true;
            this.btnSelecionarCertificado.Click += new System.EventHandler(this.btnSelecionarCertificado_Click);
            this.btnSelecionarCertificado.Name = "btnSelecionarCertificado";
            this.btnSelecionarCertificado.TabIndex = 2;
            // 
            // tbpCertificado
            // 
            this.tbpCertificado.AutoScroll = true;
            this.tbpCertificado.Controls.Add(this.lblNFeCertificadoDigital);
            this.tbpCertificado.Controls.Add(this.txtNFeCertificadoDigital);
            this.tbpCertificado.Controls.Add(this.lblValidadeCertificado);
            this.tbpCertificado.Controls.Add(this.btnSelecionarCertificado);
            this.tbpCertificado.Location = new System.Drawing.Point(4, 22);
            this.tbpCertificado.Name = "tbpCertificado";
            this.tbpCertificado.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCertificado.Size = new System.Drawing.Size(626, 476);
            this.tbpCertificado.TabIndex = 8;
            this.tbpCertificado.Text = "Certificado NF-e";
            this.tbpCertificado.UseVisualStyleBackColor = true;
            // 
            // lblEmailLocalArquivos
            // 
            this.lblEmailLocalArquivos.AutoSize = true;
            this.lblEmailLocalArquivos.BackColor = System.Drawing.Color.Transparent;
            this.lblEmailLocalArquivos.Location = new System.Drawing.Point(12, 15);
            this.lblEmailLocalArquivos.Name = "lblEmailLocalArquivos";
            this.lblEmailLocalArquivos.Text = "Pasta dos arquivos de e-mail:";
            // 
            // txtEmailLocalArquivos
            // 
            this.txtEmailLocalArquivos.Location = new System.Drawing.Point(200, 12);
            this.txtEmailLocalArquivos.Size = new System.Drawing.Size(300, 20);
            this.txtEmailLocalArquivos.Name = "txtEmailLocalArquivos";
            this.txtEmailLocalArquivos.TabIndex = 0;
            // 
            // lblImpressoraComprovanteVendaCompleto
            // 
            this.lblImpressoraComprovanteVendaCompleto.AutoSize = true;
            this.lblImpressoraComprovanteVendaCompleto.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraComprovanteVendaCompleto.Location = new System.Drawing.Point(12, 41);
            this.lblImpressoraComprovanteVendaCompleto.Name = "lblImpressoraComprovanteVendaCompleto";
            this.lblImpressoraComprovanteVendaCompleto.Text = "Comprovante de venda completo:";
            // 
            // cmbImpressoraComprovanteVendaCompleto
            // 
            this.cmbImpressoraComprovanteVendaCompleto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbImpressoraComprovanteVendaCompleto.Location = new System.Drawing.Point(200, 38);
            this.cmbImpressoraComprovanteVendaCompleto.Size = new System.Drawing.Size(300, 21);
            this.cmbImpressoraComprovanteVendaCompleto.Items.AddRange(new object[] { "Sim", "Não" });
            this.cmbImpressoraComprovanteVendaCompleto.Name = "cmbImpressoraComprovanteVendaCompleto";
            this.cmbImpressoraComprovanteVendaCompleto.TabIndex = 1;
            // 
            // chkAbrirGaveta
            // 
            this.chkAbrirGaveta.AutoSize = true;
            this.chkAbrirGaveta.Location = new System.Drawing.Point(12, 64);
            this.chkAbrirGaveta.Text = "Abrir gaveta";
            this.chkAbrirGaveta.Name = "chkAbrirGaveta";
            this.chkAbrirGaveta.TabIndex = 2;
            // 
            // lblSomAvisosPDV
            // 
            this.lblSomAvisosPDV.AutoSize = true;
            this.lblSomAvisosPDV.BackColor = System.Drawing.Color.Transparent;
            this.lblSomAvisosPDV.Location = new System.Drawing.Point(12, 93);
            this.lblSomAvisosPDV.Name = "lblSomAvisosPDV";
            this.lblSomAvisosPDV.Text = "Som dos avisos do PDV:";
            // 
            // cmbSomAvisosPDV
            // 
            this.cmbSomAvisosPDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSomAvisosPDV.Location = new System.Drawing.Point(200, 90);
            this.cmbSomAvisosPDV.Size = new System.Drawing.Size(300, 21);
            this.cmbSomAvisosPDV.Items.AddRange(new object[] { "Sim", "Não" });
            this.cmbSomAvisosPDV.Name = "cmbSomAvisosPDV";
            this.cmbSomAvisosPDV.TabIndex = 3;
            // 
            // lblDiferencaHorarioLimite
            // 
            this.lblDiferencaHorarioLimite.AutoSize = true;
            this.lblDiferencaHorarioLimite.BackColor = System.Drawing.Color.Transparent;
            this.lblDiferencaHorarioLimite.Location = new System.Drawing.Point(12, 119);
            this.lblDiferencaHorarioLimite.Name = "lblDiferencaHorarioLimite";
            this.lblDiferencaHorarioLimite.Text = "Diferença de horário limite (min):";
            // 
            // txtDiferencaHorarioLimite
            // 
            this.txtDiferencaHorarioLimite.Location = new System.Drawing.Point(200, 116);
            this.txtDiferencaHorarioLimite.Size = new System.Drawing.Size(300, 20);
            this.txtDiferencaHorarioLimite.Enabled = false;
            this.txtDiferencaHorarioLimite.Name = "txtDiferencaHorarioLimite";
            this.txtDiferencaHorarioLimite.TabIndex = 4;
            // 
            // chkHabilitarLogVenda
            // 
            this.chkHabilitarLogVenda.AutoSize = true;
            this.chkHabilitarLogVenda.Location = new System.Drawing.Point(12, 142);
            this.chkHabilitarLogVenda.Text = "Registrar log da venda";
            this.chkHabilitarLogVenda.Name = "chkHabilitarLogVenda";
            this.chkHabilitarLogVenda.TabIndex = 5;
            // 
            // chkHabilitarLogImpressaoVenda
            // 
            this.chkHabilitarLogImpressaoVenda.AutoSize = true;
            this.chkHabilitarLogImpressaoVenda.Location = new System.Drawing.Point(12, 168);
            this.chkHabilitarLogImpressaoVenda.Text = "Registrar log da impressão da venda";
            this.chkHabilitarLogImpressaoVenda.Name = "chkHabilitarLogImpressaoVenda";
            this.chkHabilitarLogImpressaoVenda.TabIndex = 6;
            // 
            // btnDesbloquearOpcoes
            // 
            this.btnDesbloquearOpcoes.Location = new System.Drawing.Point(12, 194);
            this.btnDesbloquearOpcoes.Size = new System.Drawing.Size(180, 23);
            this.btnDesbloquearOpcoes.Text = "Desbloquear opções protegidas...";
            this.btnDesbloquearOpcoes.UseVisualStyleBackColor = true;
            this.btnDesbloquearOpcoes.Click += new System.EventHandler(this.btnDesbloquearOpcoes_Click);
            this.btnDesbloquearOpcoes.Name = "btnDesbloquearOpcoes";
            this.btnDesbloquearOpcoes.TabIndex = 7;
            // 
            // tbpGeral
            // 
            this.tbpGeral.AutoScroll = true;
            this.tbpGeral.Controls.Add(this.lblEmailLocalArquivos);
            this.tbpGeral.Controls.Add(this.txtEmailLocalArquivos);
            this.tbpGeral.Controls.Add(this.lblImpressoraComprovanteVendaCompleto);
            this.tbpGeral.Controls.Add(this.cmbImpressoraComprovanteVendaCompleto);
            this.tbpGeral.Controls.Add(this.chkAbrirGaveta);
            this.tbpGeral.Controls.Add(this.lblSomAvisosPDV);
            this.tbpGeral.Controls.Add(this.cmbSomAvisosPDV);
            this.tbpGeral.Controls.Add(this.lblDiferencaHorarioLimite);
            this.tbpGeral.Controls.Add(this.txtDiferencaHorarioLimite);
            this.tbpGeral.Controls.Add(this.chkHabilitarLogVenda);
            this.tbpGeral.Controls.Add(this.chkHabilitarLogImpressaoVenda);
            this.tbpGeral.Controls.Add(this.btnDesbloquearOpcoes);
            this.tbpGeral.Location = new System.Drawing.Point(4, 22);
            this.tbpGeral.Name = "tbpGeral";
            this.tbpGeral.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGeral.Size = new System.Drawing.Size(626, 476);
            this.tbpGeral.TabIndex = 9;
            this.tbpGeral.Text = "Geral";
            this.tbpGeral.UseVisualStyleBackColor = true;
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 546);
            this.Controls.Add(this.tabConfig);
            this.FormPrincipal = true;
            this.Name = "FrmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Link Config";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tabConfig, 0);
            this.tabConfig.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.TabControlDefault tabConfig;
        private FenvoVex.Componentes.TabPageDefault tbpBancoDados;
        private FenvoVex.Componentes.LabelDefault lblTituloServidorPrincipal;
        private FenvoVex.Componentes.LabelDefault lblBDServer;
        private FenvoVex.Componentes.TextBoxDefault txtBDServer;
        private FenvoVex.Componentes.LabelDefault lblBDPort;
        private FenvoVex.Componentes.TextBoxDefault txtBDPort;
        private FenvoVex.Componentes.LabelDefault lblBDDatabase;
        private FenvoVex.Componentes.TextBoxDefault txtBDDatabase;
        private FenvoVex.Componentes.LabelDefault lblBDSuperUsuarioLogin;
        private FenvoVex.Componentes.TextBoxDefault txtBDSuperUsuarioLogin;
        private FenvoVex.Componentes.LabelDefault lblBDSuperUsuarioPassword;
        private FenvoVex.Componentes.TextBoxDefault txtBDSuperUsuarioPassword;
        private FenvoVex.Componentes.ButtonDefault btnTestarConexao;
        private FenvoVex.Componentes.LabelDefault lblStatusConexao;
        private FenvoVex.Componentes.LabelDefault lblTituloServidorLocal;
        private FenvoVex.Componentes.CheckBoxDefault chkBDUsarServidorLocal;
        private FenvoVex.Componentes.CheckBoxDefault chkBDServerLocalUsarConfigBasePrincipal;
        private FenvoVex.Componentes.LabelDefault lblBDServerLocal;
        private FenvoVex.Componentes.TextBoxDefault txtBDServerLocal;
        private FenvoVex.Componentes.LabelDefault lblBDPortLocal;
        private FenvoVex.Componentes.TextBoxDefault txtBDPortLocal;
        private FenvoVex.Componentes.LabelDefault lblBDDatabaseLocal;
        private FenvoVex.Componentes.TextBoxDefault txtBDDatabaseLocal;
        private FenvoVex.Componentes.LabelDefault lblBDSuperUsuarioLoginLocal;
        private FenvoVex.Componentes.TextBoxDefault txtBDSuperUsuarioLoginLocal;
        private FenvoVex.Componentes.LabelDefault lblBDSuperUsuarioPasswordLocal;
        private FenvoVex.Componentes.TextBoxDefault txtBDSuperUsuarioPasswordLocal;
        private FenvoVex.Componentes.LabelDefault lblTituloEstacao;
        private FenvoVex.Componentes.ButtonDefault btnRegistrarEstacao;
        private FenvoVex.Componentes.ButtonDefault btnRestaurarBackup;
        private FenvoVex.Componentes.TabPageDefault tbpImpressoraFiscal;
        private FenvoVex.Componentes.LabelDefault lblECFMarca;
        private FenvoVex.Componentes.ComboBoxDefault cmbECFMarca;
        private FenvoVex.Componentes.LabelDefault lblECFPorta;
        private FenvoVex.Componentes.TextBoxDefault txtECFPorta;
        private FenvoVex.Componentes.LabelDefault lblECFVelocidade;
        private FenvoVex.Componentes.TextBoxDefault txtECFVelocidade;
        private FenvoVex.Componentes.LabelDefault lblECFTempoLimite;
        private FenvoVex.Componentes.TextBoxDefault txtECFTempoLimite;
        private FenvoVex.Componentes.CheckBoxDefault chkECFMatricialOuTermica;
        private FenvoVex.Componentes.LabelDefault lblECFArquivoImpressao;
        private FenvoVex.Componentes.TextBoxDefault txtECFArquivoImpressao;
        private FenvoVex.Componentes.CheckBoxDefault chkECFProtocoloUnicoBematech;
        private FenvoVex.Componentes.CheckBoxDefault chkECFStatusFuncaoBematech;
        private FenvoVex.Componentes.CheckBoxDefault chkECFSetComandosUnicos;
        private FenvoVex.Componentes.LabelDefault lblECFCortarPapel;
        private FenvoVex.Componentes.ComboBoxDefault cmbECFCortarPapel;
        private FenvoVex.Componentes.LabelDefault lblECFCasasDecimaisQtd;
        private FenvoVex.Componentes.TextBoxDefault txtECFCasasDecimaisQtd;
        private FenvoVex.Componentes.CheckBoxDefault chkECFInformarConsumidorEmMensagemPromocionalEpson;
        private FenvoVex.Componentes.TabPageDefault tbpBalanca;
        private FenvoVex.Componentes.CheckBoxDefault chkBalancaHabilitarBalancaCheckout;
        private FenvoVex.Componentes.LabelDefault lblBalancaMarcaBalancaCheckout;
        private FenvoVex.Componentes.ComboBoxDefault cmbBalancaMarcaBalancaCheckout;
        private FenvoVex.Componentes.LabelDefault lblBalancaPorta;
        private FenvoVex.Componentes.TextBoxDefault txtBalancaPorta;
        private FenvoVex.Componentes.LabelDefault lblBalancaStopBits;
        private FenvoVex.Componentes.ComboBoxDefault cmbBalancaStopBits;
        private FenvoVex.Componentes.LabelDefault lblBalancaVelocidade;
        private FenvoVex.Componentes.TextBoxDefault txtBalancaVelocidade;
        private FenvoVex.Componentes.LabelDefault lblBalancaTempoLimite;
        private FenvoVex.Componentes.TextBoxDefault txtBalancaTempoLimite;
        private FenvoVex.Componentes.LabelDefault lblBalancaSleep;
        private FenvoVex.Componentes.TextBoxDefault txtBalancaSleep;
        private FenvoVex.Componentes.TabPageDefault tbpPortas;
        private FenvoVex.Componentes.LabelDefault lblTituloRedirect;
        private FenvoVex.Componentes.LabelDefault lblRedirectPorta;
        private FenvoVex.Componentes.TextBoxDefault txtRedirectPorta;
        private FenvoVex.Componentes.LabelDefault lblRedirectBaudRate;
        private FenvoVex.Componentes.TextBoxDefault txtRedirectBaudRate;
        private FenvoVex.Componentes.LabelDefault lblRedirectSleep;
        private FenvoVex.Componentes.TextBoxDefault txtRedirectSleep;
        private FenvoVex.Componentes.LabelDefault lblRedirectParity;
        private FenvoVex.Componentes.ComboBoxDefault cmbRedirectParity;
        private FenvoVex.Componentes.LabelDefault lblRedirectStopBits;
        private FenvoVex.Componentes.ComboBoxDefault cmbRedirectStopBits;
        private FenvoVex.Componentes.LabelDefault lblRedirectDataBits;
        private FenvoVex.Componentes.TextBoxDefault txtRedirectDataBits;
        private FenvoVex.Componentes.LabelDefault lblRedirectHandshake;
        private FenvoVex.Componentes.ComboBoxDefault cmbRedirectHandshake;
        private FenvoVex.Componentes.CheckBoxDefault chkRedirectRtsEnable;
        private FenvoVex.Componentes.LabelDefault lblTituloDisplay;
        private FenvoVex.Componentes.LabelDefault lblDisplayPorta;
        private FenvoVex.Componentes.TextBoxDefault txtDisplayPorta;
        private FenvoVex.Componentes.LabelDefault lblDisplayVelocidade;
        private FenvoVex.Componentes.TextBoxDefault txtDisplayVelocidade;
        private FenvoVex.Componentes.LabelDefault lblDisplayColunas;
        private FenvoVex.Componentes.TextBoxDefault txtDisplayColunas;
        private FenvoVex.Componentes.TabPageDefault tbpTEF;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarTEF;
        private FenvoVex.Componentes.LabelDefault lblTEFSistema;
        private FenvoVex.Componentes.ComboBoxDefault cmbTEFSistema;
        private FenvoVex.Componentes.LabelDefault lblTEFHost;
        private FenvoVex.Componentes.TextBoxDefault txtTEFHost;
        private FenvoVex.Componentes.LabelDefault lblTEFPorta;
        private FenvoVex.Componentes.TextBoxDefault txtTEFPorta;
        private FenvoVex.Componentes.LabelDefault lblTEFEmpresa;
        private FenvoVex.Componentes.TextBoxDefault txtTEFEmpresa;
        private FenvoVex.Componentes.LabelDefault lblTEFFilial;
        private FenvoVex.Componentes.TextBoxDefault txtTEFFilial;
        private FenvoVex.Componentes.LabelDefault lblTEFPdv;
        private FenvoVex.Componentes.TextBoxDefault txtTEFPdv;
        private FenvoVex.Componentes.LabelDefault lblTEFPortaPinPad;
        private FenvoVex.Componentes.TextBoxDefault txtTEFPortaPinPad;
        private FenvoVex.Componentes.LabelDefault lblTEFSiTefIp;
        private FenvoVex.Componentes.TextBoxDefault txtTEFSiTefIp;
        private FenvoVex.Componentes.LabelDefault lblTEFSiTefIdLoja;
        private FenvoVex.Componentes.TextBoxDefault txtTEFSiTefIdLoja;
        private FenvoVex.Componentes.LabelDefault lblTEFSiTefIdTerminal;
        private FenvoVex.Componentes.TextBoxDefault txtTEFSiTefIdTerminal;
        private FenvoVex.Componentes.TabPageDefault tbpImpressoraNaoFiscal;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalTipo;
        private FenvoVex.Componentes.ComboBoxDefault cmbImpressoraNaoFiscalTipo;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalPorta;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalPorta;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalVelocidade;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalVelocidade;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalLargura;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalLargura;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalLarguraCondensada;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalLarguraCondensada;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalNomeImpressora;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalNomeImpressora;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalAlturaLinha;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalAlturaLinha;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalNomeImpressoraSomenteTexto;
        private FenvoVex.Componentes.TextBoxDefault txtImpressoraNaoFiscalNomeImpressoraSomenteTexto;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalLarguraImpressaoSpooler;
        private FenvoVex.Componentes.ComboBoxDefault cmbImpressoraNaoFiscalLarguraImpressaoSpooler;
        private FenvoVex.Componentes.LabelDefault lblImpressoraNaoFiscalTamanhoFonte;
        private FenvoVex.Componentes.ComboBoxDefault cmbImpressoraNaoFiscalTamanhoFonte;
        private FenvoVex.Componentes.ButtonDefault btnTesteImpressao;
        private FenvoVex.Componentes.TabPageDefault tbpNFCeSAT;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarNFCe;
        private FenvoVex.Componentes.LabelDefault lblNFCeSerie;
        private FenvoVex.Componentes.TextBoxDefault txtNFCeSerie;
        private FenvoVex.Componentes.CheckBoxDefault chkConfirmarOpcaoFinalizacao;
        private FenvoVex.Componentes.CheckBoxDefault chkNFCeTratarNotasPendentes;
        private FenvoVex.Componentes.LabelDefault lblNFeTempoLimiteVenda;
        private FenvoVex.Componentes.TextBoxDefault txtNFeTempoLimiteVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarCFeSAT;
        private FenvoVex.Componentes.LabelDefault lblCFeSATEquipamento;
        private FenvoVex.Componentes.ComboBoxDefault cmbCFeSATEquipamento;
        private FenvoVex.Componentes.LabelDefault lblCFeSATCodigoAtivacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeSATCodigoAtivacao;
        private FenvoVex.Componentes.LabelDefault lblCFeSATSignAC;
        private FenvoVex.Componentes.TextBoxDefault txtCFeSATSignAC;
        private FenvoVex.Componentes.CheckBoxDefault chkCFeSATHomologacao;
        private FenvoVex.Componentes.LabelDefault lblCFeSATCNPJEmitenteHomologacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeSATCNPJEmitenteHomologacao;
        private FenvoVex.Componentes.LabelDefault lblCFeSATIEEmitenteHomologacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeSATIEEmitenteHomologacao;
        private FenvoVex.Componentes.LabelDefault lblCFeSATCNPJSoftwareHouseHomologacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeSATCNPJSoftwareHouseHomologacao;
        private FenvoVex.Componentes.TabPageDefault tbpMFe;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarCFeMFe;
        private FenvoVex.Componentes.LabelDefault lblCFeMFEEquipamento;
        private FenvoVex.Componentes.ComboBoxDefault cmbCFeMFEEquipamento;
        private FenvoVex.Componentes.LabelDefault lblCFeMFECodigoAtivacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFECodigoAtivacao;
        private FenvoVex.Componentes.LabelDefault lblCFeMFEChaveAcessoValidador;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFEChaveAcessoValidador;
        private FenvoVex.Componentes.LabelDefault lblCFeMFEChaveRequisicao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFEChaveRequisicao;
        private FenvoVex.Componentes.LabelDefault lblCFeMFESignAC;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFESignAC;
        private FenvoVex.Componentes.CheckBoxDefault chkCFeMFEHomologacao;
        private FenvoVex.Componentes.LabelDefault lblCFeMFECNPJEmitenteHomologacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFECNPJEmitenteHomologacao;
        private FenvoVex.Componentes.LabelDefault lblCFeMFEIEEmitenteHomologacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFEIEEmitenteHomologacao;
        private FenvoVex.Componentes.LabelDefault lblCFeMFECNPJSoftwareHouseHomologacao;
        private FenvoVex.Componentes.TextBoxDefault txtCFeMFECNPJSoftwareHouseHomologacao;
        private FenvoVex.Componentes.TabPageDefault tbpCertificado;
        private FenvoVex.Componentes.LabelDefault lblNFeCertificadoDigital;
        private FenvoVex.Componentes.TextBoxDefault txtNFeCertificadoDigital;
        private FenvoVex.Componentes.LabelDefault lblValidadeCertificado;
        private FenvoVex.Componentes.ButtonDefault btnSelecionarCertificado;
        private FenvoVex.Componentes.TabPageDefault tbpGeral;
        private FenvoVex.Componentes.LabelDefault lblEmailLocalArquivos;
        private FenvoVex.Componentes.TextBoxDefault txtEmailLocalArquivos;
        private FenvoVex.Componentes.LabelDefault lblImpressoraComprovanteVendaCompleto;
        private FenvoVex.Componentes.ComboBoxDefault cmbImpressoraComprovanteVendaCompleto;
        private FenvoVex.Componentes.CheckBoxDefault chkAbrirGaveta;
        private FenvoVex.Componentes.LabelDefault lblSomAvisosPDV;
        private FenvoVex.Componentes.ComboBoxDefault cmbSomAvisosPDV;
        private FenvoVex.Componentes.LabelDefault lblDiferencaHorarioLimite;
        private FenvoVex.Componentes.TextBoxDefault txtDiferencaHorarioLimite;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarLogVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkHabilitarLogImpressaoVenda;
        private FenvoVex.Componentes.ButtonDefault btnDesbloquearOpcoes;
    }
}
