namespace QualaRio.Configuracoes
{
    partial class FrmConfiguracoes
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsConfiguracoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkAceite = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscBuscaContaBancaria = new FenvoVex.Componentes.UserControlBusca();
            this.cmbEspecieDocumento = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsEspeciesDocumento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkProtestar = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbTipoCobranca = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtValorMora = new FenvoVex.Componentes.TextBoxDefault();
            this.txtValorMulta = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbOrdenacaoBoleto = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbTipoImpressaoBoleto = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtVariacaoCarteira = new FenvoVex.Componentes.TextBoxDefault();
            this.chkEmailEnviarAutomatico = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumeroConvenio = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.btnAlterarLocalRemessa = new FenvoVex.Componentes.ButtonDefault();
            this.txtLocalArqRemessa = new FenvoVex.Componentes.TextBoxDefault();
            this.btnAlterarLocalRetorno = new FenvoVex.Componentes.ButtonDefault();
            this.txtPatchArquivoRetorno = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbTipoCarteira = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsTiposCarteira = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtUrl = new FenvoVex.Componentes.TextBoxDefault();
            this.grbProtesto = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtMsgProtesto = new FenvoVex.Componentes.TextBoxDefault();
            this.dupNumeroDiasProtesto = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.fbdPatchRetorno = new System.Windows.Forms.FolderBrowserDialog();
            this.fbdPatchRemessa = new System.Windows.Forms.FolderBrowserDialog();
            this.ttpProtestar = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkNegativar = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxNegativacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtMensagemNegativar = new FenvoVex.Componentes.TextBoxDefault();
            this.dupNumeroDiasNegativar = new FenvoVex.Componentes.DomainUpDownNumerico();
            FenvoVex.Componentes.LabelDefault contaBancariaDisplayLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault especieDocumentoLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault numeroDiasProtestarLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault tipoCobrancaLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault valorMoraDiariaLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault valorMultaLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspeciesDocumento)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposCarteira)).BeginInit();
            this.grbProtesto.SuspendLayout();
            this.gbxNegativacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 504);
            this.pnlDefault.Size = new System.Drawing.Size(593, 30);
            // 
            // contaBancariaDisplayLabel
            // 
            contaBancariaDisplayLabel.AutoSize = true;
            contaBancariaDisplayLabel.AutoState_User = true;
            contaBancariaDisplayLabel.BackColor = System.Drawing.Color.Transparent;
            contaBancariaDisplayLabel.EnabledAnteriorBusca = false;
            contaBancariaDisplayLabel.Location = new System.Drawing.Point(31, 41);
            contaBancariaDisplayLabel.Name = "contaBancariaDisplayLabel";
            contaBancariaDisplayLabel.Size = new System.Drawing.Size(83, 13);
            contaBancariaDisplayLabel.TabIndex = 1;
            contaBancariaDisplayLabel.Text = "Conta Bancária:";
            // 
            // especieDocumentoLabel
            // 
            especieDocumentoLabel.AutoSize = true;
            especieDocumentoLabel.AutoState_User = true;
            especieDocumentoLabel.BackColor = System.Drawing.Color.Transparent;
            especieDocumentoLabel.EnabledAnteriorBusca = false;
            especieDocumentoLabel.Location = new System.Drawing.Point(8, 93);
            especieDocumentoLabel.Name = "especieDocumentoLabel";
            especieDocumentoLabel.Size = new System.Drawing.Size(106, 13);
            especieDocumentoLabel.TabIndex = 7;
            especieDocumentoLabel.Text = "Espécie Documento:";
            // 
            // numeroDiasProtestarLabel
            // 
            numeroDiasProtestarLabel.AutoSize = true;
            numeroDiasProtestarLabel.AutoState_User = true;
            numeroDiasProtestarLabel.BackColor = System.Drawing.Color.Transparent;
            numeroDiasProtestarLabel.EnabledAnteriorBusca = false;
            numeroDiasProtestarLabel.Location = new System.Drawing.Point(58, 80);
            numeroDiasProtestarLabel.Name = "numeroDiasProtestarLabel";
            numeroDiasProtestarLabel.Size = new System.Drawing.Size(34, 13);
            numeroDiasProtestarLabel.TabIndex = 21;
            numeroDiasProtestarLabel.Text = "Após:";
            // 
            // tipoCobrancaLabel
            // 
            tipoCobrancaLabel.AutoSize = true;
            tipoCobrancaLabel.AutoState_User = true;
            tipoCobrancaLabel.BackColor = System.Drawing.Color.Transparent;
            tipoCobrancaLabel.EnabledAnteriorBusca = false;
            tipoCobrancaLabel.Location = new System.Drawing.Point(19, 149);
            tipoCobrancaLabel.Name = "tipoCobrancaLabel";
            tipoCobrancaLabel.Size = new System.Drawing.Size(95, 13);
            tipoCobrancaLabel.TabIndex = 15;
            tipoCobrancaLabel.Text = "Tipo de Cobrança:";
            // 
            // valorMoraDiariaLabel
            // 
            valorMoraDiariaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            valorMoraDiariaLabel.AutoSize = true;
            valorMoraDiariaLabel.AutoState_User = true;
            valorMoraDiariaLabel.BackColor = System.Drawing.Color.Transparent;
            valorMoraDiariaLabel.EnabledAnteriorBusca = false;
            valorMoraDiariaLabel.Location = new System.Drawing.Point(330, 149);
            valorMoraDiariaLabel.Name = "valorMoraDiariaLabel";
            valorMoraDiariaLabel.Size = new System.Drawing.Size(75, 13);
            valorMoraDiariaLabel.TabIndex = 17;
            valorMoraDiariaLabel.Text = "Mora Diária %:";
            // 
            // valorMultaLabel
            // 
            valorMultaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            valorMultaLabel.AutoSize = true;
            valorMultaLabel.AutoState_User = true;
            valorMultaLabel.BackColor = System.Drawing.Color.Transparent;
            valorMultaLabel.EnabledAnteriorBusca = false;
            valorMultaLabel.Location = new System.Drawing.Point(452, 149);
            valorMultaLabel.Name = "valorMultaLabel";
            valorMultaLabel.Size = new System.Drawing.Size(47, 13);
            valorMultaLabel.TabIndex = 19;
            valorMultaLabel.Text = "Multa %:";
            // 
            // labelDefault1
            // 
            labelDefault1.AutoSize = true;
            labelDefault1.AutoState_User = true;
            labelDefault1.BackColor = System.Drawing.Color.Transparent;
            labelDefault1.EnabledAnteriorBusca = false;
            labelDefault1.Location = new System.Drawing.Point(191, 80);
            labelDefault1.Name = "labelDefault1";
            labelDefault1.Size = new System.Drawing.Size(28, 13);
            labelDefault1.TabIndex = 4;
            labelDefault1.Text = "Dias";
            // 
            // labelDefault2
            // 
            labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault2.AutoSize = true;
            labelDefault2.AutoState_User = true;
            labelDefault2.BackColor = System.Drawing.Color.Transparent;
            labelDefault2.EnabledAnteriorBusca = false;
            labelDefault2.Location = new System.Drawing.Point(369, 93);
            labelDefault2.Name = "labelDefault2";
            labelDefault2.Size = new System.Drawing.Size(70, 13);
            labelDefault2.TabIndex = 9;
            labelDefault2.Text = "Tipo Carteira:";
            // 
            // labelDefault3
            // 
            labelDefault3.AutoSize = true;
            labelDefault3.AutoState_User = true;
            labelDefault3.BackColor = System.Drawing.Color.Transparent;
            labelDefault3.EnabledAnteriorBusca = false;
            labelDefault3.Location = new System.Drawing.Point(22, 175);
            labelDefault3.Name = "labelDefault3";
            labelDefault3.Size = new System.Drawing.Size(92, 13);
            labelDefault3.TabIndex = 21;
            labelDefault3.Text = "Caminho Retorno:";
            // 
            // labelDefault4
            // 
            labelDefault4.AutoSize = true;
            labelDefault4.AutoState_User = true;
            labelDefault4.BackColor = System.Drawing.Color.Transparent;
            labelDefault4.EnabledAnteriorBusca = false;
            labelDefault4.Location = new System.Drawing.Point(16, 201);
            labelDefault4.Name = "labelDefault4";
            labelDefault4.Size = new System.Drawing.Size(98, 13);
            labelDefault4.TabIndex = 24;
            labelDefault4.Text = "Caminho Remessa:";
            // 
            // labelDefault5
            // 
            labelDefault5.AutoSize = true;
            labelDefault5.AutoState_User = true;
            labelDefault5.BackColor = System.Drawing.Color.Transparent;
            labelDefault5.EnabledAnteriorBusca = false;
            labelDefault5.Location = new System.Drawing.Point(29, 227);
            labelDefault5.Name = "labelDefault5";
            labelDefault5.Size = new System.Drawing.Size(85, 13);
            labelDefault5.TabIndex = 27;
            labelDefault5.Text = "Intenet Banking:";
            // 
            // labelDefault6
            // 
            labelDefault6.AutoSize = true;
            labelDefault6.AutoState_User = true;
            labelDefault6.BackColor = System.Drawing.Color.Transparent;
            labelDefault6.EnabledAnteriorBusca = false;
            labelDefault6.Location = new System.Drawing.Point(33, 16);
            labelDefault6.Name = "labelDefault6";
            labelDefault6.Size = new System.Drawing.Size(62, 13);
            labelDefault6.TabIndex = 0;
            labelDefault6.Text = "Mensagem:";
            // 
            // labelDefault7
            // 
            labelDefault7.AutoSize = true;
            labelDefault7.AutoState_User = true;
            labelDefault7.BackColor = System.Drawing.Color.Transparent;
            labelDefault7.EnabledAnteriorBusca = false;
            labelDefault7.Location = new System.Drawing.Point(93, 61);
            labelDefault7.Name = "labelDefault7";
            labelDefault7.Size = new System.Drawing.Size(158, 13);
            labelDefault7.TabIndex = 2;
            labelDefault7.Text = "{d} = número de dias a protestar";
            // 
            // labelDefault10
            // 
            labelDefault10.AutoSize = true;
            labelDefault10.AutoState_User = true;
            labelDefault10.BackColor = System.Drawing.Color.Transparent;
            labelDefault10.EnabledAnteriorBusca = false;
            labelDefault10.Location = new System.Drawing.Point(93, 61);
            labelDefault10.Name = "labelDefault10";
            labelDefault10.Size = new System.Drawing.Size(161, 13);
            labelDefault10.TabIndex = 2;
            labelDefault10.Text = "{d} = número de dias a negativar";
            // 
            // labelDefault11
            // 
            labelDefault11.AutoSize = true;
            labelDefault11.AutoState_User = true;
            labelDefault11.BackColor = System.Drawing.Color.Transparent;
            labelDefault11.EnabledAnteriorBusca = false;
            labelDefault11.Location = new System.Drawing.Point(33, 16);
            labelDefault11.Name = "labelDefault11";
            labelDefault11.Size = new System.Drawing.Size(62, 13);
            labelDefault11.TabIndex = 0;
            labelDefault11.Text = "Mensagem:";
            // 
            // labelDefault12
            // 
            labelDefault12.AutoSize = true;
            labelDefault12.AutoState_User = true;
            labelDefault12.BackColor = System.Drawing.Color.Transparent;
            labelDefault12.EnabledAnteriorBusca = false;
            labelDefault12.Location = new System.Drawing.Point(58, 80);
            labelDefault12.Name = "labelDefault12";
            labelDefault12.Size = new System.Drawing.Size(34, 13);
            labelDefault12.TabIndex = 21;
            labelDefault12.Text = "Após:";
            // 
            // labelDefault13
            // 
            labelDefault13.AutoSize = true;
            labelDefault13.AutoState_User = true;
            labelDefault13.BackColor = System.Drawing.Color.Transparent;
            labelDefault13.EnabledAnteriorBusca = false;
            labelDefault13.Location = new System.Drawing.Point(191, 80);
            labelDefault13.Name = "labelDefault13";
            labelDefault13.Size = new System.Drawing.Size(28, 13);
            labelDefault13.TabIndex = 4;
            labelDefault13.Text = "Dias";
            // 
            // labelDefault14
            // 
            labelDefault14.AutoSize = true;
            labelDefault14.AutoState_User = true;
            labelDefault14.BackColor = System.Drawing.Color.Transparent;
            labelDefault14.EnabledAnteriorBusca = false;
            labelDefault14.Location = new System.Drawing.Point(31, 68);
            labelDefault14.Name = "labelDefault14";
            labelDefault14.Size = new System.Drawing.Size(82, 13);
            labelDefault14.TabIndex = 3;
            labelDefault14.Text = "Tipo Impressão:";
            // 
            // labelDefault15
            // 
            labelDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            labelDefault15.AutoSize = true;
            labelDefault15.AutoState_User = true;
            labelDefault15.BackColor = System.Drawing.Color.Transparent;
            labelDefault15.EnabledAnteriorBusca = false;
            labelDefault15.Location = new System.Drawing.Point(273, 68);
            labelDefault15.Name = "labelDefault15";
            labelDefault15.Size = new System.Drawing.Size(100, 13);
            labelDefault15.TabIndex = 5;
            labelDefault15.Text = "Ordenação boletos:";
            // 
            // bdsConfiguracoes
            // 
            this.bdsConfiguracoes.DataSource = typeof(QualaRio.Configuracoes.ClsConfiguracoes);
            this.bdsConfiguracoes.SupportsSorting_User = true;
            this.bdsConfiguracoes.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bdsConfiguracoes_BindingComplete);
            // 
            // chkAceite
            // 
            this.chkAceite.AutoSize = true;
            this.chkAceite.AutoState_User = true;
            this.chkAceite.BackColor = System.Drawing.Color.Transparent;
            this.chkAceite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfiguracoes, "Aceite", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAceite.EnabledAnteriorBusca = false;
            this.chkAceite.Location = new System.Drawing.Point(120, 16);
            this.chkAceite.Name = "chkAceite";
            this.chkAceite.Size = new System.Drawing.Size(56, 17);
            this.chkAceite.TabIndex = 0;
            this.chkAceite.Text = "Aceite";
            this.chkAceite.UseVisualStyleBackColor = true;
            // 
            // uscBuscaContaBancaria
            // 
            this.uscBuscaContaBancaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaContaBancaria.AutoState_User = true;
            this.uscBuscaContaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaContaBancaria.CampoObrigatorio = true;
            this.uscBuscaContaBancaria.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "ContaBancariaDisplay", true));
            this.uscBuscaContaBancaria.EnabledAnteriorBusca = false;
            this.uscBuscaContaBancaria.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaContaBancaria.FrmModeloBusca = null;
            this.uscBuscaContaBancaria.Location = new System.Drawing.Point(119, 38);
            this.uscBuscaContaBancaria.MostrarBotao = true;
            this.uscBuscaContaBancaria.Name = "uscBuscaContaBancaria";
            this.uscBuscaContaBancaria.ReadOnly_User = false;
            this.uscBuscaContaBancaria.Size = new System.Drawing.Size(455, 22);
            this.uscBuscaContaBancaria.TabIndex = 2;
            this.uscBuscaContaBancaria.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaContaBancaria.Visualizar_User += new System.EventHandler(this.uscBuscaContaBancaria_Visualizar_User);
            this.uscBuscaContaBancaria.Limpar_User += new System.EventHandler(this.uscBuscaContaBancaria_Limpar_User);
            // 
            // cmbEspecieDocumento
            // 
            this.cmbEspecieDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEspecieDocumento.AutoState_User = true;
            this.cmbEspecieDocumento.BackColor = System.Drawing.Color.LightYellow;
            this.cmbEspecieDocumento.CampoObrigatorio = true;
            this.cmbEspecieDocumento.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfiguracoes, "EspecieDocumento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbEspecieDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "DescricaoEspecieDocumento", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbEspecieDocumento.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "TemContaBancariaSelecionada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbEspecieDocumento.DataSource = this.bdsEspeciesDocumento;
            this.cmbEspecieDocumento.DisplayMember = "Descricao";
            this.cmbEspecieDocumento.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbEspecieDocumento.EnabledAnteriorBusca = false;
            this.cmbEspecieDocumento.FormattingEnabled = true;
            this.cmbEspecieDocumento.Location = new System.Drawing.Point(120, 90);
            this.cmbEspecieDocumento.Name = "cmbEspecieDocumento";
            this.cmbEspecieDocumento.ReadOnly_User = false;
            this.cmbEspecieDocumento.Size = new System.Drawing.Size(243, 21);
            this.cmbEspecieDocumento.TabIndex = 8;
            this.cmbEspecieDocumento.ValueMember = "Descricao";
            // 
            // bdsEspeciesDocumento
            // 
            this.bdsEspeciesDocumento.DataMember = "EspeciesDocumentoBanco";
            this.bdsEspeciesDocumento.DataSource = this.bdsConfiguracoes;
            this.bdsEspeciesDocumento.SupportsSorting_User = true;
            // 
            // chkProtestar
            // 
            this.chkProtestar.AutoSize = true;
            this.chkProtestar.AutoState_User = true;
            this.chkProtestar.BackColor = System.Drawing.Color.Transparent;
            this.chkProtestar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfiguracoes, "Protestar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkProtestar.EnabledAnteriorBusca = false;
            this.chkProtestar.Location = new System.Drawing.Point(19, 282);
            this.chkProtestar.Name = "chkProtestar";
            this.chkProtestar.Size = new System.Drawing.Size(68, 17);
            this.chkProtestar.TabIndex = 1;
            this.chkProtestar.Text = "Protestar";
            this.chkProtestar.UseVisualStyleBackColor = true;
            this.chkProtestar.CheckedChanged += new System.EventHandler(this.chkProtestar_CheckedChanged);
            // 
            // cmbTipoCobranca
            // 
            this.cmbTipoCobranca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoCobranca.AutoState_User = true;
            this.cmbTipoCobranca.BackColor = System.Drawing.Color.LightYellow;
            this.cmbTipoCobranca.CampoObrigatorio = true;
            this.cmbTipoCobranca.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfiguracoes, "TipoCobranca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoCobranca.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoCobranca.EnabledAnteriorBusca = false;
            this.cmbTipoCobranca.FormattingEnabled = true;
            this.cmbTipoCobranca.Location = new System.Drawing.Point(120, 146);
            this.cmbTipoCobranca.Name = "cmbTipoCobranca";
            this.cmbTipoCobranca.ReadOnly_User = false;
            this.cmbTipoCobranca.Size = new System.Drawing.Size(204, 21);
            this.cmbTipoCobranca.TabIndex = 16;
            // 
            // txtValorMora
            // 
            this.txtValorMora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorMora.AutoState_User = true;
            this.txtValorMora.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorMora.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "ValorMoraDiaria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorMora.EnabledAnteriorBusca = false;
            this.txtValorMora.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorMora.Location = new System.Drawing.Point(411, 146);
            this.txtValorMora.Name = "txtValorMora";
            this.txtValorMora.Size = new System.Drawing.Size(35, 20);
            this.txtValorMora.TabIndex = 18;
            this.txtValorMora.Text = "0";
            this.txtValorMora.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMora.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorMora.ValorPadrao_User = "0";
            // 
            // txtValorMulta
            // 
            this.txtValorMulta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorMulta.AutoState_User = true;
            this.txtValorMulta.BackColor = System.Drawing.SystemColors.Window;
            this.txtValorMulta.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "ValorMulta", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtValorMulta.EnabledAnteriorBusca = false;
            this.txtValorMulta.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Nenhum;
            this.txtValorMulta.Location = new System.Drawing.Point(505, 146);
            this.txtValorMulta.Name = "txtValorMulta";
            this.txtValorMulta.Size = new System.Drawing.Size(35, 20);
            this.txtValorMulta.TabIndex = 20;
            this.txtValorMulta.Text = "0";
            this.txtValorMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMulta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            this.txtValorMulta.ValorPadrao_User = "0";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.cmbOrdenacaoBoleto);
            this.groupBoxDefault1.Controls.Add(labelDefault15);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoImpressaoBoleto);
            this.groupBoxDefault1.Controls.Add(labelDefault14);
            this.groupBoxDefault1.Controls.Add(this.txtVariacaoCarteira);
            this.groupBoxDefault1.Controls.Add(this.chkEmailEnviarAutomatico);
            this.groupBoxDefault1.Controls.Add(this.labelDefault9);
            this.groupBoxDefault1.Controls.Add(this.txtNumeroConvenio);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(labelDefault5);
            this.groupBoxDefault1.Controls.Add(this.btnAlterarLocalRemessa);
            this.groupBoxDefault1.Controls.Add(labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtLocalArqRemessa);
            this.groupBoxDefault1.Controls.Add(labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.btnAlterarLocalRetorno);
            this.groupBoxDefault1.Controls.Add(this.txtPatchArquivoRetorno);
            this.groupBoxDefault1.Controls.Add(valorMultaLabel);
            this.groupBoxDefault1.Controls.Add(valorMoraDiariaLabel);
            this.groupBoxDefault1.Controls.Add(this.txtValorMulta);
            this.groupBoxDefault1.Controls.Add(this.chkAceite);
            this.groupBoxDefault1.Controls.Add(this.txtValorMora);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaContaBancaria);
            this.groupBoxDefault1.Controls.Add(labelDefault2);
            this.groupBoxDefault1.Controls.Add(tipoCobrancaLabel);
            this.groupBoxDefault1.Controls.Add(contaBancariaDisplayLabel);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoCobranca);
            this.groupBoxDefault1.Controls.Add(this.cmbEspecieDocumento);
            this.groupBoxDefault1.Controls.Add(especieDocumentoLabel);
            this.groupBoxDefault1.Controls.Add(this.cmbTipoCarteira);
            this.groupBoxDefault1.Controls.Add(this.txtUrl);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 0);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(583, 276);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // cmbOrdenacaoBoleto
            // 
            this.cmbOrdenacaoBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbOrdenacaoBoleto.AutoState_User = true;
            this.cmbOrdenacaoBoleto.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbOrdenacaoBoleto.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfiguracoes, "OrdenacaoBoleto", true));
            this.cmbOrdenacaoBoleto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoBoleto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrdenacaoBoleto.EnabledAnteriorBusca = false;
            this.cmbOrdenacaoBoleto.FormattingEnabled = true;
            this.cmbOrdenacaoBoleto.Location = new System.Drawing.Point(379, 65);
            this.cmbOrdenacaoBoleto.Name = "cmbOrdenacaoBoleto";
            this.cmbOrdenacaoBoleto.ReadOnly_User = false;
            this.cmbOrdenacaoBoleto.Size = new System.Drawing.Size(195, 21);
            this.cmbOrdenacaoBoleto.TabIndex = 6;
            // 
            // cmbTipoImpressaoBoleto
            // 
            this.cmbTipoImpressaoBoleto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoImpressaoBoleto.AutoState_User = true;
            this.cmbTipoImpressaoBoleto.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbTipoImpressaoBoleto.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfiguracoes, "TipoImpressaoBoleto", true));
            this.cmbTipoImpressaoBoleto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoImpressaoBoleto.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoImpressaoBoleto.EnabledAnteriorBusca = false;
            this.cmbTipoImpressaoBoleto.FormattingEnabled = true;
            this.cmbTipoImpressaoBoleto.Location = new System.Drawing.Point(119, 65);
            this.cmbTipoImpressaoBoleto.Name = "cmbTipoImpressaoBoleto";
            this.cmbTipoImpressaoBoleto.ReadOnly_User = false;
            this.cmbTipoImpressaoBoleto.Size = new System.Drawing.Size(148, 21);
            this.cmbTipoImpressaoBoleto.TabIndex = 4;
            // 
            // txtVariacaoCarteira
            // 
            this.txtVariacaoCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVariacaoCarteira.AutoState_User = true;
            this.txtVariacaoCarteira.BackColor = System.Drawing.SystemColors.Window;
            this.txtVariacaoCarteira.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "BancoTemVariacaoCarteira", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtVariacaoCarteira.EnabledAnteriorBusca = false;
            this.txtVariacaoCarteira.Location = new System.Drawing.Point(120, 119);
            this.txtVariacaoCarteira.Name = "txtVariacaoCarteira";
            this.txtVariacaoCarteira.Size = new System.Drawing.Size(204, 20);
            this.txtVariacaoCarteira.TabIndex = 12;
            this.txtVariacaoCarteira.Text = "<binding feito na mão>";
            this.txtVariacaoCarteira.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtVariacaoCarteira.ValorPadrao_User = "0";
            // 
            // chkEmailEnviarAutomatico
            // 
            this.chkEmailEnviarAutomatico.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkEmailEnviarAutomatico.AutoSize = true;
            this.chkEmailEnviarAutomatico.AutoState_User = true;
            this.chkEmailEnviarAutomatico.BackColor = System.Drawing.Color.Transparent;
            this.chkEmailEnviarAutomatico.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfiguracoes, "EmailEnviarAutomatico", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkEmailEnviarAutomatico.EnabledAnteriorBusca = false;
            this.chkEmailEnviarAutomatico.Location = new System.Drawing.Point(120, 250);
            this.chkEmailEnviarAutomatico.Name = "chkEmailEnviarAutomatico";
            this.chkEmailEnviarAutomatico.Size = new System.Drawing.Size(253, 17);
            this.chkEmailEnviarAutomatico.TabIndex = 29;
            this.chkEmailEnviarAutomatico.Text = "Enviar email automaticamente ao emitir o boleto.\r\n";
            this.chkEmailEnviarAutomatico.UseVisualStyleBackColor = false;
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(26, 122);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(88, 13);
            this.labelDefault9.TabIndex = 11;
            this.labelDefault9.Text = "Variação Carteira";
            // 
            // txtNumeroConvenio
            // 
            this.txtNumeroConvenio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroConvenio.AutoState_User = true;
            this.txtNumeroConvenio.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroConvenio.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "BancoTemNumeroConvenio", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtNumeroConvenio.EnabledAnteriorBusca = false;
            this.txtNumeroConvenio.Location = new System.Drawing.Point(411, 119);
            this.txtNumeroConvenio.Name = "txtNumeroConvenio";
            this.txtNumeroConvenio.Size = new System.Drawing.Size(163, 20);
            this.txtNumeroConvenio.TabIndex = 14;
            this.txtNumeroConvenio.Text = "<binding feito na mão>";
            this.txtNumeroConvenio.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroConvenio.ValorPadrao_User = "0";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(350, 122);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(55, 13);
            this.labelDefault8.TabIndex = 13;
            this.labelDefault8.Text = "Convênio:";
            // 
            // btnAlterarLocalRemessa
            // 
            this.btnAlterarLocalRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterarLocalRemessa.AutoState_User = true;
            this.btnAlterarLocalRemessa.EnabledAnteriorBusca = false;
            this.btnAlterarLocalRemessa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterarLocalRemessa.Location = new System.Drawing.Point(549, 198);
            this.btnAlterarLocalRemessa.Name = "btnAlterarLocalRemessa";
            this.btnAlterarLocalRemessa.Size = new System.Drawing.Size(25, 20);
            this.btnAlterarLocalRemessa.TabIndex = 26;
            this.btnAlterarLocalRemessa.TabStop = false;
            this.btnAlterarLocalRemessa.Text = "...";
            this.btnAlterarLocalRemessa.UseVisualStyleBackColor = true;
            this.btnAlterarLocalRemessa.Click += new System.EventHandler(this.btnAlterarLocalRemessa_Click);
            // 
            // txtLocalArqRemessa
            // 
            this.txtLocalArqRemessa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLocalArqRemessa.AutoState_User = true;
            this.txtLocalArqRemessa.BackColor = System.Drawing.SystemColors.Window;
            this.txtLocalArqRemessa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "LocalArqRemessa", true));
            this.txtLocalArqRemessa.EnabledAnteriorBusca = false;
            this.txtLocalArqRemessa.Location = new System.Drawing.Point(120, 198);
            this.txtLocalArqRemessa.Name = "txtLocalArqRemessa";
            this.txtLocalArqRemessa.Size = new System.Drawing.Size(423, 20);
            this.txtLocalArqRemessa.TabIndex = 25;
            this.txtLocalArqRemessa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLocalArqRemessa.ValorPadrao_User = "0";
            // 
            // btnAlterarLocalRetorno
            // 
            this.btnAlterarLocalRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterarLocalRetorno.AutoState_User = true;
            this.btnAlterarLocalRetorno.EnabledAnteriorBusca = false;
            this.btnAlterarLocalRetorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlterarLocalRetorno.Location = new System.Drawing.Point(549, 172);
            this.btnAlterarLocalRetorno.Name = "btnAlterarLocalRetorno";
            this.btnAlterarLocalRetorno.Size = new System.Drawing.Size(25, 20);
            this.btnAlterarLocalRetorno.TabIndex = 23;
            this.btnAlterarLocalRetorno.TabStop = false;
            this.btnAlterarLocalRetorno.Text = "...";
            this.btnAlterarLocalRetorno.UseVisualStyleBackColor = true;
            this.btnAlterarLocalRetorno.Click += new System.EventHandler(this.btnAlterarLocalRetorno_Click);
            // 
            // txtPatchArquivoRetorno
            // 
            this.txtPatchArquivoRetorno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPatchArquivoRetorno.AutoState_User = true;
            this.txtPatchArquivoRetorno.BackColor = System.Drawing.SystemColors.Window;
            this.txtPatchArquivoRetorno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "LocalArqRetorno", true));
            this.txtPatchArquivoRetorno.EnabledAnteriorBusca = false;
            this.txtPatchArquivoRetorno.Location = new System.Drawing.Point(120, 172);
            this.txtPatchArquivoRetorno.Name = "txtPatchArquivoRetorno";
            this.txtPatchArquivoRetorno.Size = new System.Drawing.Size(423, 20);
            this.txtPatchArquivoRetorno.TabIndex = 22;
            this.txtPatchArquivoRetorno.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtPatchArquivoRetorno.ValorPadrao_User = "0";
            // 
            // cmbTipoCarteira
            // 
            this.cmbTipoCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoCarteira.AutoState_User = true;
            this.cmbTipoCarteira.BackColor = System.Drawing.Color.LightYellow;
            this.cmbTipoCarteira.CampoObrigatorio = true;
            this.cmbTipoCarteira.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsConfiguracoes, "TipoCarteira", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoCarteira.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "TipoCarteiraDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbTipoCarteira.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "TemContaBancariaSelecionada", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbTipoCarteira.DataSource = this.bdsTiposCarteira;
            this.cmbTipoCarteira.DisplayMember = "Display";
            this.cmbTipoCarteira.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoCarteira.EnabledAnteriorBusca = false;
            this.cmbTipoCarteira.FormattingEnabled = true;
            this.cmbTipoCarteira.Location = new System.Drawing.Point(445, 90);
            this.cmbTipoCarteira.Name = "cmbTipoCarteira";
            this.cmbTipoCarteira.ReadOnly_User = false;
            this.cmbTipoCarteira.Size = new System.Drawing.Size(129, 21);
            this.cmbTipoCarteira.TabIndex = 10;
            this.cmbTipoCarteira.ValueMember = "Display";
            // 
            // bdsTiposCarteira
            // 
            this.bdsTiposCarteira.DataMember = "TiposCarteira";
            this.bdsTiposCarteira.DataSource = this.bdsConfiguracoes;
            this.bdsTiposCarteira.SupportsSorting_User = true;
            // 
            // txtUrl
            // 
            this.txtUrl.AutoState_User = true;
            this.txtUrl.BackColor = System.Drawing.SystemColors.Window;
            this.txtUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "UrlInternetBank", true));
            this.txtUrl.EnabledAnteriorBusca = false;
            this.txtUrl.Location = new System.Drawing.Point(120, 224);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(454, 20);
            this.txtUrl.TabIndex = 28;
            this.txtUrl.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUrl.ValorPadrao_User = "0";
            // 
            // grbProtesto
            // 
            this.grbProtesto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbProtesto.AutoState_User = true;
            this.grbProtesto.Controls.Add(labelDefault7);
            this.grbProtesto.Controls.Add(labelDefault6);
            this.grbProtesto.Controls.Add(this.txtMsgProtesto);
            this.grbProtesto.Controls.Add(numeroDiasProtestarLabel);
            this.grbProtesto.Controls.Add(labelDefault1);
            this.grbProtesto.Controls.Add(this.dupNumeroDiasProtesto);
            this.grbProtesto.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "Protestar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.grbProtesto.EnabledAnteriorBusca = false;
            this.grbProtesto.Location = new System.Drawing.Point(5, 283);
            this.grbProtesto.Name = "grbProtesto";
            this.grbProtesto.Size = new System.Drawing.Size(583, 105);
            this.grbProtesto.TabIndex = 2;
            this.grbProtesto.TabStop = false;
            // 
            // txtMsgProtesto
            // 
            this.txtMsgProtesto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMsgProtesto.AutoState_User = true;
            this.txtMsgProtesto.BackColor = System.Drawing.SystemColors.Window;
            this.txtMsgProtesto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "MensagemProtesto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMsgProtesto.EnabledAnteriorBusca = false;
            this.txtMsgProtesto.Location = new System.Drawing.Point(98, 16);
            this.txtMsgProtesto.Multiline = true;
            this.txtMsgProtesto.Name = "txtMsgProtesto";
            this.txtMsgProtesto.Size = new System.Drawing.Size(476, 42);
            this.txtMsgProtesto.TabIndex = 1;
            this.txtMsgProtesto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtMsgProtesto.ValorPadrao_User = "0";
            // 
            // dupNumeroDiasProtesto
            // 
            this.dupNumeroDiasProtesto.AutoState_User = true;
            this.dupNumeroDiasProtesto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "NumeroDiasProtestar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroDiasProtesto.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "Protestar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dupNumeroDiasProtesto.EnabledAnteriorBusca = false;
            this.dupNumeroDiasProtesto.Location = new System.Drawing.Point(96, 77);
            this.dupNumeroDiasProtesto.Name = "dupNumeroDiasProtesto";
            this.dupNumeroDiasProtesto.Size = new System.Drawing.Size(87, 20);
            this.dupNumeroDiasProtesto.TabIndex = 3;
            this.dupNumeroDiasProtesto.Text = "0";
            this.dupNumeroDiasProtesto.ValorPadrao_User = "0";
            this.dupNumeroDiasProtesto.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // fbdPatchRetorno
            // 
            this.fbdPatchRetorno.Description = "Caminho para o arquivo de retorno.";
            this.fbdPatchRetorno.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // fbdPatchRemessa
            // 
            this.fbdPatchRemessa.Description = "Caminho para o arquivo de remessa.";
            this.fbdPatchRemessa.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // chkNegativar
            // 
            this.chkNegativar.AutoSize = true;
            this.chkNegativar.AutoState_User = true;
            this.chkNegativar.BackColor = System.Drawing.Color.Transparent;
            this.chkNegativar.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfiguracoes, "Negativar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkNegativar.EnabledAnteriorBusca = false;
            this.chkNegativar.Location = new System.Drawing.Point(19, 393);
            this.chkNegativar.Name = "chkNegativar";
            this.chkNegativar.Size = new System.Drawing.Size(72, 17);
            this.chkNegativar.TabIndex = 3;
            this.chkNegativar.Text = "Negativar";
            this.chkNegativar.UseVisualStyleBackColor = true;
            // 
            // gbxNegativacao
            // 
            this.gbxNegativacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxNegativacao.AutoState_User = true;
            this.gbxNegativacao.Controls.Add(labelDefault10);
            this.gbxNegativacao.Controls.Add(labelDefault11);
            this.gbxNegativacao.Controls.Add(this.txtMensagemNegativar);
            this.gbxNegativacao.Controls.Add(labelDefault12);
            this.gbxNegativacao.Controls.Add(labelDefault13);
            this.gbxNegativacao.Controls.Add(this.dupNumeroDiasNegativar);
            this.gbxNegativacao.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "Negativar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.gbxNegativacao.EnabledAnteriorBusca = false;
            this.gbxNegativacao.Location = new System.Drawing.Point(5, 394);
            this.gbxNegativacao.Name = "gbxNegativacao";
            this.gbxNegativacao.Size = new System.Drawing.Size(583, 105);
            this.gbxNegativacao.TabIndex = 4;
            this.gbxNegativacao.TabStop = false;
            // 
            // txtMensagemNegativar
            // 
            this.txtMensagemNegativar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMensagemNegativar.AutoState_User = true;
            this.txtMensagemNegativar.BackColor = System.Drawing.SystemColors.Window;
            this.txtMensagemNegativar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "MensagemNegativar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMensagemNegativar.EnabledAnteriorBusca = false;
            this.txtMensagemNegativar.Location = new System.Drawing.Point(98, 16);
            this.txtMensagemNegativar.Multiline = true;
            this.txtMensagemNegativar.Name = "txtMensagemNegativar";
            this.txtMensagemNegativar.Size = new System.Drawing.Size(476, 42);
            this.txtMensagemNegativar.TabIndex = 1;
            this.txtMensagemNegativar.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtMensagemNegativar.ValorPadrao_User = "0";
            // 
            // dupNumeroDiasNegativar
            // 
            this.dupNumeroDiasNegativar.AutoState_User = true;
            this.dupNumeroDiasNegativar.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfiguracoes, "NumeroDiasNegativar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupNumeroDiasNegativar.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfiguracoes, "Negativar", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dupNumeroDiasNegativar.EnabledAnteriorBusca = false;
            this.dupNumeroDiasNegativar.Location = new System.Drawing.Point(96, 77);
            this.dupNumeroDiasNegativar.Name = "dupNumeroDiasNegativar";
            this.dupNumeroDiasNegativar.Size = new System.Drawing.Size(87, 20);
            this.dupNumeroDiasNegativar.TabIndex = 3;
            this.dupNumeroDiasNegativar.Text = "0";
            this.dupNumeroDiasNegativar.ValorPadrao_User = "0";
            this.dupNumeroDiasNegativar.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FrmConfiguracoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 534);
            this.Controls.Add(this.chkNegativar);
            this.Controls.Add(this.gbxNegativacao);
            this.Controls.Add(this.chkProtestar);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.grbProtesto);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "ConfigBoleto.html";
            this.MinimumSize = new System.Drawing.Size(609, 573);
            this.Name = "FrmConfiguracoes";
            this.Text = "Configurações do Boleto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grbProtesto, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.chkProtestar, 0);
            this.Controls.SetChildIndex(this.gbxNegativacao, 0);
            this.Controls.SetChildIndex(this.chkNegativar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfiguracoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEspeciesDocumento)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTiposCarteira)).EndInit();
            this.grbProtesto.ResumeLayout(false);
            this.grbProtesto.PerformLayout();
            this.gbxNegativacao.ResumeLayout(false);
            this.gbxNegativacao.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsConfiguracoes;
        private FenvoVex.Componentes.CheckBoxDefault chkAceite;
        private FenvoVex.Componentes.UserControlBusca uscBuscaContaBancaria;
        private FenvoVex.Componentes.ComboBoxDefault cmbEspecieDocumento;
        private FenvoVex.Componentes.CheckBoxDefault chkProtestar;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCobranca;
        private FenvoVex.Componentes.TextBoxDefault txtValorMora;
        private FenvoVex.Componentes.TextBoxDefault txtValorMulta;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroDiasProtesto;
        private FenvoVex.Componentes.BindingSourceDefault bdsEspeciesDocumento;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoCarteira;
        private FenvoVex.Componentes.BindingSourceDefault bdsTiposCarteira;
        private FenvoVex.Componentes.TextBoxDefault txtPatchArquivoRetorno;
        private System.Windows.Forms.FolderBrowserDialog fbdPatchRetorno;
        private FenvoVex.Componentes.ButtonDefault btnAlterarLocalRetorno;
        private FenvoVex.Componentes.ButtonDefault btnAlterarLocalRemessa;
        private FenvoVex.Componentes.TextBoxDefault txtLocalArqRemessa;
        private System.Windows.Forms.FolderBrowserDialog fbdPatchRemessa;
        private FenvoVex.Componentes.TextBoxDefault txtUrl;
        private FenvoVex.Componentes.ToolTipDefault ttpProtestar;
        private FenvoVex.Componentes.TextBoxDefault txtMsgProtesto;
        private FenvoVex.Componentes.GroupBoxDefault grbProtesto;
        private FenvoVex.Componentes.TextBoxDefault txtNumeroConvenio;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.TextBoxDefault txtVariacaoCarteira;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.CheckBoxDefault chkEmailEnviarAutomatico;
        private FenvoVex.Componentes.CheckBoxDefault chkNegativar;
        private FenvoVex.Componentes.GroupBoxDefault gbxNegativacao;
        private FenvoVex.Componentes.TextBoxDefault txtMensagemNegativar;
        private FenvoVex.Componentes.DomainUpDownNumerico dupNumeroDiasNegativar;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoImpressaoBoleto;
        private FenvoVex.Componentes.ComboBoxDefault cmbOrdenacaoBoleto;
    }
}
