using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Credor {
    public partial class FrmCredor {
	
		private GroupBoxDefault gbxIdentificacao;
        private TextBoxDefault txtNomeFantasia;
        private TextBoxDefault txtRazaoSocial;
        private TextBoxDefault txtCodigo;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault5;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault8;
        private MaskedTextBoxDefault mskCpfCnpj;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtCidadeUf;
        private TextBoxDefault txtNumeroEnder;
        private TextBoxDefault txtInscEst;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault9;
        private FenvoVex.Componentes.UserControlBusca uscCidade;
        private Cadastros.Cidade.FrmCidadeBusca frmCidadeCadBusca;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private TextBoxDefault txtLogradouro;
        private TextBoxDefault txtComplementoEnder;
        private TextBoxDefault txtObs;
        private ListBoxFone lstFones;
        private TextBoxDefault txtEmail;
        private TextBoxDefault txtSite;
        private LabelDefault labelDefault15;
        private LabelDefault labelDefault14;
        private LabelDefault labelDefault13;
        private GroupBoxDefault gbxEndereco;
        private BindingSourceDefault bdsCredor;
        private BindingSourceDefault bdsFone;
        private FrmCredorBusca frmCredorBusca;
        private LabelDefault labelDefault16;
        private ToolTipDefault ttpCredor;
        private ButtonDefault btnFicha;
        private ButtonDefault btnCadConsultaCadastroSefaz;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.gbxIdentificacao = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
			this.bdsCredor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.txtNomeFantasia = new FenvoVex.Componentes.TextBoxDefault();
			this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
			this.txtInscEst = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			this.txtRazaoSocial = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
			this.lstFones = new FenvoVex.Componentes.ListBoxFone();
			this.bdsFone = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
			this.txtSite = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
			this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
			this.txtComplementoEnder = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
			this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
			this.frmCidadeCadBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
			this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
			this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
			this.txtCidadeUf = new FenvoVex.Componentes.TextBoxDefault();
			this.txtNumeroEnder = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
			this.gbxEndereco = new FenvoVex.Componentes.GroupBoxDefault();
			this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
			this.btnCadConsultaCadastroSefaz = new FenvoVex.Componentes.ButtonDefault();
			this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
			this.frmCredorBusca = new JalneRo.Cadastros.Credor.FrmCredorBusca();
			this.ttpCredor = new FenvoVex.Componentes.ToolTipDefault(this.components);
			this.btnFicha = new FenvoVex.Componentes.ButtonDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			this.gbxIdentificacao.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsCredor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsFone)).BeginInit();
			this.gbxEndereco.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 296);
			this.pnlDefault.Size = new System.Drawing.Size(629, 30);
			// 
			// gbxIdentificacao
			// 
			this.gbxIdentificacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxIdentificacao.AutoState_User = true;
			this.gbxIdentificacao.BackColor = System.Drawing.Color.Transparent;
			this.gbxIdentificacao.Controls.Add(this.chkInativo);
			this.gbxIdentificacao.Controls.Add(this.txtNomeFantasia);
			this.gbxIdentificacao.Controls.Add(this.txtCodigo);
			this.gbxIdentificacao.Controls.Add(this.labelDefault3);
			this.gbxIdentificacao.Controls.Add(this.labelDefault1);
			this.gbxIdentificacao.EnabledAnteriorBusca = false;
			this.gbxIdentificacao.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxIdentificacao.Location = new System.Drawing.Point(6, 3);
			this.gbxIdentificacao.Name = "gbxIdentificacao";
			this.gbxIdentificacao.Size = new System.Drawing.Size(615, 55);
			this.gbxIdentificacao.TabIndex = 0;
			this.gbxIdentificacao.TabStop = false;
			// 
			// chkInativo
			// 
			this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkInativo.AutoSize = true;
			this.chkInativo.AutoState_User = true;
			this.chkInativo.BackColor = System.Drawing.Color.Transparent;
			this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCredor, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkInativo.EnabledAnteriorBusca = false;
			this.chkInativo.Location = new System.Drawing.Point(551, 23);
			this.chkInativo.Name = "chkInativo";
			this.chkInativo.Size = new System.Drawing.Size(58, 17);
			this.chkInativo.TabIndex = 4;
			this.chkInativo.Text = "Inativo";
			this.chkInativo.UseVisualStyleBackColor = true;
			// 
			// bdsCredor
			// 
			this.bdsCredor.DataSource = typeof(JalneRo.Cadastros.Credor.ClsCredorFull);
			this.bdsCredor.SupportsSorting_User = true;
			// 
			// txtNomeFantasia
			// 
			this.txtNomeFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNomeFantasia.AutoState_User = true;
			this.txtNomeFantasia.BackColor = System.Drawing.SystemColors.Control;
			this.txtNomeFantasia.CampoObrigatorio = true;
			this.txtNomeFantasia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNomeFantasia.EnabledAnteriorBusca = false;
			this.txtNomeFantasia.Location = new System.Drawing.Point(236, 21);
			this.txtNomeFantasia.Name = "txtNomeFantasia";
			this.txtNomeFantasia.ReadOnly = true;
			this.txtNomeFantasia.Size = new System.Drawing.Size(307, 20);
			this.txtNomeFantasia.TabIndex = 3;
			this.txtNomeFantasia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtNomeFantasia.ValorPadrao_User = "0";
			// 
			// txtCodigo
			// 
			this.txtCodigo.AutoState_User = false;
			this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
			this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "CodigoCredor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtCodigo.EnabledAnteriorBusca = false;
			this.txtCodigo.Location = new System.Drawing.Point(60, 21);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.ReadOnly = true;
			this.txtCodigo.Size = new System.Drawing.Size(87, 20);
			this.txtCodigo.TabIndex = 1;
			this.txtCodigo.TabStop = false;
			this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtCodigo.ValorPadrao_User = "0";
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new System.Drawing.Point(155, 24);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size(78, 13);
			this.labelDefault3.TabIndex = 2;
			this.labelDefault3.Text = "Nome fantasia:";
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(14, 24);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(43, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Código:";
			// 
			// mskCpfCnpj
			// 
			this.mskCpfCnpj.AutoState_User = true;
			this.mskCpfCnpj.BackColor = System.Drawing.SystemColors.Control;
			this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsCredor, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "CpfCnpj", true));
			this.mskCpfCnpj.EnabledAnteriorBusca = false;
			this.mskCpfCnpj.Location = new System.Drawing.Point(82, 15);
			this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF_CNPJ;
			this.mskCpfCnpj.Name = "mskCpfCnpj";
			this.mskCpfCnpj.ReadOnly = true;
			this.mskCpfCnpj.Size = new System.Drawing.Size(211, 20);
			this.mskCpfCnpj.TabIndex = 1;
			this.mskCpfCnpj.TextSemMascara_User = "";
			// 
			// txtInscEst
			// 
			this.txtInscEst.AutoState_User = true;
			this.txtInscEst.BackColor = System.Drawing.SystemColors.Control;
			this.txtInscEst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "InscricaoEstadual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtInscEst.EnabledAnteriorBusca = false;
			this.txtInscEst.Location = new System.Drawing.Point(82, 67);
			this.txtInscEst.Name = "txtInscEst";
			this.txtInscEst.ReadOnly = true;
			this.txtInscEst.Size = new System.Drawing.Size(241, 20);
			this.txtInscEst.TabIndex = 6;
			this.txtInscEst.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtInscEst.ValorPadrao_User = "0";
			// 
			// labelDefault5
			// 
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new System.Drawing.Point(14, 18);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new System.Drawing.Size(62, 13);
			this.labelDefault5.TabIndex = 0;
			this.labelDefault5.Text = "CPF/CNPJ:";
			// 
			// labelDefault4
			// 
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new System.Drawing.Point(56, 70);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new System.Drawing.Size(20, 13);
			this.labelDefault4.TabIndex = 5;
			this.labelDefault4.Text = "IE:";
			this.ttpCredor.SetToolTip(this.labelDefault4, "Inscrição Estadual");
			// 
			// txtRazaoSocial
			// 
			this.txtRazaoSocial.AutoState_User = true;
			this.txtRazaoSocial.BackColor = System.Drawing.SystemColors.Control;
			this.txtRazaoSocial.CampoObrigatorio = true;
			this.txtRazaoSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "RazaoSocial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtRazaoSocial.EnabledAnteriorBusca = false;
			this.txtRazaoSocial.Location = new System.Drawing.Point(82, 41);
			this.txtRazaoSocial.Name = "txtRazaoSocial";
			this.txtRazaoSocial.ReadOnly = true;
			this.txtRazaoSocial.Size = new System.Drawing.Size(241, 20);
			this.txtRazaoSocial.TabIndex = 4;
			this.txtRazaoSocial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtRazaoSocial.ValorPadrao_User = "0";
			// 
			// labelDefault2
			// 
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point(5, 44);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size(71, 13);
			this.labelDefault2.TabIndex = 3;
			this.labelDefault2.Text = "Razão social:";
			// 
			// txtObs
			// 
			this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtObs.AutoState_User = true;
			this.txtObs.BackColor = System.Drawing.SystemColors.Control;
			this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtObs.EnabledAnteriorBusca = false;
			this.txtObs.Location = new System.Drawing.Point(369, 141);
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.ReadOnly = true;
			this.txtObs.Size = new System.Drawing.Size(234, 78);
			this.txtObs.TabIndex = 28;
			this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtObs.ValorPadrao_User = "0";
			// 
			// lstFones
			// 
			this.lstFones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lstFones.AutoState_User = true;
			this.lstFones.BackColor = System.Drawing.SystemColors.Control;
			this.lstFones.DataSource = this.bdsFone;
			this.lstFones.DisplayMember = "Fone";
			this.lstFones.EnabledAnteriorBusca = false;
			this.lstFones.FormattingEnabled = true;
			this.lstFones.HorizontalScrollbar = true;
			this.lstFones.IntegralHeight = false;
			this.lstFones.Location = new System.Drawing.Point(369, 67);
			this.lstFones.Name = "lstFones";
			this.lstFones.ReadOnly_User = true;
			this.lstFones.Size = new System.Drawing.Size(234, 69);
			this.lstFones.TabIndex = 26;
			this.lstFones.ValueMember = "Fone";
			// 
			// bdsFone
			// 
			this.bdsFone.DataMember = "Fones";
			this.bdsFone.DataSource = this.bdsCredor;
			this.bdsFone.SupportsSorting_User = true;
			// 
			// txtEmail
			// 
			this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEmail.AutoState_User = true;
			this.txtEmail.BackColor = System.Drawing.SystemColors.Control;
			this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtEmail.EnabledAnteriorBusca = false;
			this.txtEmail.Location = new System.Drawing.Point(369, 41);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.ReadOnly = true;
			this.txtEmail.Size = new System.Drawing.Size(234, 20);
			this.txtEmail.TabIndex = 24;
			this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.EmailCaixaBaixa;
			this.txtEmail.ValorPadrao_User = "0";
			// 
			// txtSite
			// 
			this.txtSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSite.AutoState_User = true;
			this.txtSite.BackColor = System.Drawing.SystemColors.Control;
			this.txtSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "Site", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtSite.EnabledAnteriorBusca = false;
			this.txtSite.Location = new System.Drawing.Point(369, 15);
			this.txtSite.Name = "txtSite";
			this.txtSite.ReadOnly = true;
			this.txtSite.Size = new System.Drawing.Size(234, 20);
			this.txtSite.TabIndex = 22;
			this.txtSite.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtSite.ValorPadrao_User = "0";
			// 
			// labelDefault15
			// 
			this.labelDefault15.AutoSize = true;
			this.labelDefault15.AutoState_User = true;
			this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault15.EnabledAnteriorBusca = false;
			this.labelDefault15.Location = new System.Drawing.Point(332, 70);
			this.labelDefault15.Name = "labelDefault15";
			this.labelDefault15.Size = new System.Drawing.Size(34, 13);
			this.labelDefault15.TabIndex = 25;
			this.labelDefault15.Text = "Fone:";
			// 
			// labelDefault14
			// 
			this.labelDefault14.AutoSize = true;
			this.labelDefault14.AutoState_User = true;
			this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault14.EnabledAnteriorBusca = false;
			this.labelDefault14.Location = new System.Drawing.Point(331, 44);
			this.labelDefault14.Name = "labelDefault14";
			this.labelDefault14.Size = new System.Drawing.Size(35, 13);
			this.labelDefault14.TabIndex = 23;
			this.labelDefault14.Text = "Email:";
			// 
			// labelDefault13
			// 
			this.labelDefault13.AutoSize = true;
			this.labelDefault13.AutoState_User = true;
			this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault13.EnabledAnteriorBusca = false;
			this.labelDefault13.Location = new System.Drawing.Point(338, 18);
			this.labelDefault13.Name = "labelDefault13";
			this.labelDefault13.Size = new System.Drawing.Size(28, 13);
			this.labelDefault13.TabIndex = 21;
			this.labelDefault13.Text = "Site:";
			// 
			// txtLogradouro
			// 
			this.txtLogradouro.AutoState_User = true;
			this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
			this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtLogradouro.EnabledAnteriorBusca = false;
			this.txtLogradouro.Location = new System.Drawing.Point(82, 118);
			this.txtLogradouro.Name = "txtLogradouro";
			this.txtLogradouro.ReadOnly = true;
			this.txtLogradouro.Size = new System.Drawing.Size(241, 20);
			this.txtLogradouro.TabIndex = 10;
			this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtLogradouro.ValorPadrao_User = "0";
			// 
			// txtComplementoEnder
			// 
			this.txtComplementoEnder.AutoState_User = true;
			this.txtComplementoEnder.BackColor = System.Drawing.SystemColors.Control;
			this.txtComplementoEnder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "ComplementoEndereco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtComplementoEnder.EnabledAnteriorBusca = false;
			this.txtComplementoEnder.Location = new System.Drawing.Point(201, 144);
			this.txtComplementoEnder.Name = "txtComplementoEnder";
			this.txtComplementoEnder.ReadOnly = true;
			this.txtComplementoEnder.Size = new System.Drawing.Size(122, 20);
			this.txtComplementoEnder.TabIndex = 14;
			this.txtComplementoEnder.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtComplementoEnder.ValorPadrao_User = "0";
			// 
			// labelDefault11
			// 
			this.labelDefault11.AutoSize = true;
			this.labelDefault11.AutoState_User = true;
			this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault11.EnabledAnteriorBusca = false;
			this.labelDefault11.Location = new System.Drawing.Point(12, 120);
			this.labelDefault11.Name = "labelDefault11";
			this.labelDefault11.Size = new System.Drawing.Size(64, 13);
			this.labelDefault11.TabIndex = 9;
			this.labelDefault11.Text = "Logradouro:";
			// 
			// labelDefault12
			// 
			this.labelDefault12.AutoSize = true;
			this.labelDefault12.AutoState_User = true;
			this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault12.EnabledAnteriorBusca = false;
			this.labelDefault12.Location = new System.Drawing.Point(153, 147);
			this.labelDefault12.Name = "labelDefault12";
			this.labelDefault12.Size = new System.Drawing.Size(42, 13);
			this.labelDefault12.TabIndex = 13;
			this.labelDefault12.Text = "Compl.:";
			this.ttpCredor.SetToolTip(this.labelDefault12, "Complemento");
			// 
			// labelDefault10
			// 
			this.labelDefault10.AutoSize = true;
			this.labelDefault10.AutoState_User = true;
			this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault10.EnabledAnteriorBusca = false;
			this.labelDefault10.Location = new System.Drawing.Point(29, 147);
			this.labelDefault10.Name = "labelDefault10";
			this.labelDefault10.Size = new System.Drawing.Size(47, 13);
			this.labelDefault10.TabIndex = 11;
			this.labelDefault10.Text = "Número:";
			// 
			// uscCidade
			// 
			this.uscCidade.AutoState_User = true;
			this.uscCidade.BackColor = System.Drawing.Color.Transparent;
			this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "CidadeNome", true));
			this.uscCidade.EnabledAnteriorBusca = false;
			this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uscCidade.FrmModeloBusca = this.frmCidadeCadBusca;
			this.uscCidade.Location = new System.Drawing.Point(81, 196);
			this.uscCidade.MostrarBotao = true;
			this.uscCidade.Name = "uscCidade";
			this.uscCidade.ReadOnly_User = true;
			this.uscCidade.Size = new System.Drawing.Size(164, 22);
			this.uscCidade.TabIndex = 18;
			this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
			this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
			// 
			// frmCidadeCadBusca
			// 
			this.frmCidadeCadBusca.AbreFiltrado_User = true;
			this.frmCidadeCadBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCidadeCadBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCidadeCadBusca.ClientSize = new System.Drawing.Size(456, 298);
			this.frmCidadeCadBusca.FrmModeloBusca = null;
			this.frmCidadeCadBusca.FrmOwner = null;
			this.frmCidadeCadBusca.HelpKeyword_User = null;
			this.frmCidadeCadBusca.KeyPreview = true;
			this.frmCidadeCadBusca.Location = new System.Drawing.Point(493, 301);
			this.frmCidadeCadBusca.MinimumSize = new System.Drawing.Size(456, 317);
			this.frmCidadeCadBusca.Name = "frmCidadeCadBusca";
			this.frmCidadeCadBusca.ShowIcon = false;
			this.frmCidadeCadBusca.ShowInTaskbar = false;
            this.frmCidadeCadBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeCadBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmCidadeCadBusca.Text = "Buscar Cidade";
			this.frmCidadeCadBusca.Visible = false;
			this.frmCidadeCadBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeCadBusca_btnInAltClick_user);
			// 
			// labelDefault9
			// 
			this.labelDefault9.AutoSize = true;
			this.labelDefault9.AutoState_User = true;
			this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault9.EnabledAnteriorBusca = false;
			this.labelDefault9.Location = new System.Drawing.Point(45, 96);
			this.labelDefault9.Name = "labelDefault9";
			this.labelDefault9.Size = new System.Drawing.Size(31, 13);
			this.labelDefault9.TabIndex = 7;
			this.labelDefault9.Text = "CEP:";
			// 
			// labelDefault8
			// 
			this.labelDefault8.AutoSize = true;
			this.labelDefault8.AutoState_User = true;
			this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault8.EnabledAnteriorBusca = false;
			this.labelDefault8.Location = new System.Drawing.Point(39, 174);
			this.labelDefault8.Name = "labelDefault8";
			this.labelDefault8.Size = new System.Drawing.Size(37, 13);
			this.labelDefault8.TabIndex = 15;
			this.labelDefault8.Text = "Bairro:";
			// 
			// txtBairro
			// 
			this.txtBairro.AutoState_User = true;
			this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
			this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBairro.EnabledAnteriorBusca = false;
			this.txtBairro.Location = new System.Drawing.Point(82, 170);
			this.txtBairro.Name = "txtBairro";
			this.txtBairro.ReadOnly = true;
			this.txtBairro.Size = new System.Drawing.Size(241, 20);
			this.txtBairro.TabIndex = 16;
			this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtBairro.ValorPadrao_User = "0";
			// 
			// txtCidadeUf
			// 
			this.txtCidadeUf.AutoState_User = false;
			this.txtCidadeUf.BackColor = System.Drawing.SystemColors.Control;
			this.txtCidadeUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "Estado", true));
			this.txtCidadeUf.EnabledAnteriorBusca = false;
			this.txtCidadeUf.Location = new System.Drawing.Point(278, 197);
			this.txtCidadeUf.Name = "txtCidadeUf";
			this.txtCidadeUf.ReadOnly = true;
			this.txtCidadeUf.Size = new System.Drawing.Size(45, 20);
			this.txtCidadeUf.TabIndex = 20;
			this.txtCidadeUf.TabStop = false;
			this.txtCidadeUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtCidadeUf.ValorPadrao_User = "0";
			// 
			// txtNumeroEnder
			// 
			this.txtNumeroEnder.AutoState_User = true;
			this.txtNumeroEnder.BackColor = System.Drawing.SystemColors.Control;
			this.txtNumeroEnder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCredor, "NumeroEndereco", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroEnder.EnabledAnteriorBusca = false;
			this.txtNumeroEnder.Location = new System.Drawing.Point(82, 144);
			this.txtNumeroEnder.Name = "txtNumeroEnder";
			this.txtNumeroEnder.ReadOnly = true;
			this.txtNumeroEnder.Size = new System.Drawing.Size(65, 20);
			this.txtNumeroEnder.TabIndex = 12;
			this.txtNumeroEnder.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoCaixaAlta;
			this.txtNumeroEnder.ValorPadrao_User = "0";
			// 
			// labelDefault7
			// 
			this.labelDefault7.AutoSize = true;
			this.labelDefault7.AutoState_User = true;
			this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault7.EnabledAnteriorBusca = false;
			this.labelDefault7.Location = new System.Drawing.Point(248, 200);
			this.labelDefault7.Name = "labelDefault7";
			this.labelDefault7.Size = new System.Drawing.Size(24, 13);
			this.labelDefault7.TabIndex = 19;
			this.labelDefault7.Text = "UF:";
			// 
			// labelDefault6
			// 
			this.labelDefault6.AutoSize = true;
			this.labelDefault6.AutoState_User = true;
			this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault6.EnabledAnteriorBusca = false;
			this.labelDefault6.Location = new System.Drawing.Point(33, 200);
			this.labelDefault6.Name = "labelDefault6";
			this.labelDefault6.Size = new System.Drawing.Size(43, 13);
			this.labelDefault6.TabIndex = 17;
			this.labelDefault6.Text = "Cidade:";
			// 
			// gbxEndereco
			// 
			this.gbxEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxEndereco.AutoState_User = true;
			this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
			this.gbxEndereco.Controls.Add(this.uscCep);
			this.gbxEndereco.Controls.Add(this.btnCadConsultaCadastroSefaz);
			this.gbxEndereco.Controls.Add(this.labelDefault16);
			this.gbxEndereco.Controls.Add(this.txtObs);
			this.gbxEndereco.Controls.Add(this.mskCpfCnpj);
			this.gbxEndereco.Controls.Add(this.labelDefault6);
			this.gbxEndereco.Controls.Add(this.labelDefault15);
			this.gbxEndereco.Controls.Add(this.txtInscEst);
			this.gbxEndereco.Controls.Add(this.lstFones);
			this.gbxEndereco.Controls.Add(this.labelDefault7);
			this.gbxEndereco.Controls.Add(this.txtEmail);
			this.gbxEndereco.Controls.Add(this.labelDefault5);
			this.gbxEndereco.Controls.Add(this.labelDefault13);
			this.gbxEndereco.Controls.Add(this.txtNumeroEnder);
			this.gbxEndereco.Controls.Add(this.txtCidadeUf);
			this.gbxEndereco.Controls.Add(this.txtSite);
			this.gbxEndereco.Controls.Add(this.labelDefault4);
			this.gbxEndereco.Controls.Add(this.labelDefault14);
			this.gbxEndereco.Controls.Add(this.labelDefault8);
			this.gbxEndereco.Controls.Add(this.txtRazaoSocial);
			this.gbxEndereco.Controls.Add(this.labelDefault2);
			this.gbxEndereco.Controls.Add(this.txtLogradouro);
			this.gbxEndereco.Controls.Add(this.uscCidade);
			this.gbxEndereco.Controls.Add(this.labelDefault10);
			this.gbxEndereco.Controls.Add(this.labelDefault11);
			this.gbxEndereco.Controls.Add(this.labelDefault12);
			this.gbxEndereco.Controls.Add(this.labelDefault9);
			this.gbxEndereco.Controls.Add(this.txtBairro);
			this.gbxEndereco.Controls.Add(this.txtComplementoEnder);
			this.gbxEndereco.EnabledAnteriorBusca = false;
			this.gbxEndereco.Location = new System.Drawing.Point(6, 59);
			this.gbxEndereco.Name = "gbxEndereco";
			this.gbxEndereco.Size = new System.Drawing.Size(615, 231);
			this.gbxEndereco.TabIndex = 1;
			this.gbxEndereco.TabStop = false;
			// 
			// uscCep
			// 
			this.uscCep.AutoState_User = true;
			this.uscCep.BackColor = System.Drawing.Color.Transparent;
			this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsCredor, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uscCep.EnabledAnteriorBusca = false;
			this.uscCep.Location = new System.Drawing.Point(81, 91);
			this.uscCep.Name = "uscCep";
			this.uscCep.Size = new System.Drawing.Size(96, 21);
			this.uscCep.TabIndex = 8;
			this.uscCep.txtBuscaCep = "     ";
			this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
			// 
			// btnCadConsultaCadastroSefaz
			// 
			this.btnCadConsultaCadastroSefaz.AutoState_User = true;
			this.btnCadConsultaCadastroSefaz.EnabledAnteriorBusca = false;
			this.btnCadConsultaCadastroSefaz.Image = global::JalneRo.Properties.Resources.zoom_16;
			this.btnCadConsultaCadastroSefaz.Location = new System.Drawing.Point(299, 15);
			this.btnCadConsultaCadastroSefaz.Name = "btnCadConsultaCadastroSefaz";
			this.btnCadConsultaCadastroSefaz.Size = new System.Drawing.Size(24, 20);
			this.btnCadConsultaCadastroSefaz.TabIndex = 2;
			this.btnCadConsultaCadastroSefaz.UseVisualStyleBackColor = true;
			this.btnCadConsultaCadastroSefaz.Click += new System.EventHandler(this.btnCadConsultaCadastroSefaz_Click);
			// 
			// labelDefault16
			// 
			this.labelDefault16.AutoSize = true;
			this.labelDefault16.AutoState_User = true;
			this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault16.EnabledAnteriorBusca = false;
			this.labelDefault16.Location = new System.Drawing.Point(337, 143);
			this.labelDefault16.Name = "labelDefault16";
			this.labelDefault16.Size = new System.Drawing.Size(29, 13);
			this.labelDefault16.TabIndex = 27;
			this.labelDefault16.Text = "Obs:";
			// 
			// frmCredorBusca
			// 
			this.frmCredorBusca.AbreFiltrado_User = true;
			this.frmCredorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCredorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCredorBusca.ClientSize = new System.Drawing.Size(580, 339);
			this.frmCredorBusca.FrmModeloBusca = null;
			this.frmCredorBusca.FrmOwner = this;
			this.frmCredorBusca.HelpKeyword_User = null;
			this.frmCredorBusca.KeyPreview = true;
			this.frmCredorBusca.Location = new System.Drawing.Point(349, 222);
			this.frmCredorBusca.MinimumSize = new System.Drawing.Size(588, 373);
			this.frmCredorBusca.Name = "frmCredorBusca";
			this.frmCredorBusca.ShowIcon = false;
			this.frmCredorBusca.ShowInTaskbar = false;
			this.frmCredorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmCredorBusca.Text = "Buscar Credor";
            this.frmCredorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCredorBusca.Visible = false;
			this.frmCredorBusca.btnInAltClick_user += new System.EventHandler(this.frmCredorBusca_btnInAltClick_user);
			// 
			// btnFicha
			// 
			this.btnFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFicha.AutoState_User = false;
			this.btnFicha.EnabledAnteriorBusca = false;
			this.btnFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFicha.Location = new System.Drawing.Point(44, 298);
			this.btnFicha.Name = "btnFicha";
			this.btnFicha.Size = new System.Drawing.Size(83, 25);
			this.btnFicha.TabIndex = 8;
			this.btnFicha.TabStop = false;
			this.btnFicha.Text = "Imprimir ficha...";
			this.btnFicha.UseVisualStyleBackColor = true;
			this.btnFicha.Click += new System.EventHandler(this.btnFicha_Click);
			// 
			// FrmCredor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(629, 326);
			this.Controls.Add(this.btnFicha);
			this.Controls.Add(this.gbxIdentificacao);
			this.Controls.Add(this.gbxEndereco);
			this.FrmModeloBusca = this.frmCredorBusca;
			this.HelpKeyword_User = "Credor.html";
			this.MinimumSize = new System.Drawing.Size(645, 362);
			this.Name = "FrmCredor";
			this.Text = "Credor";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.gbxEndereco, 0);
			this.Controls.SetChildIndex(this.gbxIdentificacao, 0);
			this.Controls.SetChildIndex(this.btnFicha, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			this.gbxIdentificacao.ResumeLayout(false);
			this.gbxIdentificacao.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsCredor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsFone)).EndInit();
			this.gbxEndereco.ResumeLayout(false);
			this.gbxEndereco.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion
    }
}
