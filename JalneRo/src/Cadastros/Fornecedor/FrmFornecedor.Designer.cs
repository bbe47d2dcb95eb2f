namespace JalneRo.Cadastros.Fornecedor
{
    partial class FrmFornecedor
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
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNomeFantasia = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.txtCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtRazaoSocial = new FenvoVex.Componentes.TextBoxDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            this.btnCadConsultaCadastroSefaz = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoContribuinte = new FenvoVex.Componentes.ComboBoxDefault();
            this.txtSuframa = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            this.lstFone = new FenvoVex.Componentes.ListBoxFone();
            this.bdsFones = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtContato = new FenvoVex.Componentes.TextBoxDefault();
            this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSite = new FenvoVex.Componentes.TextBoxDefault();
            this.txtInscEstadual = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            this.ttpFornecedor = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnFicha = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 332);
            this.pnlDefault.Size = new System.Drawing.Size(570, 30);
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(675, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = this;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(608, 374);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(691, 442);
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Busca Fornecedor";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmFornecedorBusca_btnInAltClick_user);
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedorFull);
            this.bdsFornecedor.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.txtNomeFantasia);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.txtCodigo);
            this.groupBoxDefault1.Controls.Add(this.chkVerInativos);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(559, 45);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.AlwaysSelectAll_User = true;
            this.txtNomeFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeFantasia.AutoState_User = true;
            this.txtNomeFantasia.BackColor = System.Drawing.SystemColors.Control;
            this.txtNomeFantasia.CampoObrigatorio = true;
            this.txtNomeFantasia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeFantasia.EnabledAnteriorBusca = false;
            this.txtNomeFantasia.Location = new System.Drawing.Point(235, 16);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.ReadOnly = true;
            this.txtNomeFantasia.Size = new System.Drawing.Size(251, 20);
            this.txtNomeFantasia.TabIndex = 3;
            this.txtNomeFantasia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeFantasia.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(151, 19);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(78, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "Nome fantasia:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(9, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(43, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.AlwaysSelectAll_User = true;
            this.txtCodigo.AutoState_User = false;
            this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCodigo.EnabledAnteriorBusca = false;
            this.txtCodigo.Location = new System.Drawing.Point(58, 16);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(84, 20);
            this.txtCodigo.TabIndex = 1;
            this.txtCodigo.TabStop = false;
            this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigo.ValorPadrao_User = "0";
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsFornecedor, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(497, 18);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(58, 17);
            this.chkVerInativos.TabIndex = 4;
            this.chkVerInativos.Text = "Inativo";
            this.chkVerInativos.UseVisualStyleBackColor = true;
            // 
            // txtCpfCnpj
            // 
            this.txtCpfCnpj.AutoState_User = true;
            this.txtCpfCnpj.BackColor = System.Drawing.SystemColors.Control;
            this.txtCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsFornecedor, "CpfCnpj", true));
            this.txtCpfCnpj.EnabledAnteriorBusca = false;
            this.txtCpfCnpj.Location = new System.Drawing.Point(89, 18);
            this.txtCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CpfCnpj;
            this.txtCpfCnpj.Name = "txtCpfCnpj";
            this.txtCpfCnpj.ReadOnly = true;
            this.txtCpfCnpj.Size = new System.Drawing.Size(150, 20);
            this.txtCpfCnpj.TabIndex = 1;
            this.txtCpfCnpj.TextSemMascara_User = "";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(21, 21);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(62, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "CPF/CNPJ:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(12, 47);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(71, 13);
            this.labelDefault2.TabIndex = 3;
            this.labelDefault2.Text = "Razão social:";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.AlwaysSelectAll_User = true;
            this.txtRazaoSocial.AutoState_User = true;
            this.txtRazaoSocial.BackColor = System.Drawing.SystemColors.Control;
            this.txtRazaoSocial.CampoObrigatorio = true;
            this.txtRazaoSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "RazaoSocial", true));
            this.txtRazaoSocial.EnabledAnteriorBusca = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point(89, 44);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.ReadOnly = true;
            this.txtRazaoSocial.Size = new System.Drawing.Size(180, 20);
            this.txtRazaoSocial.TabIndex = 4;
            this.txtRazaoSocial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtRazaoSocial.ValorPadrao_User = "0";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault2.Controls.Add(this.uscCep);
            this.groupBoxDefault2.Controls.Add(this.btnCadConsultaCadastroSefaz);
            this.groupBoxDefault2.Controls.Add(this.labelDefault18);
            this.groupBoxDefault2.Controls.Add(this.cmbTipoContribuinte);
            this.groupBoxDefault2.Controls.Add(this.txtSuframa);
            this.groupBoxDefault2.Controls.Add(this.labelDefault17);
            this.groupBoxDefault2.Controls.Add(this.txtComplemento);
            this.groupBoxDefault2.Controls.Add(this.lstFone);
            this.groupBoxDefault2.Controls.Add(this.txtContato);
            this.groupBoxDefault2.Controls.Add(this.txtEmail);
            this.groupBoxDefault2.Controls.Add(this.txtObs);
            this.groupBoxDefault2.Controls.Add(this.txtBairro);
            this.groupBoxDefault2.Controls.Add(this.txtSite);
            this.groupBoxDefault2.Controls.Add(this.txtCpfCnpj);
            this.groupBoxDefault2.Controls.Add(this.txtInscEstadual);
            this.groupBoxDefault2.Controls.Add(this.txtRazaoSocial);
            this.groupBoxDefault2.Controls.Add(this.labelDefault14);
            this.groupBoxDefault2.Controls.Add(this.labelDefault15);
            this.groupBoxDefault2.Controls.Add(this.labelDefault9);
            this.groupBoxDefault2.Controls.Add(this.labelDefault16);
            this.groupBoxDefault2.Controls.Add(this.labelDefault5);
            this.groupBoxDefault2.Controls.Add(this.labelDefault7);
            this.groupBoxDefault2.Controls.Add(this.labelDefault8);
            this.groupBoxDefault2.Controls.Add(this.labelDefault3);
            this.groupBoxDefault2.Controls.Add(this.labelDefault10);
            this.groupBoxDefault2.Controls.Add(this.labelDefault2);
            this.groupBoxDefault2.Controls.Add(this.txtNumero);
            this.groupBoxDefault2.Controls.Add(this.labelDefault12);
            this.groupBoxDefault2.Controls.Add(this.labelDefault11);
            this.groupBoxDefault2.Controls.Add(this.uscCidade);
            this.groupBoxDefault2.Controls.Add(this.labelDefault13);
            this.groupBoxDefault2.Controls.Add(this.labelDefault6);
            this.groupBoxDefault2.Controls.Add(this.txtLogradouro);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 47);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(561, 281);
            this.groupBoxDefault2.TabIndex = 0;
            this.groupBoxDefault2.TabStop = false;
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsFornecedor, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(89, 148);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 12;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // btnCadConsultaCadastroSefaz
            // 
            this.btnCadConsultaCadastroSefaz.AutoState_User = true;
            this.btnCadConsultaCadastroSefaz.EnabledAnteriorBusca = false;
            this.btnCadConsultaCadastroSefaz.Image = global::JalneRo.Properties.Resources.zoom_16;
            this.btnCadConsultaCadastroSefaz.Location = new System.Drawing.Point(245, 18);
            this.btnCadConsultaCadastroSefaz.Name = "btnCadConsultaCadastroSefaz";
            this.btnCadConsultaCadastroSefaz.Size = new System.Drawing.Size(24, 20);
            this.btnCadConsultaCadastroSefaz.TabIndex = 2;
            this.btnCadConsultaCadastroSefaz.UseVisualStyleBackColor = true;
            this.btnCadConsultaCadastroSefaz.Click += new System.EventHandler(this.btnCadConsultaCadastroSefaz_Click);
            // 
            // labelDefault18
            // 
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(14, 74);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(69, 13);
            this.labelDefault18.TabIndex = 5;
            this.labelDefault18.Text = "Tipo contrib.:";
            this.ttpFornecedor.SetToolTip(this.labelDefault18, "Tipo de contribuinte");
            // 
            // cmbTipoContribuinte
            // 
            this.cmbTipoContribuinte.AutoState_User = true;
            this.cmbTipoContribuinte.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoContribuinte.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsFornecedor, "TipoContribuinte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoContribuinte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbTipoContribuinte.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoContribuinte.EnabledAnteriorBusca = false;
            this.cmbTipoContribuinte.FormattingEnabled = true;
            this.cmbTipoContribuinte.Location = new System.Drawing.Point(89, 70);
            this.cmbTipoContribuinte.Name = "cmbTipoContribuinte";
            this.cmbTipoContribuinte.ReadOnly_User = true;
            this.cmbTipoContribuinte.Size = new System.Drawing.Size(180, 21);
            this.cmbTipoContribuinte.TabIndex = 6;
            this.cmbTipoContribuinte.SelectedIndexChanged += new System.EventHandler(this.cmbTipoContribuinte_SelectedIndexChanged);
            // 
            // txtSuframa
            // 
            this.txtSuframa.AlwaysSelectAll_User = true;
            this.txtSuframa.AutoState_User = true;
            this.txtSuframa.BackColor = System.Drawing.SystemColors.Control;
            this.txtSuframa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Suframa", true));
            this.txtSuframa.EnabledAnteriorBusca = false;
            this.txtSuframa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Numero;
            this.txtSuframa.Location = new System.Drawing.Point(89, 123);
            this.txtSuframa.MaxLength = 9;
            this.txtSuframa.Name = "txtSuframa";
            this.txtSuframa.ReadOnly = true;
            this.txtSuframa.Size = new System.Drawing.Size(180, 20);
            this.txtSuframa.TabIndex = 10;
            this.txtSuframa.Text = "0";
            this.txtSuframa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuframa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtSuframa.ValorPadrao_User = "";
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(21, 126);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(62, 13);
            this.labelDefault17.TabIndex = 9;
            this.labelDefault17.Text = "SUFRAMA:";
            this.ttpFornecedor.SetToolTip(this.labelDefault17, "Número de inscriçao do fornecedor na SUFRAMA");
            // 
            // txtComplemento
            // 
            this.txtComplemento.AlwaysSelectAll_User = true;
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Control;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Complemento", true));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(185, 201);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.ReadOnly = true;
            this.txtComplemento.Size = new System.Drawing.Size(84, 20);
            this.txtComplemento.TabIndex = 18;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // lstFone
            // 
            this.lstFone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFone.AutoState_User = true;
            this.lstFone.BackColor = System.Drawing.SystemColors.Control;
            this.lstFone.DataSource = this.bdsFones;
            this.lstFone.DisplayMember = "Fone";
            this.lstFone.EnabledAnteriorBusca = false;
            this.lstFone.FormattingEnabled = true;
            this.lstFone.HorizontalScrollbar = true;
            this.lstFone.IntegralHeight = false;
            this.lstFone.Location = new System.Drawing.Point(348, 97);
            this.lstFone.Name = "lstFone";
            this.lstFone.ReadOnly_User = true;
            this.lstFone.Size = new System.Drawing.Size(201, 60);
            this.lstFone.TabIndex = 30;
            this.lstFone.ValueMember = "Fone";
            // 
            // bdsFones
            // 
            this.bdsFones.DataMember = "Fones";
            this.bdsFones.DataSource = this.bdsFornecedor;
            this.bdsFones.SupportsSorting_User = true;
            // 
            // txtContato
            // 
            this.txtContato.AlwaysSelectAll_User = true;
            this.txtContato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContato.AutoState_User = true;
            this.txtContato.BackColor = System.Drawing.SystemColors.Control;
            this.txtContato.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Contato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContato.EnabledAnteriorBusca = false;
            this.txtContato.Location = new System.Drawing.Point(348, 71);
            this.txtContato.Name = "txtContato";
            this.txtContato.ReadOnly = true;
            this.txtContato.Size = new System.Drawing.Size(201, 20);
            this.txtContato.TabIndex = 28;
            this.txtContato.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtContato.ValorPadrao_User = "0";
            // 
            // txtEmail
            // 
            this.txtEmail.AlwaysSelectAll_User = true;
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Email", true));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(348, 45);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(201, 20);
            this.txtEmail.TabIndex = 26;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Email;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Obs", true));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(348, 163);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(201, 110);
            this.txtObs.TabIndex = 32;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Bairro", true));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(89, 227);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.ReadOnly = true;
            this.txtBairro.Size = new System.Drawing.Size(180, 20);
            this.txtBairro.TabIndex = 20;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtSite
            // 
            this.txtSite.AlwaysSelectAll_User = true;
            this.txtSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSite.AutoState_User = true;
            this.txtSite.BackColor = System.Drawing.SystemColors.Control;
            this.txtSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Site", true));
            this.txtSite.EnabledAnteriorBusca = false;
            this.txtSite.Location = new System.Drawing.Point(348, 19);
            this.txtSite.Name = "txtSite";
            this.txtSite.ReadOnly = true;
            this.txtSite.Size = new System.Drawing.Size(201, 20);
            this.txtSite.TabIndex = 24;
            this.txtSite.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSite.ValorPadrao_User = "0";
            // 
            // txtInscEstadual
            // 
            this.txtInscEstadual.AlwaysSelectAll_User = true;
            this.txtInscEstadual.AutoState_User = false;
            this.txtInscEstadual.BackColor = System.Drawing.SystemColors.Control;
            this.txtInscEstadual.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "InscEstadual", true));
            this.txtInscEstadual.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsFornecedor, "PodeInformarIE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscEstadual.EnabledAnteriorBusca = false;
            this.txtInscEstadual.Location = new System.Drawing.Point(89, 97);
            this.txtInscEstadual.Name = "txtInscEstadual";
            this.txtInscEstadual.ReadOnly = true;
            this.txtInscEstadual.Size = new System.Drawing.Size(180, 20);
            this.txtInscEstadual.TabIndex = 8;
            this.txtInscEstadual.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInscEstadual.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(137, 204);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(42, 13);
            this.labelDefault14.TabIndex = 17;
            this.labelDefault14.Text = "Compl.:";
            this.ttpFornecedor.SetToolTip(this.labelDefault14, "Complemento");
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(313, 166);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(29, 13);
            this.labelDefault15.TabIndex = 31;
            this.labelDefault15.Text = "Obs:";
            this.ttpFornecedor.SetToolTip(this.labelDefault15, "Observação");
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(308, 100);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(34, 13);
            this.labelDefault9.TabIndex = 29;
            this.labelDefault9.Text = "Fone:";
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(295, 74);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(47, 13);
            this.labelDefault16.TabIndex = 27;
            this.labelDefault16.Text = "Contato:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(304, 48);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(38, 13);
            this.labelDefault5.TabIndex = 25;
            this.labelDefault5.Text = "E-mail:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(314, 22);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(28, 13);
            this.labelDefault7.TabIndex = 23;
            this.labelDefault7.Text = "Site:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(46, 230);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(37, 13);
            this.labelDefault8.TabIndex = 19;
            this.labelDefault8.Text = "Bairro:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(63, 100);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(20, 13);
            this.labelDefault10.TabIndex = 7;
            this.labelDefault10.Text = "IE:";
            this.ttpFornecedor.SetToolTip(this.labelDefault10, "Inscrição Estadual");
            // 
            // txtNumero
            // 
            this.txtNumero.AlwaysSelectAll_User = true;
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Numero", true));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(89, 201);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(42, 20);
            this.txtNumero.TabIndex = 16;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(36, 205);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(47, 13);
            this.labelDefault12.TabIndex = 15;
            this.labelDefault12.Text = "Número:";
            this.ttpFornecedor.SetToolTip(this.labelDefault12, "Número do endereço");
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(52, 153);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(31, 13);
            this.labelDefault11.TabIndex = 11;
            this.labelDefault11.Text = "CEP:";
            // 
            // uscCidade
            // 
            this.uscCidade.AutoState_User = true;
            this.uscCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "CidadeDescricao", true));
            this.uscCidade.EnabledAnteriorBusca = false;
            this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscCidade.Location = new System.Drawing.Point(89, 251);
            this.uscCidade.MostrarBotao = true;
            this.uscCidade.Name = "uscCidade";
            this.uscCidade.ReadOnly_User = true;
            this.uscCidade.Size = new System.Drawing.Size(180, 22);
            this.uscCidade.TabIndex = 22;
            this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
            this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(0, 0);
            this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBusca.Name = "frmCidadeBusca";
            this.frmCidadeBusca.ShowIcon = false;
            this.frmCidadeBusca.ShowInTaskbar = false;
            this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBusca.Text = "Buscar Cidade";
            this.frmCidadeBusca.Visible = false;
            this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(40, 255);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(43, 13);
            this.labelDefault13.TabIndex = 21;
            this.labelDefault13.Text = "Cidade:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(19, 179);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(64, 13);
            this.labelDefault6.TabIndex = 13;
            this.labelDefault6.Text = "Logradouro:";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFornecedor, "Logradouro", true));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(89, 175);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.ReadOnly = true;
            this.txtLogradouro.Size = new System.Drawing.Size(180, 20);
            this.txtLogradouro.TabIndex = 14;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // btnFicha
            // 
            this.btnFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFicha.AutoState_User = false;
            this.btnFicha.EnabledAnteriorBusca = false;
            this.btnFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFicha.Location = new System.Drawing.Point(43, 334);
            this.btnFicha.Name = "btnFicha";
            this.btnFicha.Size = new System.Drawing.Size(83, 25);
            this.btnFicha.TabIndex = 7;
            this.btnFicha.TabStop = false;
            this.btnFicha.Text = "Imprimir ficha...";
            this.btnFicha.UseVisualStyleBackColor = true;
            this.btnFicha.Click += new System.EventHandler(this.btnFicha_Click);
            // 
            // FrmFornecedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 362);
            this.Controls.Add(this.btnFicha);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.FrmModeloBusca = this.frmFornecedorBusca;
            this.HelpKeyword_User = "Fornecedor.html";
            this.MinimumSize = new System.Drawing.Size(586, 401);
            this.Name = "FrmFornecedor";
            this.Text = "Fornecedor";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnFicha, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtNomeFantasia;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.MaskedTextBoxDefault txtCpfCnpj;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtRazaoSocial;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault13;
        private FenvoVex.Componentes.UserControlBusca uscCidade;
        private FenvoVex.Componentes.ListBoxFone lstFone;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.TextBoxDefault txtEmail;
        private FenvoVex.Componentes.TextBoxDefault txtBairro;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.TextBoxDefault txtLogradouro;
        private FenvoVex.Componentes.LabelDefault labelDefault6;
        private FenvoVex.Componentes.LabelDefault labelDefault7;
        private FenvoVex.Componentes.TextBoxDefault txtSite;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.TextBoxDefault txtInscEstadual;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.BindingSourceDefault bdsFones;
        private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCidadeBusca;
        private FenvoVex.Componentes.TextBoxDefault txtComplemento;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.LabelDefault labelDefault14;
        private FenvoVex.Componentes.LabelDefault labelDefault12;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FenvoVex.Componentes.LabelDefault labelDefault15;
        private FenvoVex.Componentes.ToolTipDefault ttpFornecedor;
        private FenvoVex.Componentes.TextBoxDefault txtContato;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.ButtonDefault btnFicha;
        private FenvoVex.Componentes.TextBoxDefault txtSuframa;
        private FenvoVex.Componentes.LabelDefault labelDefault17;
        private FenvoVex.Componentes.LabelDefault labelDefault18;
        private FenvoVex.Componentes.ComboBoxDefault cmbTipoContribuinte;
        private FenvoVex.Componentes.ButtonDefault btnCadConsultaCadastroSefaz;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
    }
}
