
namespace JalneRo.Cadastros.Cliente
{
    partial class FrmClienteReduzido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region COmponent Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnCadConsultaCadastroSefaz = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lstFones = new FenvoVex.Componentes.ListBoxFone();
            this.bdsFones = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rdbPessoaJuridica = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbPessoaFisica = new FenvoVex.Componentes.RadioButtonDefault();
            this.txtApelido = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.lblFones = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.mskCNPJ = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.uscBuscaCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.lblCidade = new FenvoVex.Componentes.LabelDefault();
            this.gbxEndereco = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            this.txtPontoReferencia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCep = new FenvoVex.Componentes.LabelDefault();
            this.lblPontoReferencia = new FenvoVex.Componentes.LabelDefault();
            this.lblBairro = new FenvoVex.Componentes.LabelDefault();
            this.lblComplemento = new FenvoVex.Componentes.LabelDefault();
            this.lblNumero = new FenvoVex.Componentes.LabelDefault();
            this.lblLogradouro = new FenvoVex.Componentes.LabelDefault();
            this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            this.ttpCliente = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.lklCadastroCompleto = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).BeginInit();
            this.gbxEndereco.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 297);
            this.pnlDefault.Size = new System.Drawing.Size(419, 30);
            this.pnlDefault.TabIndex = 7;
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.btnCadConsultaCadastroSefaz);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.labelDefault16);
            this.gbxGeral.Controls.Add(this.lstFones);
            this.gbxGeral.Controls.Add(this.rdbPessoaJuridica);
            this.gbxGeral.Controls.Add(this.rdbPessoaFisica);
            this.gbxGeral.Controls.Add(this.txtApelido);
            this.gbxGeral.Controls.Add(this.txtNome);
            this.gbxGeral.Controls.Add(this.lblFones);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(this.labelDefault22);
            this.gbxGeral.Controls.Add(this.mskCPF);
            this.gbxGeral.Controls.Add(this.mskCNPJ);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(4, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(410, 134);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // btnCadConsultaCadastroSefaz
            // 
            this.btnCadConsultaCadastroSefaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCadConsultaCadastroSefaz.AutoState_User = true;
            this.btnCadConsultaCadastroSefaz.EnabledAnteriorBusca = false;
            this.btnCadConsultaCadastroSefaz.Image = global::JalneRo.Properties.Resources.zoom_16;
            this.btnCadConsultaCadastroSefaz.Location = new System.Drawing.Point(274, 108);
            this.btnCadConsultaCadastroSefaz.Name = "btnCadConsultaCadastroSefaz";
            this.btnCadConsultaCadastroSefaz.Size = new System.Drawing.Size(24, 20);
            this.btnCadConsultaCadastroSefaz.TabIndex = 10;
            this.ttpCliente.SetToolTip(this.btnCadConsultaCadastroSefaz, "Busca informações no servidor da SEFAZ");
            this.btnCadConsultaCadastroSefaz.UseVisualStyleBackColor = true;
            this.btnCadConsultaCadastroSefaz.Click += new System.EventHandler(this.btnCadConsultaCadastroSefaz_Click);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(15, 18);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 9;
            this.labelDefault2.Text = "Nome:";
            // 
            // labelDefault16
            // 
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsCliente, "PessoaFisica", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(23, 111);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(30, 13);
            this.labelDefault16.TabIndex = 5;
            this.labelDefault16.Text = "CPF:";
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // lstFones
            // 
            this.lstFones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFones.AutoState_User = true;
            this.lstFones.BackColor = System.Drawing.Color.AliceBlue;
            this.lstFones.DataSource = this.bdsFones;
            this.lstFones.DisplayMember = "Fone";
            this.lstFones.EnabledAnteriorBusca = false;
            this.lstFones.FormattingEnabled = true;
            this.lstFones.HorizontalScrollbar = true;
            this.lstFones.IntegralHeight = false;
            this.lstFones.Location = new System.Drawing.Point(302, 84);
            this.lstFones.Name = "lstFones";
            this.lstFones.ReadOnly_User = false;
            this.lstFones.Size = new System.Drawing.Size(101, 44);
            this.lstFones.TabIndex = 6;
            this.lstFones.ValueMember = "Fone";
            // 
            // bdsFones
            // 
            this.bdsFones.DataMember = "Fones";
            this.bdsFones.DataSource = this.bdsCliente;
            this.bdsFones.SupportsSorting_User = true;
            // 
            // rdbPessoaJuridica
            // 
            this.rdbPessoaJuridica.AutoSize = true;
            this.rdbPessoaJuridica.AutoState_User = true;
            this.rdbPessoaJuridica.BackColor = System.Drawing.Color.Transparent;
            this.rdbPessoaJuridica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCliente, "PessoaJuridica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbPessoaJuridica.EnabledAnteriorBusca = false;
            this.rdbPessoaJuridica.Location = new System.Drawing.Point(59, 85);
            this.rdbPessoaJuridica.Name = "rdbPessoaJuridica";
            this.rdbPessoaJuridica.Size = new System.Drawing.Size(98, 17);
            this.rdbPessoaJuridica.TabIndex = 3;
            this.rdbPessoaJuridica.Text = "Pessoa jurídica";
            this.rdbPessoaJuridica.UseVisualStyleBackColor = true;
            // 
            // rdbPessoaFisica
            // 
            this.rdbPessoaFisica.AutoSize = true;
            this.rdbPessoaFisica.AutoState_User = true;
            this.rdbPessoaFisica.BackColor = System.Drawing.Color.Transparent;
            this.rdbPessoaFisica.Checked = true;
            this.rdbPessoaFisica.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsCliente, "PessoaFisica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rdbPessoaFisica.EnabledAnteriorBusca = false;
            this.rdbPessoaFisica.Location = new System.Drawing.Point(59, 67);
            this.rdbPessoaFisica.Name = "rdbPessoaFisica";
            this.rdbPessoaFisica.Size = new System.Drawing.Size(89, 17);
            this.rdbPessoaFisica.TabIndex = 2;
            this.rdbPessoaFisica.TabStop = true;
            this.rdbPessoaFisica.Text = "Pessoa física";
            this.rdbPessoaFisica.UseVisualStyleBackColor = true;
            // 
            // txtApelido
            // 
            this.txtApelido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtApelido.AutoState_User = true;
            this.txtApelido.BackColor = System.Drawing.SystemColors.Window;
            this.txtApelido.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Apelido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtApelido.EnabledAnteriorBusca = false;
            this.txtApelido.Location = new System.Drawing.Point(59, 41);
            this.txtApelido.Name = "txtApelido";
            this.txtApelido.Size = new System.Drawing.Size(344, 20);
            this.txtApelido.TabIndex = 1;
            this.txtApelido.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtApelido.ValorPadrao_User = "0";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(59, 15);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(344, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // lblFones
            // 
            this.lblFones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFones.AutoSize = true;
            this.lblFones.AutoState_User = true;
            this.lblFones.BackColor = System.Drawing.Color.Transparent;
            this.lblFones.EnabledAnteriorBusca = false;
            this.lblFones.Location = new System.Drawing.Point(299, 69);
            this.lblFones.Name = "lblFones";
            this.lblFones.Size = new System.Drawing.Size(39, 13);
            this.lblFones.TabIndex = 5;
            this.lblFones.Text = "Fones:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(8, 44);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(45, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Apelido:";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsCliente, "PessoaJuridica", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(16, 111);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(37, 13);
            this.labelDefault22.TabIndex = 7;
            this.labelDefault22.Text = "CNPJ:";
            // 
            // mskCPF
            // 
            this.mskCPF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCPF.AutoState_User = true;
            this.mskCPF.BackColor = System.Drawing.SystemColors.Window;
            this.mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsCliente, "Cpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsCliente, "PessoaFisica", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.mskCPF.EnabledAnteriorBusca = false;
            this.mskCPF.Location = new System.Drawing.Point(59, 108);
            this.mskCPF.Mask = "999,999,999-99";
            this.mskCPF.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCPF.Name = "mskCPF";
            this.mskCPF.Size = new System.Drawing.Size(214, 20);
            this.mskCPF.TabIndex = 4;
            this.mskCPF.Text = "00000000000";
            this.mskCPF.TextSemMascara_User = "00000000000";
            // 
            // mskCNPJ
            // 
            this.mskCNPJ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCNPJ.AutoState_User = true;
            this.mskCNPJ.BackColor = System.Drawing.SystemColors.Window;
            this.mskCNPJ.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsCliente, "Cnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCNPJ.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsCliente, "PessoaJuridica", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.mskCNPJ.EnabledAnteriorBusca = false;
            this.mskCNPJ.Location = new System.Drawing.Point(59, 108);
            this.mskCNPJ.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCNPJ.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCNPJ.Name = "mskCNPJ";
            this.mskCNPJ.Size = new System.Drawing.Size(214, 20);
            this.mskCNPJ.TabIndex = 8;
            this.mskCNPJ.TextSemMascara_User = "";
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCidade.CampoObrigatorio = true;
            this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "CidadeDescricao", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscBuscaCidade.Location = new System.Drawing.Point(75, 41);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = false;
            this.uscBuscaCidade.Size = new System.Drawing.Size(326, 22);
            this.uscBuscaCidade.TabIndex = 3;
            this.uscBuscaCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.uscBuscaCidade.Visualizar_User += new System.EventHandler(this.uscBuscaCidade_Visualizar_User);
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.FrmModeloBusca = null;
            this.frmCidadeBusca.FrmOwner = null;
            this.frmCidadeBusca.HelpKeyword_User = null;
            this.frmCidadeBusca.KeyPreview = true;
            this.frmCidadeBusca.Location = new System.Drawing.Point(488, 299);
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
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.AutoState_User = true;
            this.lblCidade.BackColor = System.Drawing.Color.Transparent;
            this.lblCidade.EnabledAnteriorBusca = false;
            this.lblCidade.Location = new System.Drawing.Point(26, 44);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(43, 13);
            this.lblCidade.TabIndex = 2;
            this.lblCidade.Text = "Cidade:";
            this.ttpCliente.SetToolTip(this.lblCidade, "Cidade (obrigatório)");
            // 
            // gbxEndereco
            // 
            this.gbxEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEndereco.AutoState_User = true;
            this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
            this.gbxEndereco.Controls.Add(this.uscCep);
            this.gbxEndereco.Controls.Add(this.uscBuscaCidade);
            this.gbxEndereco.Controls.Add(this.txtPontoReferencia);
            this.gbxEndereco.Controls.Add(this.txtBairro);
            this.gbxEndereco.Controls.Add(this.txtComplemento);
            this.gbxEndereco.Controls.Add(this.txtNumero);
            this.gbxEndereco.Controls.Add(this.lblCidade);
            this.gbxEndereco.Controls.Add(this.lblCep);
            this.gbxEndereco.Controls.Add(this.lblPontoReferencia);
            this.gbxEndereco.Controls.Add(this.lblBairro);
            this.gbxEndereco.Controls.Add(this.lblComplemento);
            this.gbxEndereco.Controls.Add(this.lblNumero);
            this.gbxEndereco.Controls.Add(this.lblLogradouro);
            this.gbxEndereco.Controls.Add(this.txtLogradouro);
            this.gbxEndereco.EnabledAnteriorBusca = false;
            this.gbxEndereco.Location = new System.Drawing.Point(4, 141);
            this.gbxEndereco.Name = "gbxEndereco";
            this.gbxEndereco.Size = new System.Drawing.Size(410, 148);
            this.gbxEndereco.TabIndex = 1;
            this.gbxEndereco.TabStop = false;
            this.gbxEndereco.Text = "Endereço:";
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsCliente, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(75, 16);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 1;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // txtPontoReferencia
            // 
            this.txtPontoReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPontoReferencia.AutoState_User = true;
            this.txtPontoReferencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtPontoReferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "PontoReferencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPontoReferencia.EnabledAnteriorBusca = false;
            this.txtPontoReferencia.Location = new System.Drawing.Point(309, 119);
            this.txtPontoReferencia.Name = "txtPontoReferencia";
            this.txtPontoReferencia.Size = new System.Drawing.Size(91, 20);
            this.txtPontoReferencia.TabIndex = 13;
            this.txtPontoReferencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtPontoReferencia.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(76, 119);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(183, 20);
            this.txtBairro.TabIndex = 11;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(173, 93);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(227, 20);
            this.txtComplemento.TabIndex = 9;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(76, 93);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(45, 20);
            this.txtNumero.TabIndex = 7;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // lblCep
            // 
            this.lblCep.AutoSize = true;
            this.lblCep.AutoState_User = true;
            this.lblCep.BackColor = System.Drawing.Color.Transparent;
            this.lblCep.EnabledAnteriorBusca = false;
            this.lblCep.Location = new System.Drawing.Point(39, 20);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(31, 13);
            this.lblCep.TabIndex = 0;
            this.lblCep.Text = "CEP:";
            // 
            // lblPontoReferencia
            // 
            this.lblPontoReferencia.AutoSize = true;
            this.lblPontoReferencia.AutoState_User = true;
            this.lblPontoReferencia.BackColor = System.Drawing.Color.Transparent;
            this.lblPontoReferencia.EnabledAnteriorBusca = false;
            this.lblPontoReferencia.Location = new System.Drawing.Point(265, 122);
            this.lblPontoReferencia.Name = "lblPontoReferencia";
            this.lblPontoReferencia.Size = new System.Drawing.Size(38, 13);
            this.lblPontoReferencia.TabIndex = 12;
            this.lblPontoReferencia.Text = "P. ref.:";
            this.ttpCliente.SetToolTip(this.lblPontoReferencia, "Ponto de Referência");
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.AutoState_User = true;
            this.lblBairro.BackColor = System.Drawing.Color.Transparent;
            this.lblBairro.EnabledAnteriorBusca = false;
            this.lblBairro.Location = new System.Drawing.Point(33, 122);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(37, 13);
            this.lblBairro.TabIndex = 10;
            this.lblBairro.Text = "Bairro:";
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.AutoState_User = true;
            this.lblComplemento.BackColor = System.Drawing.Color.Transparent;
            this.lblComplemento.EnabledAnteriorBusca = false;
            this.lblComplemento.Location = new System.Drawing.Point(127, 96);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(40, 13);
            this.lblComplemento.TabIndex = 8;
            this.lblComplemento.Text = "Comp.:";
            this.ttpCliente.SetToolTip(this.lblComplemento, "Complemento");
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.AutoState_User = true;
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.EnabledAnteriorBusca = false;
            this.lblNumero.Location = new System.Drawing.Point(23, 96);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 6;
            this.lblNumero.Text = "Número:";
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.AutoSize = true;
            this.lblLogradouro.AutoState_User = true;
            this.lblLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.lblLogradouro.EnabledAnteriorBusca = false;
            this.lblLogradouro.Location = new System.Drawing.Point(6, 70);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(64, 13);
            this.lblLogradouro.TabIndex = 4;
            this.lblLogradouro.Text = "Logradouro:";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(76, 67);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(324, 20);
            this.txtLogradouro.TabIndex = 5;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // lklCadastroCompleto
            // 
            this.lklCadastroCompleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lklCadastroCompleto.AutoSize = true;
            this.lklCadastroCompleto.AutoState_User = true;
            this.lklCadastroCompleto.BackColor = System.Drawing.Color.Transparent;
            this.lklCadastroCompleto.EnabledAnteriorBusca = false;
            this.lklCadastroCompleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lklCadastroCompleto.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lklCadastroCompleto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lklCadastroCompleto.Location = new System.Drawing.Point(10, 304);
            this.lklCadastroCompleto.Name = "lklCadastroCompleto";
            this.lklCadastroCompleto.Size = new System.Drawing.Size(145, 13);
            this.lklCadastroCompleto.TabIndex = 20;
            this.lklCadastroCompleto.TabStop = true;
            this.lklCadastroCompleto.Text = "Ir para o cadastro completo...";
            this.lklCadastroCompleto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklCadastroCompleto_LinkClicked);
            // 
            // FrmClienteReduzido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 327);
            this.Controls.Add(this.lklCadastroCompleto);
            this.Controls.Add(this.gbxGeral);
            this.Controls.Add(this.gbxEndereco);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "Clientes.html";
            this.MinimumSize = new System.Drawing.Size(329, 366);
            this.Name = "FrmClienteReduzido";
            this.Text = "Cliente - Cadastro Reduzido";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxEndereco, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.lklCadastroCompleto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFones)).EndInit();
            this.gbxEndereco.ResumeLayout(false);
            this.gbxEndereco.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblFones;
        private FenvoVex.Componentes.LabelDefault lblCidade;
        private FenvoVex.Componentes.ListBoxFone lstFones;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCidade;
        private FenvoVex.Componentes.RadioButtonDefault rdbPessoaJuridica;
        private FenvoVex.Componentes.RadioButtonDefault rdbPessoaFisica;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private FenvoVex.Componentes.BindingSourceDefault bdsFones;
        private Cidade.FrmCidadeBusca frmCidadeBusca;
        private FenvoVex.Componentes.GroupBoxDefault gbxEndereco;
        private FenvoVex.Componentes.LabelDefault lblBairro;
        private FenvoVex.Componentes.LabelDefault lblComplemento;
        private FenvoVex.Componentes.LabelDefault lblNumero;
        private FenvoVex.Componentes.LabelDefault lblLogradouro;
        private FenvoVex.Componentes.LabelDefault lblPontoReferencia;
        private FenvoVex.Componentes.TextBoxDefault txtPontoReferencia;
        private FenvoVex.Componentes.TextBoxDefault txtBairro;
        private FenvoVex.Componentes.TextBoxDefault txtComplemento;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.TextBoxDefault txtLogradouro;
        private FenvoVex.Componentes.LabelDefault lblCep;
        private FenvoVex.Componentes.ToolTipDefault ttpCliente;
        private FenvoVex.Componentes.LinkLabelDefault lklCadastroCompleto;
        private FrmClienteBusca _frmClienteBusca = new FrmClienteBusca();
        private FenvoVex.Componentes.TextBoxDefault txtApelido;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCPF;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCNPJ;
        private FenvoVex.Componentes.LabelDefault labelDefault22;
        private ClsClienteFull _clienteOld;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private bool _obrigarEnderecoCompleto = false;
        private bool _obrigarFone = false;
        private FenvoVex.Componentes.ButtonDefault btnCadConsultaCadastroSefaz;
        private FrmCliente _frmCadastrarCliente;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
    }
}
