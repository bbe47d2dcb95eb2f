namespace JalneRo.Administrativo.Parametrizacoes.ConfigProduto
{
    partial class FrmConfigProduto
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
            this.bdsConfigProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkDigitoInicialProdutoCodBalanca = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkMinimoDigitosBuscaRapida = new FenvoVex.Componentes.CheckBoxDefault();
            this.dupMinimoDigitosBuscaRapida = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupIniciarDigitoCodBalanca = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.dupCasasDecimais = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.chkUtilizarDescricaoResumidaProdutoAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnDescricaoAcrescimoPadrao = new FenvoVex.Componentes.ButtonDefault();
            this.chkImportarLoteNota = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxCodigoBalanca = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbTamanhoCodProdutoBalanca = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbUsarCodProdutoNaBalanca = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbUsarCodBarrasNaBalanca = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbInformarValorBalanca = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbInformarPesoOuValorBalanca = new FenvoVex.Componentes.RadioButtonDefault();
            this.chkUsarCodigoBalanca = new FenvoVex.Componentes.CheckBoxDefault();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            this.gbxControleLote = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkTransferenciaEstoqueNegativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkAutenticarVendaEstoqueNegativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxAtendimento = new FenvoVex.Componentes.GroupBoxDefault();
            this.gbxBuscaProduto = new FenvoVex.Componentes.GroupBoxDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaSetorEstoquePadraoVendas = new FenvoVex.Componentes.UserControlBusca();
            this.frmSetorEstoqueBuscaVendas = new JalneRo.Cadastros.SetorEstoque.FrmSetorEstoqueBusca();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaSetorEstoquePadraoDeposito = new FenvoVex.Componentes.UserControlBusca();
            this.frmSetorEstoqueBuscaDeposito = new JalneRo.Cadastros.SetorEstoque.FrmSetorEstoqueBusca();
            this.tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            this.tabPage3 = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkUsarCustoComposicaoComoPrecoCusto = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkMontarProdutoCompostoAutomaticamenteVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxIAT = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbTruncamento = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdmArredondamento = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxAtualizacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkProdutoUpdate = new FenvoVex.Componentes.CheckBoxDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.lblobsPermiteVenderProduto = new FenvoVex.Componentes.LabelDefault();
            this.chkPermiteVenderProdutoSemPrecoVenda = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtDescricaoAcrescimo = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.clsImportadorExcelConfiguracoesProdutoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.clsPOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigProduto)).BeginInit();
            this.gbxCodigoBalanca.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbxControleLote.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            this.gbxAtendimento.SuspendLayout();
            this.gbxBuscaProduto.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.gbxIAT.SuspendLayout();
            this.gbxAtualizacao.SuspendLayout();
            this.groupBoxDefault6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsImportadorExcelConfiguracoesProdutoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsPOSBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 351);
            this.pnlDefault.Size = new System.Drawing.Size(448, 30);
            // 
            // bdsConfigProduto
            // 
            this.bdsConfigProduto.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto);
            this.bdsConfigProduto.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(13, 359);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(222, 12);
            this.labelDefault1.TabIndex = 2;
            this.labelDefault1.Text = "*Estas configurações servem para todos os produtos";
            // 
            // chkDigitoInicialProdutoCodBalanca
            // 
            this.chkDigitoInicialProdutoCodBalanca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkDigitoInicialProdutoCodBalanca.AutoSize = true;
            this.chkDigitoInicialProdutoCodBalanca.AutoState_User = true;
            this.chkDigitoInicialProdutoCodBalanca.BackColor = System.Drawing.Color.Transparent;
            this.chkDigitoInicialProdutoCodBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UsarDigitoInicialBuscaCodBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDigitoInicialProdutoCodBalanca.EnabledAnteriorBusca = false;
            this.chkDigitoInicialProdutoCodBalanca.Location = new System.Drawing.Point(163, 178);
            this.chkDigitoInicialProdutoCodBalanca.Name = "chkDigitoInicialProdutoCodBalanca";
            this.chkDigitoInicialProdutoCodBalanca.Size = new System.Drawing.Size(102, 17);
            this.chkDigitoInicialProdutoCodBalanca.TabIndex = 4;
            this.chkDigitoInicialProdutoCodBalanca.Text = "Iniciar no dígito:";
            this.toolTipDefault1.SetToolTip(this.chkDigitoInicialProdutoCodBalanca, "Marque esta opção para informar em qual dígito do código de balança começa o código do produto");
            this.chkDigitoInicialProdutoCodBalanca.UseVisualStyleBackColor = false;
            // 
            // chkMinimoDigitosBuscaRapida
            // 
            this.chkMinimoDigitosBuscaRapida.AutoSize = true;
            this.chkMinimoDigitosBuscaRapida.AutoState_User = true;
            this.chkMinimoDigitosBuscaRapida.BackColor = System.Drawing.Color.Transparent;
            this.chkMinimoDigitosBuscaRapida.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UsarMinimoDigitosBuscaRapida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMinimoDigitosBuscaRapida.EnabledAnteriorBusca = false;
            this.chkMinimoDigitosBuscaRapida.Location = new System.Drawing.Point(9, 18);
            this.chkMinimoDigitosBuscaRapida.Name = "chkMinimoDigitosBuscaRapida";
            this.chkMinimoDigitosBuscaRapida.Size = new System.Drawing.Size(124, 17);
            this.chkMinimoDigitosBuscaRapida.TabIndex = 0;
            this.chkMinimoDigitosBuscaRapida.Text = "Iniciar filtro no dígito:";
            this.toolTipDefault1.SetToolTip(this.chkMinimoDigitosBuscaRapida, "Marque esta opção para iniciar a filtrar os produtos somente quando informar determinado número de dígitos");
            this.chkMinimoDigitosBuscaRapida.UseVisualStyleBackColor = false;
            // 
            // dupMinimoDigitosBuscaRapida
            // 
            this.dupMinimoDigitosBuscaRapida.AutoState_User = true;
            this.dupMinimoDigitosBuscaRapida.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "MinimoDigitosBuscaRapida", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupMinimoDigitosBuscaRapida.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigProduto, "UsarMinimoDigitosBuscaRapida", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dupMinimoDigitosBuscaRapida.EnabledAnteriorBusca = false;
            this.dupMinimoDigitosBuscaRapida.Location = new System.Drawing.Point(137, 17);
            this.dupMinimoDigitosBuscaRapida.Name = "dupMinimoDigitosBuscaRapida";
            this.dupMinimoDigitosBuscaRapida.Size = new System.Drawing.Size(45, 20);
            this.dupMinimoDigitosBuscaRapida.TabIndex = 1;
            this.dupMinimoDigitosBuscaRapida.Text = "3";
            this.toolTipDefault1.SetToolTip(this.dupMinimoDigitosBuscaRapida, "Mínimo de dígitos para iniciar a filtrar os produtos");
            this.dupMinimoDigitosBuscaRapida.ValorPadrao_User = "0";
            this.dupMinimoDigitosBuscaRapida.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupIniciarDigitoCodBalanca
            // 
            this.dupIniciarDigitoCodBalanca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dupIniciarDigitoCodBalanca.AutoState_User = true;
            this.dupIniciarDigitoCodBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "DigitoInicialBuscaCodBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupIniciarDigitoCodBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigProduto, "UsarDigitoInicialBuscaCodBalanca", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.dupIniciarDigitoCodBalanca.EnabledAnteriorBusca = false;
            this.dupIniciarDigitoCodBalanca.Location = new System.Drawing.Point(268, 177);
            this.dupIniciarDigitoCodBalanca.Name = "dupIniciarDigitoCodBalanca";
            this.dupIniciarDigitoCodBalanca.Size = new System.Drawing.Size(45, 20);
            this.dupIniciarDigitoCodBalanca.TabIndex = 5;
            this.dupIniciarDigitoCodBalanca.Text = "3";
            this.toolTipDefault1.SetToolTip(this.dupIniciarDigitoCodBalanca, "Dígito do código da balança que inicia o código do produto");
            this.dupIniciarDigitoCodBalanca.ValorPadrao_User = "0";
            this.dupIniciarDigitoCodBalanca.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // dupCasasDecimais
            // 
            this.dupCasasDecimais.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dupCasasDecimais.AutoState_User = true;
            this.dupCasasDecimais.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "CasasDecimaisPesoOuValorBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dupCasasDecimais.EnabledAnteriorBusca = false;
            this.dupCasasDecimais.Location = new System.Drawing.Point(268, 151);
            this.dupCasasDecimais.Name = "dupCasasDecimais";
            this.dupCasasDecimais.Size = new System.Drawing.Size(45, 20);
            this.dupCasasDecimais.TabIndex = 3;
            this.dupCasasDecimais.Text = "3";
            this.toolTipDefault1.SetToolTip(this.dupCasasDecimais, "Número de casas decimais utilizada na balança");
            this.dupCasasDecimais.ValorPadrao_User = "0";
            this.dupCasasDecimais.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkUtilizarDescricaoResumidaProdutoAtendimento
            // 
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.AutoSize = true;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.AutoState_User = true;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.Checked = true;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UtilizarDescricaoResumidaAtendimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.EnabledAnteriorBusca = false;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.Location = new System.Drawing.Point(8, 17);
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.Name = "chkUtilizarDescricaoResumidaProdutoAtendimento";
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.Size = new System.Drawing.Size(205, 17);
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.TabIndex = 0;
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.Text = "Utilizar descrição resumida do produto";
            this.toolTipDefault1.SetToolTip(this.chkUtilizarDescricaoResumidaProdutoAtendimento, "Habilite esta opção para utilizar a descrição resumida do produto na lista de itens a serem inseridos, na tela do atendimento.");
            this.chkUtilizarDescricaoResumidaProdutoAtendimento.UseVisualStyleBackColor = false;
            // 
            // btnDescricaoAcrescimoPadrao
            // 
            this.btnDescricaoAcrescimoPadrao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDescricaoAcrescimoPadrao.AutoState_User = true;
            this.btnDescricaoAcrescimoPadrao.EnabledAnteriorBusca = false;
            this.btnDescricaoAcrescimoPadrao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDescricaoAcrescimoPadrao.Location = new System.Drawing.Point(331, 16);
            this.btnDescricaoAcrescimoPadrao.Name = "btnDescricaoAcrescimoPadrao";
            this.btnDescricaoAcrescimoPadrao.Size = new System.Drawing.Size(72, 22);
            this.btnDescricaoAcrescimoPadrao.TabIndex = 2;
            this.btnDescricaoAcrescimoPadrao.Text = "Valor padrão";
            this.toolTipDefault1.SetToolTip(this.btnDescricaoAcrescimoPadrao, "Restaurar valor padrão");
            this.btnDescricaoAcrescimoPadrao.UseVisualStyleBackColor = true;
            this.btnDescricaoAcrescimoPadrao.Click += new System.EventHandler(this.btnDescricaoAcrescimoPadrao_Click);
            // 
            // chkImportarLoteNota
            // 
            this.chkImportarLoteNota.AutoSize = true;
            this.chkImportarLoteNota.AutoState_User = true;
            this.chkImportarLoteNota.BackColor = System.Drawing.Color.Transparent;
            this.chkImportarLoteNota.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "ImportarLoteNotaEntrada", true));
            this.chkImportarLoteNota.EnabledAnteriorBusca = false;
            this.chkImportarLoteNota.Location = new System.Drawing.Point(8, 17);
            this.chkImportarLoteNota.Name = "chkImportarLoteNota";
            this.chkImportarLoteNota.Size = new System.Drawing.Size(279, 17);
            this.chkImportarLoteNota.TabIndex = 0;
            this.chkImportarLoteNota.Text = "Atualizar lotes dos produtos ao salvar nota de entrada";
            this.toolTipDefault1.SetToolTip(this.chkImportarLoteNota, "Habilite esta opção para importar os lotes dos produtos na nota de entrada");
            this.chkImportarLoteNota.UseVisualStyleBackColor = false;
            // 
            // gbxCodigoBalanca
            // 
            this.gbxCodigoBalanca.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCodigoBalanca.AutoState_User = true;
            this.gbxCodigoBalanca.Controls.Add(this.cmbTamanhoCodProdutoBalanca);
            this.gbxCodigoBalanca.Controls.Add(this.dupCasasDecimais);
            this.gbxCodigoBalanca.Controls.Add(this.labelDefault3);
            this.gbxCodigoBalanca.Controls.Add(this.labelDefault2);
            this.gbxCodigoBalanca.Controls.Add(this.groupBoxDefault2);
            this.gbxCodigoBalanca.Controls.Add(this.groupBoxDefault1);
            this.gbxCodigoBalanca.Controls.Add(this.dupIniciarDigitoCodBalanca);
            this.gbxCodigoBalanca.Controls.Add(this.chkDigitoInicialProdutoCodBalanca);
            this.gbxCodigoBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigProduto, "UsarBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxCodigoBalanca.EnabledAnteriorBusca = false;
            this.gbxCodigoBalanca.Location = new System.Drawing.Point(6, 6);
            this.gbxCodigoBalanca.Name = "gbxCodigoBalanca";
            this.gbxCodigoBalanca.Size = new System.Drawing.Size(419, 305);
            this.gbxCodigoBalanca.TabIndex = 1;
            this.gbxCodigoBalanca.TabStop = false;
            // 
            // cmbTamanhoCodProdutoBalanca
            // 
            this.cmbTamanhoCodProdutoBalanca.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbTamanhoCodProdutoBalanca.AutoState_User = true;
            this.cmbTamanhoCodProdutoBalanca.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTamanhoCodProdutoBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "TamanhoCodProdutoBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTamanhoCodProdutoBalanca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTamanhoCodProdutoBalanca.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTamanhoCodProdutoBalanca.EnabledAnteriorBusca = false;
            this.cmbTamanhoCodProdutoBalanca.FormattingEnabled = true;
            this.cmbTamanhoCodProdutoBalanca.Items.AddRange(new object[] {
            "4",
            "5",
            "6"});
            this.cmbTamanhoCodProdutoBalanca.Location = new System.Drawing.Point(268, 203);
            this.cmbTamanhoCodProdutoBalanca.Name = "cmbTamanhoCodProdutoBalanca";
            this.cmbTamanhoCodProdutoBalanca.ReadOnly_User = true;
            this.cmbTamanhoCodProdutoBalanca.Size = new System.Drawing.Size(45, 21);
            this.cmbTamanhoCodProdutoBalanca.TabIndex = 7;
            // 
            // labelDefault3
            // 
            this.labelDefault3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(106, 206);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(159, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "Tamanho do código do produto:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(182, 153);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(83, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Casas decimais:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.rdbUsarCodProdutoNaBalanca);
            this.groupBoxDefault2.Controls.Add(this.rdbUsarCodBarrasNaBalanca);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(108, 80);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(129, 61);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Usar:";
            // 
            // rdbUsarCodProdutoNaBalanca
            // 
            this.rdbUsarCodProdutoNaBalanca.AutoSize = true;
            this.rdbUsarCodProdutoNaBalanca.AutoState_User = true;
            this.rdbUsarCodProdutoNaBalanca.BackColor = System.Drawing.Color.Transparent;
            this.rdbUsarCodProdutoNaBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UsarCodProdutoNaBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbUsarCodProdutoNaBalanca.EnabledAnteriorBusca = false;
            this.rdbUsarCodProdutoNaBalanca.Location = new System.Drawing.Point(10, 17);
            this.rdbUsarCodProdutoNaBalanca.Name = "rdbUsarCodProdutoNaBalanca";
            this.rdbUsarCodProdutoNaBalanca.Size = new System.Drawing.Size(112, 17);
            this.rdbUsarCodProdutoNaBalanca.TabIndex = 0;
            this.rdbUsarCodProdutoNaBalanca.TabStop = true;
            this.rdbUsarCodProdutoNaBalanca.Text = "Código do produto";
            this.rdbUsarCodProdutoNaBalanca.UseVisualStyleBackColor = false;
            // 
            // rdbUsarCodBarrasNaBalanca
            // 
            this.rdbUsarCodBarrasNaBalanca.AutoSize = true;
            this.rdbUsarCodBarrasNaBalanca.AutoState_User = true;
            this.rdbUsarCodBarrasNaBalanca.BackColor = System.Drawing.Color.Transparent;
            this.rdbUsarCodBarrasNaBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UsarCodBarrasNaBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbUsarCodBarrasNaBalanca.EnabledAnteriorBusca = false;
            this.rdbUsarCodBarrasNaBalanca.Location = new System.Drawing.Point(10, 36);
            this.rdbUsarCodBarrasNaBalanca.Name = "rdbUsarCodBarrasNaBalanca";
            this.rdbUsarCodBarrasNaBalanca.Size = new System.Drawing.Size(105, 17);
            this.rdbUsarCodBarrasNaBalanca.TabIndex = 1;
            this.rdbUsarCodBarrasNaBalanca.TabStop = true;
            this.rdbUsarCodBarrasNaBalanca.Text = "Código de barras";
            this.rdbUsarCodBarrasNaBalanca.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbInformarValorBalanca);
            this.groupBoxDefault1.Controls.Add(this.rdbInformarPesoOuValorBalanca);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(243, 80);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(70, 61);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Informar:";
            // 
            // rdbInformarValorBalanca
            // 
            this.rdbInformarValorBalanca.AutoSize = true;
            this.rdbInformarValorBalanca.AutoState_User = true;
            this.rdbInformarValorBalanca.BackColor = System.Drawing.Color.Transparent;
            this.rdbInformarValorBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "InformarValorBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbInformarValorBalanca.EnabledAnteriorBusca = false;
            this.rdbInformarValorBalanca.Location = new System.Drawing.Point(12, 36);
            this.rdbInformarValorBalanca.Name = "rdbInformarValorBalanca";
            this.rdbInformarValorBalanca.Size = new System.Drawing.Size(49, 17);
            this.rdbInformarValorBalanca.TabIndex = 1;
            this.rdbInformarValorBalanca.TabStop = true;
            this.rdbInformarValorBalanca.Text = "Valor";
            this.rdbInformarValorBalanca.UseVisualStyleBackColor = false;
            // 
            // rdbInformarPesoOuValorBalanca
            // 
            this.rdbInformarPesoOuValorBalanca.AutoSize = true;
            this.rdbInformarPesoOuValorBalanca.AutoState_User = true;
            this.rdbInformarPesoOuValorBalanca.BackColor = System.Drawing.Color.Transparent;
            this.rdbInformarPesoOuValorBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "InformarPesoOuValorBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbInformarPesoOuValorBalanca.EnabledAnteriorBusca = false;
            this.rdbInformarPesoOuValorBalanca.Location = new System.Drawing.Point(12, 17);
            this.rdbInformarPesoOuValorBalanca.Name = "rdbInformarPesoOuValorBalanca";
            this.rdbInformarPesoOuValorBalanca.Size = new System.Drawing.Size(49, 17);
            this.rdbInformarPesoOuValorBalanca.TabIndex = 0;
            this.rdbInformarPesoOuValorBalanca.TabStop = true;
            this.rdbInformarPesoOuValorBalanca.Text = "Peso";
            this.rdbInformarPesoOuValorBalanca.UseVisualStyleBackColor = false;
            // 
            // chkUsarCodigoBalanca
            // 
            this.chkUsarCodigoBalanca.AutoSize = true;
            this.chkUsarCodigoBalanca.AutoState_User = true;
            this.chkUsarCodigoBalanca.BackColor = System.Drawing.Color.Transparent;
            this.chkUsarCodigoBalanca.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UsarBalanca", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUsarCodigoBalanca.EnabledAnteriorBusca = false;
            this.chkUsarCodigoBalanca.Location = new System.Drawing.Point(17, 6);
            this.chkUsarCodigoBalanca.Name = "chkUsarCodigoBalanca";
            this.chkUsarCodigoBalanca.Size = new System.Drawing.Size(158, 17);
            this.chkUsarCodigoBalanca.TabIndex = 0;
            this.chkUsarCodigoBalanca.Text = "Habilitar código de balança:";
            this.chkUsarCodigoBalanca.UseVisualStyleBackColor = false;
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tabPage1);
            this.tabControlDefault1.Controls.Add(this.tabPage2);
            this.tabControlDefault1.Controls.Add(this.tabPage3);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(4, 4);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(439, 343);
            this.tabControlDefault1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.gbxControleLote);
            this.tabPage1.Controls.Add(this.groupBoxDefault4);
            this.tabPage1.Controls.Add(this.gbxAtendimento);
            this.tabPage1.Controls.Add(this.gbxBuscaProduto);
            this.tabPage1.Controls.Add(this.groupBoxDefault3);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(431, 317);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Geral";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbxControleLote
            // 
            this.gbxControleLote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxControleLote.AutoState_User = true;
            this.gbxControleLote.Controls.Add(this.chkImportarLoteNota);
            this.gbxControleLote.EnabledAnteriorBusca = false;
            this.gbxControleLote.Location = new System.Drawing.Point(6, 270);
            this.gbxControleLote.Name = "gbxControleLote";
            this.gbxControleLote.Size = new System.Drawing.Size(418, 42);
            this.gbxControleLote.TabIndex = 5;
            this.gbxControleLote.TabStop = false;
            this.gbxControleLote.Text = "Controle de lote/validade:";
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.Controls.Add(this.chkAutenticarVendaEstoqueInsuficienteVendaFutura);
            this.groupBoxDefault4.Controls.Add(this.chkTransferenciaEstoqueNegativo);
            this.groupBoxDefault4.Controls.Add(this.chkAutenticarVendaEstoqueNegativo);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(6, 178);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(419, 87);
            this.groupBoxDefault4.TabIndex = 3;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Controle de estoque:";
            // 
            // chkAutenticarVendaEstoqueInsuficienteVendaFutura
            // 
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.AutoSize = true;
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.AutoState_User = true;
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UtilizarAutenticarVendaComEstoqueInsuficienteParaEntregaFutura", true));
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.EnabledAnteriorBusca = false;
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.Location = new System.Drawing.Point(6, 19);
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.Name = "chkAutenticarVendaEstoqueInsuficienteVendaFutura";
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.Size = new System.Drawing.Size(320, 17);
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.TabIndex = 2;
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.Text = "Autenticar venda com estoque insuficiente para entrega futura";
            this.chkAutenticarVendaEstoqueInsuficienteVendaFutura.UseVisualStyleBackColor = false;
            // 
            // chkTransferenciaEstoqueNegativo
            // 
            this.chkTransferenciaEstoqueNegativo.AutoSize = true;
            this.chkTransferenciaEstoqueNegativo.AutoState_User = true;
            this.chkTransferenciaEstoqueNegativo.BackColor = System.Drawing.Color.Transparent;
            this.chkTransferenciaEstoqueNegativo.Checked = true;
            this.chkTransferenciaEstoqueNegativo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTransferenciaEstoqueNegativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "PermitirTransferenciaComEstoqueNegativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkTransferenciaEstoqueNegativo.EnabledAnteriorBusca = false;
            this.chkTransferenciaEstoqueNegativo.Location = new System.Drawing.Point(6, 59);
            this.chkTransferenciaEstoqueNegativo.Name = "chkTransferenciaEstoqueNegativo";
            this.chkTransferenciaEstoqueNegativo.Size = new System.Drawing.Size(283, 17);
            this.chkTransferenciaEstoqueNegativo.TabIndex = 1;
            this.chkTransferenciaEstoqueNegativo.Text = "Permitir transferência entre lojas com estoque negativo";
            this.chkTransferenciaEstoqueNegativo.UseVisualStyleBackColor = false;
            // 
            // chkAutenticarVendaEstoqueNegativo
            // 
            this.chkAutenticarVendaEstoqueNegativo.AutoSize = true;
            this.chkAutenticarVendaEstoqueNegativo.AutoState_User = true;
            this.chkAutenticarVendaEstoqueNegativo.BackColor = System.Drawing.Color.Transparent;
            this.chkAutenticarVendaEstoqueNegativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UtilizarAutenticacaoVendaEstoqueNegativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAutenticarVendaEstoqueNegativo.EnabledAnteriorBusca = false;
            this.chkAutenticarVendaEstoqueNegativo.Location = new System.Drawing.Point(6, 39);
            this.chkAutenticarVendaEstoqueNegativo.Name = "chkAutenticarVendaEstoqueNegativo";
            this.chkAutenticarVendaEstoqueNegativo.Size = new System.Drawing.Size(227, 17);
            this.chkAutenticarVendaEstoqueNegativo.TabIndex = 0;
            this.chkAutenticarVendaEstoqueNegativo.Text = "<Autenticar venda com estoque negativo>";
            this.chkAutenticarVendaEstoqueNegativo.UseVisualStyleBackColor = false;
            // 
            // gbxAtendimento
            // 
            this.gbxAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAtendimento.AutoState_User = true;
            this.gbxAtendimento.Controls.Add(this.chkUtilizarDescricaoResumidaProdutoAtendimento);
            this.gbxAtendimento.EnabledAnteriorBusca = false;
            this.gbxAtendimento.Location = new System.Drawing.Point(7, 56);
            this.gbxAtendimento.Name = "gbxAtendimento";
            this.gbxAtendimento.Size = new System.Drawing.Size(418, 42);
            this.gbxAtendimento.TabIndex = 1;
            this.gbxAtendimento.TabStop = false;
            this.gbxAtendimento.Text = "Atendimento:";
            // 
            // gbxBuscaProduto
            // 
            this.gbxBuscaProduto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxBuscaProduto.AutoState_User = true;
            this.gbxBuscaProduto.Controls.Add(this.chkMinimoDigitosBuscaRapida);
            this.gbxBuscaProduto.Controls.Add(this.dupMinimoDigitosBuscaRapida);
            this.gbxBuscaProduto.EnabledAnteriorBusca = false;
            this.gbxBuscaProduto.Location = new System.Drawing.Point(6, 6);
            this.gbxBuscaProduto.Name = "gbxBuscaProduto";
            this.gbxBuscaProduto.Size = new System.Drawing.Size(418, 46);
            this.gbxBuscaProduto.TabIndex = 0;
            this.gbxBuscaProduto.TabStop = false;
            this.gbxBuscaProduto.Text = "Busca do produto:";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.uscBuscaSetorEstoquePadraoVendas);
            this.groupBoxDefault3.Controls.Add(this.labelDefault8);
            this.groupBoxDefault3.Controls.Add(this.labelDefault9);
            this.groupBoxDefault3.Controls.Add(this.uscBuscaSetorEstoquePadraoDeposito);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 102);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(419, 72);
            this.groupBoxDefault3.TabIndex = 2;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Setores de estoque padrão:";
            // 
            // uscBuscaSetorEstoquePadraoVendas
            // 
            this.uscBuscaSetorEstoquePadraoVendas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaSetorEstoquePadraoVendas.AutoState_User = true;
            this.uscBuscaSetorEstoquePadraoVendas.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaSetorEstoquePadraoVendas.CampoObrigatorio = true;
            this.uscBuscaSetorEstoquePadraoVendas.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "DescricaoSetorEstoquePadraoVenda", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaSetorEstoquePadraoVendas.EnabledAnteriorBusca = false;
            this.uscBuscaSetorEstoquePadraoVendas.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaSetorEstoquePadraoVendas.FrmModeloBusca = this.frmSetorEstoqueBuscaVendas;
            this.uscBuscaSetorEstoquePadraoVendas.Location = new System.Drawing.Point(62, 16);
            this.uscBuscaSetorEstoquePadraoVendas.MostrarBotao = true;
            this.uscBuscaSetorEstoquePadraoVendas.Name = "uscBuscaSetorEstoquePadraoVendas";
            this.uscBuscaSetorEstoquePadraoVendas.ReadOnly_User = false;
            this.uscBuscaSetorEstoquePadraoVendas.Size = new System.Drawing.Size(351, 22);
            this.uscBuscaSetorEstoquePadraoVendas.TabIndex = 1;
            this.uscBuscaSetorEstoquePadraoVendas.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaSetorEstoquePadraoVendas.Visualizar_User += new System.EventHandler(this.uscBuscaSetorEstoquePadraoVendas_Visualizar_User);
            this.uscBuscaSetorEstoquePadraoVendas.Limpar_User += new System.EventHandler(this.uscBuscaSetorEstoquePadraoVendas_Limpar_User);
            // 
            // frmSetorEstoqueBuscaVendas
            // 
            this.frmSetorEstoqueBuscaVendas.AbreFiltrado_User = true;
            this.frmSetorEstoqueBuscaVendas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmSetorEstoqueBuscaVendas.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmSetorEstoqueBuscaVendas.ClientSize = new System.Drawing.Size(448, 296);
            this.frmSetorEstoqueBuscaVendas.FrmModeloBusca = null;
            this.frmSetorEstoqueBuscaVendas.FrmOwner = null;
            this.frmSetorEstoqueBuscaVendas.HelpKeyword_User = null;
            this.frmSetorEstoqueBuscaVendas.KeyPreview = true;
            this.frmSetorEstoqueBuscaVendas.Location = new System.Drawing.Point(451, 196);
            this.frmSetorEstoqueBuscaVendas.MinimumSize = new System.Drawing.Size(464, 335);
            this.frmSetorEstoqueBuscaVendas.Name = "frmSetorEstoqueBuscaVendas";
            this.frmSetorEstoqueBuscaVendas.ShowIcon = false;
            this.frmSetorEstoqueBuscaVendas.ShowInTaskbar = false;
            this.frmSetorEstoqueBuscaVendas.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmSetorEstoqueBuscaVendas.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmSetorEstoqueBuscaVendas.Text = "Buscar Setor Estoque";
            this.frmSetorEstoqueBuscaVendas.Visible = false;
            this.frmSetorEstoqueBuscaVendas.btnInAltClick_user += new System.EventHandler(this.frmSetorEstoqueBuscaVendas_btnInAltClick_user);
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(12, 19);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(46, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Vendas:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(6, 47);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(52, 13);
            this.labelDefault9.TabIndex = 2;
            this.labelDefault9.Text = "Depósito:";
            // 
            // uscBuscaSetorEstoquePadraoDeposito
            // 
            this.uscBuscaSetorEstoquePadraoDeposito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaSetorEstoquePadraoDeposito.AutoState_User = true;
            this.uscBuscaSetorEstoquePadraoDeposito.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaSetorEstoquePadraoDeposito.CampoObrigatorio = true;
            this.uscBuscaSetorEstoquePadraoDeposito.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "DescricaoSetorEstoquePadraoDeposito", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaSetorEstoquePadraoDeposito.EnabledAnteriorBusca = false;
            this.uscBuscaSetorEstoquePadraoDeposito.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaSetorEstoquePadraoDeposito.FrmModeloBusca = this.frmSetorEstoqueBuscaDeposito;
            this.uscBuscaSetorEstoquePadraoDeposito.Location = new System.Drawing.Point(62, 44);
            this.uscBuscaSetorEstoquePadraoDeposito.MostrarBotao = true;
            this.uscBuscaSetorEstoquePadraoDeposito.Name = "uscBuscaSetorEstoquePadraoDeposito";
            this.uscBuscaSetorEstoquePadraoDeposito.ReadOnly_User = false;
            this.uscBuscaSetorEstoquePadraoDeposito.Size = new System.Drawing.Size(351, 22);
            this.uscBuscaSetorEstoquePadraoDeposito.TabIndex = 3;
            this.uscBuscaSetorEstoquePadraoDeposito.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaSetorEstoquePadraoDeposito.Visualizar_User += new System.EventHandler(this.uscBuscaSetorEstoquePadraoDeposito_Visualizar_User);
            this.uscBuscaSetorEstoquePadraoDeposito.Limpar_User += new System.EventHandler(this.uscBuscaSetorEstoquePadraoDeposito_Limpar_User);
            // 
            // frmSetorEstoqueBuscaDeposito
            // 
            this.frmSetorEstoqueBuscaDeposito.AbreFiltrado_User = true;
            this.frmSetorEstoqueBuscaDeposito.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmSetorEstoqueBuscaDeposito.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmSetorEstoqueBuscaDeposito.ClientSize = new System.Drawing.Size(448, 296);
            this.frmSetorEstoqueBuscaDeposito.FrmModeloBusca = null;
            this.frmSetorEstoqueBuscaDeposito.FrmOwner = null;
            this.frmSetorEstoqueBuscaDeposito.HelpKeyword_User = null;
            this.frmSetorEstoqueBuscaDeposito.KeyPreview = true;
            this.frmSetorEstoqueBuscaDeposito.Location = new System.Drawing.Point(451, 196);
            this.frmSetorEstoqueBuscaDeposito.MinimumSize = new System.Drawing.Size(155, 39);
            this.frmSetorEstoqueBuscaDeposito.Name = "frmSetorEstoqueBuscaDeposito";
            this.frmSetorEstoqueBuscaDeposito.ShowIcon = false;
            this.frmSetorEstoqueBuscaDeposito.ShowInTaskbar = false;
            this.frmSetorEstoqueBuscaDeposito.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmSetorEstoqueBuscaDeposito.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmSetorEstoqueBuscaDeposito.Text = "Buscar Setor Estoque";
            this.frmSetorEstoqueBuscaDeposito.Visible = false;
            this.frmSetorEstoqueBuscaDeposito.btnInAltClick_user += new System.EventHandler(this.frmSetorEstoqueBuscaDeposito_btnInAltClick_user);
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.chkUsarCodigoBalanca);
            this.tabPage2.Controls.Add(this.gbxCodigoBalanca);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(431, 317);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Balança";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoState_User = true;
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.groupBoxDefault5);
            this.tabPage3.Controls.Add(this.gbxIAT);
            this.tabPage3.Controls.Add(this.gbxAtualizacao);
            this.tabPage3.Controls.Add(this.groupBoxDefault6);
            this.tabPage3.EnabledAnteriorBusca = false;
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(431, 317);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Outros";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.Controls.Add(this.chkUsarCustoComposicaoComoPrecoCusto);
            this.groupBoxDefault5.Controls.Add(this.chkMontarProdutoCompostoAutomaticamenteVenda);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 158);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(419, 63);
            this.groupBoxDefault5.TabIndex = 2;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Comportamento padrão para o produto composto:";
            // 
            // chkUsarCustoComposicaoComoPrecoCusto
            // 
            this.chkUsarCustoComposicaoComoPrecoCusto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUsarCustoComposicaoComoPrecoCusto.AutoSize = true;
            this.chkUsarCustoComposicaoComoPrecoCusto.AutoState_User = true;
            this.chkUsarCustoComposicaoComoPrecoCusto.BackColor = System.Drawing.Color.Transparent;
            this.chkUsarCustoComposicaoComoPrecoCusto.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "UsarCustoComposicaoComoPrecoCusto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkUsarCustoComposicaoComoPrecoCusto.EnabledAnteriorBusca = false;
            this.chkUsarCustoComposicaoComoPrecoCusto.Location = new System.Drawing.Point(10, 40);
            this.chkUsarCustoComposicaoComoPrecoCusto.Name = "chkUsarCustoComposicaoComoPrecoCusto";
            this.chkUsarCustoComposicaoComoPrecoCusto.Size = new System.Drawing.Size(264, 17);
            this.chkUsarCustoComposicaoComoPrecoCusto.TabIndex = 1;
            this.chkUsarCustoComposicaoComoPrecoCusto.Text = "Usar o custo da composição como preço de custo";
            this.chkUsarCustoComposicaoComoPrecoCusto.UseVisualStyleBackColor = false;
            // 
            // chkMontarProdutoCompostoAutomaticamenteVenda
            // 
            this.chkMontarProdutoCompostoAutomaticamenteVenda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkMontarProdutoCompostoAutomaticamenteVenda.AutoSize = true;
            this.chkMontarProdutoCompostoAutomaticamenteVenda.AutoState_User = true;
            this.chkMontarProdutoCompostoAutomaticamenteVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkMontarProdutoCompostoAutomaticamenteVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "MontarProdutoCompostoFazerVenda", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkMontarProdutoCompostoAutomaticamenteVenda.EnabledAnteriorBusca = false;
            this.chkMontarProdutoCompostoAutomaticamenteVenda.Location = new System.Drawing.Point(10, 17);
            this.chkMontarProdutoCompostoAutomaticamenteVenda.Name = "chkMontarProdutoCompostoAutomaticamenteVenda";
            this.chkMontarProdutoCompostoAutomaticamenteVenda.Size = new System.Drawing.Size(226, 17);
            this.chkMontarProdutoCompostoAutomaticamenteVenda.TabIndex = 0;
            this.chkMontarProdutoCompostoAutomaticamenteVenda.Text = "Montar automaticamente ao fazer a venda";
            this.chkMontarProdutoCompostoAutomaticamenteVenda.UseVisualStyleBackColor = false;
            // 
            // gbxIAT
            // 
            this.gbxIAT.AutoState_User = true;
            this.gbxIAT.Controls.Add(this.rdbTruncamento);
            this.gbxIAT.Controls.Add(this.rdmArredondamento);
            this.gbxIAT.EnabledAnteriorBusca = false;
            this.gbxIAT.Location = new System.Drawing.Point(6, 111);
            this.gbxIAT.Name = "gbxIAT";
            this.gbxIAT.Size = new System.Drawing.Size(418, 43);
            this.gbxIAT.TabIndex = 1;
            this.gbxIAT.TabStop = false;
            this.gbxIAT.Text = "Indicador de Arredondamento Truncamento:";
            // 
            // rdbTruncamento
            // 
            this.rdbTruncamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdbTruncamento.AutoSize = true;
            this.rdbTruncamento.AutoState_User = true;
            this.rdbTruncamento.BackColor = System.Drawing.Color.Transparent;
            this.rdbTruncamento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "Truncamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbTruncamento.EnabledAnteriorBusca = false;
            this.rdbTruncamento.Location = new System.Drawing.Point(196, 17);
            this.rdbTruncamento.Name = "rdbTruncamento";
            this.rdbTruncamento.Size = new System.Drawing.Size(104, 17);
            this.rdbTruncamento.TabIndex = 1;
            this.rdbTruncamento.TabStop = true;
            this.rdbTruncamento.Text = "Truncamento (T)";
            this.rdbTruncamento.UseVisualStyleBackColor = false;
            // 
            // rdmArredondamento
            // 
            this.rdmArredondamento.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdmArredondamento.AutoSize = true;
            this.rdmArredondamento.AutoState_User = true;
            this.rdmArredondamento.BackColor = System.Drawing.Color.Transparent;
            this.rdmArredondamento.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "ArredondamentoOuTruncamento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdmArredondamento.EnabledAnteriorBusca = false;
            this.rdmArredondamento.Location = new System.Drawing.Point(9, 17);
            this.rdmArredondamento.Name = "rdmArredondamento";
            this.rdmArredondamento.Size = new System.Drawing.Size(119, 17);
            this.rdmArredondamento.TabIndex = 0;
            this.rdmArredondamento.TabStop = true;
            this.rdmArredondamento.Text = "Arredondamento (A)";
            this.rdmArredondamento.UseVisualStyleBackColor = false;
            // 
            // gbxAtualizacao
            // 
            this.gbxAtualizacao.AutoState_User = true;
            this.gbxAtualizacao.Controls.Add(this.chkProdutoUpdate);
            this.gbxAtualizacao.EnabledAnteriorBusca = false;
            this.gbxAtualizacao.Location = new System.Drawing.Point(5, 225);
            this.gbxAtualizacao.Name = "gbxAtualizacao";
            this.gbxAtualizacao.Size = new System.Drawing.Size(419, 86);
            this.gbxAtualizacao.TabIndex = 3;
            this.gbxAtualizacao.TabStop = false;
            this.gbxAtualizacao.Text = "Atualização:";
            // 
            // chkProdutoUpdate
            // 
            this.chkProdutoUpdate.AutoSize = true;
            this.chkProdutoUpdate.AutoState_User = true;
            this.chkProdutoUpdate.BackColor = System.Drawing.Color.Transparent;
            this.chkProdutoUpdate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "AtualizarInstanciasAuto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkProdutoUpdate.EnabledAnteriorBusca = false;
            this.chkProdutoUpdate.Location = new System.Drawing.Point(10, 19);
            this.chkProdutoUpdate.Name = "chkProdutoUpdate";
            this.chkProdutoUpdate.Size = new System.Drawing.Size(263, 17);
            this.chkProdutoUpdate.TabIndex = 0;
            this.chkProdutoUpdate.Text = "Atualizar outros sistemas abertos automaticamente";
            this.chkProdutoUpdate.UseVisualStyleBackColor = false;
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.Controls.Add(this.labelDefault4);
            this.groupBoxDefault6.Controls.Add(this.lblobsPermiteVenderProduto);
            this.groupBoxDefault6.Controls.Add(this.chkPermiteVenderProdutoSemPrecoVenda);
            this.groupBoxDefault6.Controls.Add(this.btnDescricaoAcrescimoPadrao);
            this.groupBoxDefault6.Controls.Add(this.txtDescricaoAcrescimo);
            this.groupBoxDefault6.Controls.Add(this.labelDefault5);
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(419, 103);
            this.groupBoxDefault6.TabIndex = 0;
            this.groupBoxDefault6.TabStop = false;
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.Location = new System.Drawing.Point(27, 80);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(250, 12);
            this.labelDefault4.TabIndex = 7;
            this.labelDefault4.Text = "*O valor deve ser preenchido ao selecionar o item na venda.";
            // 
            // lblobsPermiteVenderProduto
            // 
            this.lblobsPermiteVenderProduto.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblobsPermiteVenderProduto.AutoSize = true;
            this.lblobsPermiteVenderProduto.AutoState_User = true;
            this.lblobsPermiteVenderProduto.BackColor = System.Drawing.Color.Transparent;
            this.lblobsPermiteVenderProduto.EnabledAnteriorBusca = false;
            this.lblobsPermiteVenderProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblobsPermiteVenderProduto.Location = new System.Drawing.Point(27, 68);
            this.lblobsPermiteVenderProduto.Name = "lblobsPermiteVenderProduto";
            this.lblobsPermiteVenderProduto.Size = new System.Drawing.Size(9, 12);
            this.lblobsPermiteVenderProduto.TabIndex = 5;
            this.lblobsPermiteVenderProduto.Text = "*";
            // 
            // chkPermiteVenderProdutoSemPrecoVenda
            // 
            this.chkPermiteVenderProdutoSemPrecoVenda.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chkPermiteVenderProdutoSemPrecoVenda.AutoSize = true;
            this.chkPermiteVenderProdutoSemPrecoVenda.AutoState_User = true;
            this.chkPermiteVenderProdutoSemPrecoVenda.BackColor = System.Drawing.Color.Transparent;
            this.chkPermiteVenderProdutoSemPrecoVenda.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigProduto, "AcrescimoCompoeValorItem", true));
            this.chkPermiteVenderProdutoSemPrecoVenda.EnabledAnteriorBusca = false;
            this.chkPermiteVenderProdutoSemPrecoVenda.Location = new System.Drawing.Point(10, 48);
            this.chkPermiteVenderProdutoSemPrecoVenda.Name = "chkPermiteVenderProdutoSemPrecoVenda";
            this.chkPermiteVenderProdutoSemPrecoVenda.Size = new System.Drawing.Size(291, 17);
            this.chkPermiteVenderProdutoSemPrecoVenda.TabIndex = 3;
            this.chkPermiteVenderProdutoSemPrecoVenda.Text = "Permitir vender produto sem preço de venda cadastrado";
            this.chkPermiteVenderProdutoSemPrecoVenda.UseVisualStyleBackColor = false;
            // 
            // txtDescricaoAcrescimo
            // 
            this.txtDescricaoAcrescimo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDescricaoAcrescimo.AutoState_User = true;
            this.txtDescricaoAcrescimo.BackColor = System.Drawing.Color.LightYellow;
            this.txtDescricaoAcrescimo.CampoObrigatorio = true;
            this.txtDescricaoAcrescimo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigProduto, "DescricaoAcrescimo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoAcrescimo.EnabledAnteriorBusca = false;
            this.txtDescricaoAcrescimo.Location = new System.Drawing.Point(157, 17);
            this.txtDescricaoAcrescimo.Name = "txtDescricaoAcrescimo";
            this.txtDescricaoAcrescimo.Size = new System.Drawing.Size(168, 20);
            this.txtDescricaoAcrescimo.TabIndex = 1;
            this.txtDescricaoAcrescimo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoAcrescimo.ValorPadrao_User = "0";
            this.txtDescricaoAcrescimo.TextChanged += new System.EventHandler(this.txtDescricaoAcrescimo_TextChanged);
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(7, 20);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(145, 13);
            this.labelDefault5.TabIndex = 0;
            this.labelDefault5.Text = "Descrição acréscimo padrão:";
            // 
            // clsImportadorExcelConfiguracoesProdutoBindingSource
            // 
            this.clsImportadorExcelConfiguracoesProdutoBindingSource.DataSource = typeof(JalneRo.Cadastros.Produto.ClsImportadorExcelConfiguracoesProduto);
            // 
            // clsPOSBindingSource
            // 
            this.clsPOSBindingSource.DataSource = typeof(JalneRo.Cadastros.POS.ClsPOS);
            // 
            // FrmConfigProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 381);
            this.Controls.Add(this.tabControlDefault1);
            this.Controls.Add(this.labelDefault1);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "ConfigProduto.html";
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(464, 420);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(464, 420);
            this.Name = "FrmConfigProduto";
            this.Text = "Configurações do Produto";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.labelDefault1, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigProduto)).EndInit();
            this.gbxCodigoBalanca.ResumeLayout(false);
            this.gbxCodigoBalanca.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.tabControlDefault1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbxControleLote.ResumeLayout(false);
            this.gbxControleLote.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            this.groupBoxDefault4.PerformLayout();
            this.gbxAtendimento.ResumeLayout(false);
            this.gbxAtendimento.PerformLayout();
            this.gbxBuscaProduto.ResumeLayout(false);
            this.gbxBuscaProduto.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.gbxIAT.ResumeLayout(false);
            this.gbxIAT.PerformLayout();
            this.gbxAtualizacao.ResumeLayout(false);
            this.gbxAtualizacao.PerformLayout();
            this.groupBoxDefault6.ResumeLayout(false);
            this.groupBoxDefault6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clsImportadorExcelConfiguracoesProdutoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clsPOSBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
        private FenvoVex.Componentes.BindingSourceDefault bdsConfigProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault gbxCodigoBalanca;
        private FenvoVex.Componentes.RadioButtonDefault rdbUsarCodBarrasNaBalanca;
        private FenvoVex.Componentes.RadioButtonDefault rdbUsarCodProdutoNaBalanca;
        private FenvoVex.Componentes.CheckBoxDefault chkDigitoInicialProdutoCodBalanca;
        private FenvoVex.Componentes.CheckBoxDefault chkMinimoDigitosBuscaRapida;
        private FenvoVex.Componentes.DomainUpDownNumerico dupMinimoDigitosBuscaRapida;
        private FenvoVex.Componentes.DomainUpDownNumerico dupIniciarDigitoCodBalanca;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.RadioButtonDefault rdbInformarValorBalanca;
        private FenvoVex.Componentes.RadioButtonDefault rdbInformarPesoOuValorBalanca;
        private FenvoVex.Componentes.DomainUpDownNumerico dupCasasDecimais;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.CheckBoxDefault chkUsarCodigoBalanca;
        private FenvoVex.Componentes.ComboBoxDefault cmbTamanhoCodProdutoBalanca;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.TabControlDefault tabControlDefault1;
        private FenvoVex.Componentes.TabPageDefault tabPage1;
        private FenvoVex.Componentes.TabPageDefault tabPage2;
        private FenvoVex.Componentes.UserControlBusca uscBuscaSetorEstoquePadraoVendas;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.UserControlBusca uscBuscaSetorEstoquePadraoDeposito;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private JalneRo.Cadastros.SetorEstoque.FrmSetorEstoqueBusca frmSetorEstoqueBuscaVendas;
        private JalneRo.Cadastros.SetorEstoque.FrmSetorEstoqueBusca frmSetorEstoqueBuscaDeposito;
        private FenvoVex.Componentes.GroupBoxDefault gbxBuscaProduto;
        private FenvoVex.Componentes.GroupBoxDefault gbxAtendimento;
        private FenvoVex.Componentes.CheckBoxDefault chkUtilizarDescricaoResumidaProdutoAtendimento;
        private FenvoVex.Componentes.TabPageDefault tabPage3;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault6;
        private FenvoVex.Componentes.ButtonDefault btnDescricaoAcrescimoPadrao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricaoAcrescimo;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarVendaEstoqueNegativo;
        private FenvoVex.Componentes.CheckBoxDefault chkTransferenciaEstoqueNegativo;
        private FenvoVex.Componentes.CheckBoxDefault chkPermiteVenderProdutoSemPrecoVenda;
        private FenvoVex.Componentes.GroupBoxDefault gbxAtualizacao;
        private FenvoVex.Componentes.GroupBoxDefault gbxIAT;
        private FenvoVex.Componentes.RadioButtonDefault rdbTruncamento;
        private FenvoVex.Componentes.RadioButtonDefault rdmArredondamento;
        private FenvoVex.Componentes.CheckBoxDefault chkProdutoUpdate;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault5;
        private FenvoVex.Componentes.CheckBoxDefault chkMontarProdutoCompostoAutomaticamenteVenda;
        private FenvoVex.Componentes.CheckBoxDefault chkUsarCustoComposicaoComoPrecoCusto;
        private FenvoVex.Componentes.LabelDefault lblobsPermiteVenderProduto;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.CheckBoxDefault chkAutenticarVendaEstoqueInsuficienteVendaFutura;
        private System.Windows.Forms.BindingSource clsImportadorExcelConfiguracoesProdutoBindingSource;
        private System.Windows.Forms.BindingSource clsPOSBindingSource;
        private FenvoVex.Componentes.GroupBoxDefault gbxControleLote;
        private FenvoVex.Componentes.CheckBoxDefault chkImportarLoteNota;
    }
}
