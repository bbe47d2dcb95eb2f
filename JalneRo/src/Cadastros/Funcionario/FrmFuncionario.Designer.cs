using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Funcionario
{
    partial class FrmFuncionario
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

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.bdsFuncionario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkDataNasc = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.lstFones = new FenvoVex.Componentes.ListBoxFone();
            this.bdsFone = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtUF = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            this.dtpNascimento = new FenvoVex.Componentes.DateTimePickerDefault();
            this.txtRg = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCpf = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.frmFuncionarioBusca = new JalneRo.Cadastros.Funcionario.FrmFuncionarioBusca();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.ttpFuncionario = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnFicha = new FenvoVex.Componentes.ButtonDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.grpGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFuncionario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 288);
            this.pnlDefault.Size = new System.Drawing.Size(592, 30);
            // 
            // grpGeral
            // 
            this.grpGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeral.AutoState_User = true;
            this.grpGeral.BackColor = System.Drawing.Color.Transparent;
            this.grpGeral.Controls.Add(this.chkInativo);
            this.grpGeral.Controls.Add(this.txtNome);
            this.grpGeral.Controls.Add(this.labelDefault1);
            this.grpGeral.EnabledAnteriorBusca = false;
            this.grpGeral.Location = new System.Drawing.Point(4, 3);
            this.grpGeral.Name = "grpGeral";
            this.grpGeral.Size = new System.Drawing.Size(584, 48);
            this.grpGeral.TabIndex = 0;
            this.grpGeral.TabStop = false;
            // 
            // chkInativo
            // 
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsFuncionario, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(513, 19);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 1;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            // 
            // bdsFuncionario
            // 
            this.bdsFuncionario.DataSource = typeof(JalneRo.Cadastros.Funcionario.ClsFuncionarioFull);
            this.bdsFuncionario.SupportsSorting_User = true;
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.SystemColors.Control;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(55, 17);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(441, 20);
            this.txtNome.TabIndex = 0;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(11, 20);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(38, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Nome:";
            // 
            // chkDataNasc
            // 
            this.chkDataNasc.AutoSize = true;
            this.chkDataNasc.AutoState_User = true;
            this.chkDataNasc.BackColor = System.Drawing.Color.Transparent;
            this.chkDataNasc.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsFuncionario, "HasNascimento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkDataNasc.EnabledAnteriorBusca = false;
            this.chkDataNasc.Location = new System.Drawing.Point(12, 73);
            this.chkDataNasc.Name = "chkDataNasc";
            this.chkDataNasc.Size = new System.Drawing.Size(81, 17);
            this.chkDataNasc.TabIndex = 4;
            this.chkDataNasc.Text = "Data nasc.:";
            this.chkDataNasc.UseVisualStyleBackColor = true;
            this.chkDataNasc.CheckedChanged += new System.EventHandler(this.chkDataNasc_CheckedChanged);
            // 
            // uscCidade
            // 
            this.uscCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCidade.AutoState_User = true;
            this.uscCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "CidadeDescricao", true));
            this.uscCidade.EnabledAnteriorBusca = false;
            this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscCidade.Location = new System.Drawing.Point(339, 123);
            this.uscCidade.MostrarBotao = true;
            this.uscCidade.Name = "uscCidade";
            this.uscCidade.ReadOnly_User = true;
            this.uscCidade.Size = new System.Drawing.Size(164, 22);
            this.uscCidade.TabIndex = 21;
            this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
            this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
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
            this.frmCidadeBusca.Location = new System.Drawing.Point(488, 298);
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
            // lstFones
            // 
            this.lstFones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstFones.AutoState_User = true;
            this.lstFones.BackColor = System.Drawing.SystemColors.Control;
            this.lstFones.DataSource = this.bdsFone;
            this.lstFones.DisplayMember = "Fone";
            this.lstFones.EnabledAnteriorBusca = false;
            this.lstFones.FormattingEnabled = true;
            this.lstFones.HorizontalScrollbar = true;
            this.lstFones.IntegralHeight = false;
            this.lstFones.Location = new System.Drawing.Point(99, 124);
            this.lstFones.Name = "lstFones";
            this.lstFones.ReadOnly_User = true;
            this.lstFones.Size = new System.Drawing.Size(153, 93);
            this.lstFones.TabIndex = 9;
            this.lstFones.ValueMember = "Fone";
            // 
            // bdsFone
            // 
            this.bdsFone.DataMember = "Fones";
            this.bdsFone.DataSource = this.bdsFuncionario;
            this.bdsFone.SupportsSorting_User = true;
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Control;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(455, 71);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.ReadOnly = true;
            this.txtComplemento.Size = new System.Drawing.Size(113, 20);
            this.txtComplemento.TabIndex = 17;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // txtUF
            // 
            this.txtUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUF.AutoState_User = false;
            this.txtUF.BackColor = System.Drawing.SystemColors.Control;
            this.txtUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "CidadeUf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUF.Enabled = false;
            this.txtUF.EnabledAnteriorBusca = false;
            this.txtUF.Location = new System.Drawing.Point(538, 123);
            this.txtUF.Name = "txtUF";
            this.txtUF.ReadOnly = true;
            this.txtUF.Size = new System.Drawing.Size(30, 20);
            this.txtUF.TabIndex = 23;
            this.txtUF.TabStop = false;
            this.txtUF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtUF.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(340, 45);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.ReadOnly = true;
            this.txtLogradouro.Size = new System.Drawing.Size(228, 20);
            this.txtLogradouro.TabIndex = 13;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(340, 71);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(61, 20);
            this.txtNumero.TabIndex = 15;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(339, 97);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.ReadOnly = true;
            this.txtBairro.Size = new System.Drawing.Size(229, 20);
            this.txtBairro.TabIndex = 19;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtEmail
            // 
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Control;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(99, 97);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(153, 20);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Email;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // dtpNascimento
            // 
            this.dtpNascimento.AutoState_User = true;
            this.dtpNascimento.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bdsFuncionario, "DataNasc", true));
            this.dtpNascimento.EnabledAnteriorBusca = false;
            this.dtpNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNascimento.Location = new System.Drawing.Point(99, 71);
            this.dtpNascimento.Name = "dtpNascimento";
            this.dtpNascimento.Size = new System.Drawing.Size(97, 20);
            this.dtpNascimento.TabIndex = 5;
            this.dtpNascimento.Value = new System.DateTime(2010, 9, 28, 9, 54, 20, 739);
            // 
            // txtRg
            // 
            this.txtRg.AutoState_User = true;
            this.txtRg.BackColor = System.Drawing.SystemColors.Control;
            this.txtRg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Rg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRg.EnabledAnteriorBusca = false;
            this.txtRg.Location = new System.Drawing.Point(99, 45);
            this.txtRg.Name = "txtRg";
            this.txtRg.ReadOnly = true;
            this.txtRg.Size = new System.Drawing.Size(153, 20);
            this.txtRg.TabIndex = 3;
            this.txtRg.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtRg.ValorPadrao_User = "0";
            // 
            // mskCpf
            // 
            this.mskCpf.AutoState_User = true;
            this.mskCpf.BackColor = System.Drawing.SystemColors.Control;
            this.mskCpf.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsFuncionario, "Cpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpf.EnabledAnteriorBusca = false;
            this.mskCpf.Location = new System.Drawing.Point(99, 19);
            this.mskCpf.Mask = "999,999,999-99";
            this.mskCpf.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.Cpf;
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.ReadOnly = true;
            this.mskCpf.Size = new System.Drawing.Size(153, 20);
            this.mskCpf.TabIndex = 1;
            this.mskCpf.TextSemMascara_User = "";
            // 
            // labelDefault14
            // 
            this.labelDefault14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(508, 126);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(24, 13);
            this.labelDefault14.TabIndex = 22;
            this.labelDefault14.Text = "UF:";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(291, 126);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(43, 13);
            this.labelDefault13.TabIndex = 20;
            this.labelDefault13.Text = "Cidade:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(303, 23);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(31, 13);
            this.labelDefault12.TabIndex = 10;
            this.labelDefault12.Text = "CEP:";
            // 
            // labelDefault11
            // 
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(296, 100);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(37, 13);
            this.labelDefault11.TabIndex = 18;
            this.labelDefault11.Text = "Bairro:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(407, 74);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(42, 13);
            this.labelDefault10.TabIndex = 16;
            this.labelDefault10.Text = "Compl.:";
            this.ttpFuncionario.SetToolTip(this.labelDefault10, "Complemento");
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(287, 75);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(47, 13);
            this.labelDefault9.TabIndex = 14;
            this.labelDefault9.Text = "Número:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(270, 49);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(64, 13);
            this.labelDefault8.TabIndex = 12;
            this.labelDefault8.Text = "Logradouro:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(54, 126);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(39, 13);
            this.labelDefault7.TabIndex = 8;
            this.labelDefault7.Text = "Fones:";
            // 
            // labelDefault6
            // 
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(58, 100);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(35, 13);
            this.labelDefault6.TabIndex = 6;
            this.labelDefault6.Text = "Email:";
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(67, 49);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(26, 13);
            this.labelDefault4.TabIndex = 2;
            this.labelDefault4.Text = "RG:";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(63, 22);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(30, 13);
            this.labelDefault3.TabIndex = 0;
            this.labelDefault3.Text = "CPF:";
            // 
            // txtObs
            // 
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsFuncionario, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(340, 151);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(228, 66);
            this.txtObs.TabIndex = 25;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.String;
            this.txtObs.ValorPadrao_User = "0";
            // 
            // bdsCidade
            // 
            this.bdsCidade.DataSource = typeof(JalneRo.Cadastros.Cidade.ClsCidade);
            this.bdsCidade.SupportsSorting_User = true;
            // 
            // frmFuncionarioBusca
            // 
            this.frmFuncionarioBusca.AbreFiltrado_User = true;
            this.frmFuncionarioBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFuncionarioBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFuncionarioBusca.ClientSize = new System.Drawing.Size(440, 307);
            this.frmFuncionarioBusca.FrmModeloBusca = null;
            this.frmFuncionarioBusca.FrmOwner = this;
            this.frmFuncionarioBusca.HelpKeyword_User = null;
            this.frmFuncionarioBusca.KeyPreview = true;
            this.frmFuncionarioBusca.Location = new System.Drawing.Point(507, 329);
            this.frmFuncionarioBusca.MinimumSize = new System.Drawing.Size(456, 343);
            this.frmFuncionarioBusca.Name = "frmFuncionarioBusca";
            this.frmFuncionarioBusca.ShowIcon = false;
            this.frmFuncionarioBusca.ShowInTaskbar = false;
            this.frmFuncionarioBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFuncionarioBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFuncionarioBusca.Text = "Buscar Funcionário";
            this.frmFuncionarioBusca.Visible = false;
            this.frmFuncionarioBusca.btnInAltClick_user += new System.EventHandler(this.frmFuncionarioBusca_btnInAltClick_user);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault1.Controls.Add(this.uscCep);
            this.groupBoxDefault1.Controls.Add(this.txtObs);
            this.groupBoxDefault1.Controls.Add(this.chkDataNasc);
            this.groupBoxDefault1.Controls.Add(this.txtRg);
            this.groupBoxDefault1.Controls.Add(this.labelDefault12);
            this.groupBoxDefault1.Controls.Add(this.uscCidade);
            this.groupBoxDefault1.Controls.Add(this.labelDefault11);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault13);
            this.groupBoxDefault1.Controls.Add(this.lstFones);
            this.groupBoxDefault1.Controls.Add(this.labelDefault10);
            this.groupBoxDefault1.Controls.Add(this.txtComplemento);
            this.groupBoxDefault1.Controls.Add(this.labelDefault14);
            this.groupBoxDefault1.Controls.Add(this.labelDefault9);
            this.groupBoxDefault1.Controls.Add(this.txtUF);
            this.groupBoxDefault1.Controls.Add(this.mskCpf);
            this.groupBoxDefault1.Controls.Add(this.labelDefault8);
            this.groupBoxDefault1.Controls.Add(this.labelDefault7);
            this.groupBoxDefault1.Controls.Add(this.txtNumero);
            this.groupBoxDefault1.Controls.Add(this.labelDefault6);
            this.groupBoxDefault1.Controls.Add(this.txtBairro);
            this.groupBoxDefault1.Controls.Add(this.dtpNascimento);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault4);
            this.groupBoxDefault1.Controls.Add(this.txtEmail);
            this.groupBoxDefault1.Controls.Add(this.txtLogradouro);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(4, 57);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(584, 227);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(302, 154);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(32, 13);
            this.labelDefault2.TabIndex = 24;
            this.labelDefault2.Text = "Obs.:";
            // 
            // btnFicha
            // 
            this.btnFicha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFicha.AutoState_User = false;
            this.btnFicha.EnabledAnteriorBusca = false;
            this.btnFicha.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFicha.Location = new System.Drawing.Point(45, 290);
            this.btnFicha.Name = "btnFicha";
            this.btnFicha.Size = new System.Drawing.Size(83, 25);
            this.btnFicha.TabIndex = 18;
            this.btnFicha.TabStop = false;
            this.btnFicha.Text = "Imprimir ficha...";
            this.btnFicha.UseVisualStyleBackColor = true;
            this.btnFicha.Click += new System.EventHandler(this.btnFicha_Click);
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsFuncionario, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(340, 18);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 11;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // FrmFuncionario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(592, 318);
            this.Controls.Add(this.btnFicha);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.grpGeral);
            this.FrmModeloBusca = this.frmFuncionarioBusca;
            this.HelpKeyword_User = "Funcionario.html";
            this.MinimumSize = new System.Drawing.Size(608, 354);
            this.Name = "FrmFuncionario";
            this.Text = "Funcionário";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grpGeral, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnFicha, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.grpGeral.ResumeLayout(false);
            this.grpGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFuncionario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxDefault grpGeral;
        private CheckBoxDefault chkInativo;
        private TextBoxDefault txtNome;
        private LabelDefault labelDefault1;
        private MaskedTextBoxDefault mskCpf;
        private LabelDefault labelDefault14;
        private LabelDefault labelDefault13;
        private LabelDefault labelDefault12;
        private LabelDefault labelDefault11;
        private LabelDefault labelDefault10;
        private LabelDefault labelDefault9;
        private LabelDefault labelDefault8;
        private LabelDefault labelDefault7;
        private LabelDefault labelDefault6;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault3;
        private DateTimePickerDefault dtpNascimento;
        private TextBoxDefault txtRg;
        private ListBoxFone lstFones;
        private TextBoxDefault txtComplemento;
        private TextBoxDefault txtUF;
        private TextBoxDefault txtLogradouro;
        private TextBoxDefault txtNumero;
        private TextBoxDefault txtBairro;
        private TextBoxDefault txtEmail;
        private UserControlBusca uscCidade;
        private BindingSourceDefault bdsFuncionario;
        private BindingSourceDefault bdsCidade;
        private BindingSourceDefault bdsFone;
        private FrmCidadeBusca frmCidadeBusca;
        private FrmFuncionarioBusca frmFuncionarioBusca;
        private TextBoxDefault txtObs;
        private CheckBoxDefault chkDataNasc;
        private GroupBoxDefault groupBoxDefault1;
        private LabelDefault labelDefault2;
        private ToolTipDefault ttpFuncionario;
        private ButtonDefault btnFicha;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
    }
}
