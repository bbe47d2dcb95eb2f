namespace JalneRo.Comercial.Atendimento
{
    partial class FrmAtendimentoClienteDelivery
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsCliente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.uscBuscaCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.txtPontoReferencia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCidade = new FenvoVex.Componentes.LabelDefault();
            this.lblCep = new FenvoVex.Componentes.LabelDefault();
            this.lblPontoReferencia = new FenvoVex.Componentes.LabelDefault();
            this.lblBairro = new FenvoVex.Componentes.LabelDefault();
            this.lblComplemento = new FenvoVex.Componentes.LabelDefault();
            this.lblNumero = new FenvoVex.Componentes.LabelDefault();
            this.gbxEndereco = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            this.lblLogradouro = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtFone = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.btnIrParaCadastroCompleto = new FenvoVex.Componentes.ButtonDefault();
            this.lblFones = new FenvoVex.Componentes.LabelDefault();
            this.txtObservacaoAtendimento = new FenvoVex.Componentes.TextBoxDefault();
            this.btnSelecionarOutroCliente = new FenvoVex.Componentes.ButtonDefault();
            this.btnDeixarSemCliente = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).BeginInit();
            this.gbxEndereco.SuspendLayout();
            this.gbxGeral.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 331);
            this.pnlDefault.Size = new System.Drawing.Size(405, 30);
            // 
            // bdsCliente
            // 
            this.bdsCliente.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsClienteFull);
            this.bdsCliente.SupportsSorting_User = true;
            // 
            // uscBuscaCidade
            // 
            this.uscBuscaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaCidade.AutoState_User = true;
            this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCidade.CampoObrigatorio = true;
            this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "CidadeDescricao", true));
            this.uscBuscaCidade.EnabledAnteriorBusca = false;
            this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscBuscaCidade.Location = new System.Drawing.Point(75, 15);
            this.uscBuscaCidade.MostrarBotao = true;
            this.uscBuscaCidade.Name = "uscBuscaCidade";
            this.uscBuscaCidade.ReadOnly_User = false;
            this.uscBuscaCidade.Size = new System.Drawing.Size(307, 22);
            this.uscBuscaCidade.TabIndex = 0;
            this.uscBuscaCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscaCidade.Visualizar_User += new System.EventHandler(this.uscBuscaCidade_Visualizar_User);
            this.uscBuscaCidade.Limpar_User += new System.EventHandler(this.uscBuscaCidade_Limpar_User);
            // 
            // frmCidadeBusca
            // 
            this.frmCidadeBusca.AbreFiltrado_User = true;
            this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBusca.Cursor = System.Windows.Forms.Cursors.Default;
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
            // txtPontoReferencia
            // 
            this.txtPontoReferencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPontoReferencia.AutoState_User = true;
            this.txtPontoReferencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtPontoReferencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "PontoReferencia", true));
            this.txtPontoReferencia.EnabledAnteriorBusca = false;
            this.txtPontoReferencia.Location = new System.Drawing.Point(76, 119);
            this.txtPontoReferencia.Name = "txtPontoReferencia";
            this.txtPontoReferencia.Size = new System.Drawing.Size(169, 20);
            this.txtPontoReferencia.TabIndex = 5;
            this.txtPontoReferencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtPontoReferencia.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Bairro", true));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(76, 93);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(305, 20);
            this.txtBairro.TabIndex = 4;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtComplemento
            // 
            this.txtComplemento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Complemento", true));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(173, 67);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(208, 20);
            this.txtComplemento.TabIndex = 3;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Numero", true));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(76, 67);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(45, 20);
            this.txtNumero.TabIndex = 2;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Logradouro", true));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(76, 41);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(305, 20);
            this.txtLogradouro.TabIndex = 1;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // lblCidade
            // 
            this.lblCidade.AutoSize = true;
            this.lblCidade.AutoState_User = true;
            this.lblCidade.BackColor = System.Drawing.Color.Transparent;
            this.lblCidade.EnabledAnteriorBusca = false;
            this.lblCidade.Location = new System.Drawing.Point(26, 18);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(43, 13);
            this.lblCidade.TabIndex = 2;
            this.lblCidade.Text = "Cidade:";
            // 
            // lblCep
            // 
            this.lblCep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCep.AutoSize = true;
            this.lblCep.AutoState_User = true;
            this.lblCep.BackColor = System.Drawing.Color.Transparent;
            this.lblCep.EnabledAnteriorBusca = false;
            this.lblCep.Location = new System.Drawing.Point(251, 122);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(31, 13);
            this.lblCep.TabIndex = 5;
            this.lblCep.Text = "CEP:";
            // 
            // lblPontoReferencia
            // 
            this.lblPontoReferencia.AutoSize = true;
            this.lblPontoReferencia.AutoState_User = true;
            this.lblPontoReferencia.BackColor = System.Drawing.Color.Transparent;
            this.lblPontoReferencia.EnabledAnteriorBusca = false;
            this.lblPontoReferencia.Location = new System.Drawing.Point(32, 122);
            this.lblPontoReferencia.Name = "lblPontoReferencia";
            this.lblPontoReferencia.Size = new System.Drawing.Size(38, 13);
            this.lblPontoReferencia.TabIndex = 4;
            this.lblPontoReferencia.Text = "P. ref.:";
            // 
            // lblBairro
            // 
            this.lblBairro.AutoSize = true;
            this.lblBairro.AutoState_User = true;
            this.lblBairro.BackColor = System.Drawing.Color.Transparent;
            this.lblBairro.EnabledAnteriorBusca = false;
            this.lblBairro.Location = new System.Drawing.Point(33, 96);
            this.lblBairro.Name = "lblBairro";
            this.lblBairro.Size = new System.Drawing.Size(37, 13);
            this.lblBairro.TabIndex = 3;
            this.lblBairro.Text = "Bairro:";
            // 
            // lblComplemento
            // 
            this.lblComplemento.AutoSize = true;
            this.lblComplemento.AutoState_User = true;
            this.lblComplemento.BackColor = System.Drawing.Color.Transparent;
            this.lblComplemento.EnabledAnteriorBusca = false;
            this.lblComplemento.Location = new System.Drawing.Point(127, 70);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(40, 13);
            this.lblComplemento.TabIndex = 2;
            this.lblComplemento.Text = "Comp.:";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.AutoState_User = true;
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.EnabledAnteriorBusca = false;
            this.lblNumero.Location = new System.Drawing.Point(23, 70);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 1;
            this.lblNumero.Text = "Número:";
            // 
            // gbxEndereco
            // 
            this.gbxEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEndereco.AutoState_User = true;
            this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
            this.gbxEndereco.Controls.Add(this.uscCep);
            this.gbxEndereco.Controls.Add(this.uscBuscaCidade);
            this.gbxEndereco.Controls.Add(this.txtPontoReferencia);
            this.gbxEndereco.Controls.Add(this.txtBairro);
            this.gbxEndereco.Controls.Add(this.txtComplemento);
            this.gbxEndereco.Controls.Add(this.txtNumero);
            this.gbxEndereco.Controls.Add(this.txtLogradouro);
            this.gbxEndereco.Controls.Add(this.lblCidade);
            this.gbxEndereco.Controls.Add(this.lblCep);
            this.gbxEndereco.Controls.Add(this.lblPontoReferencia);
            this.gbxEndereco.Controls.Add(this.lblBairro);
            this.gbxEndereco.Controls.Add(this.lblComplemento);
            this.gbxEndereco.Controls.Add(this.lblNumero);
            this.gbxEndereco.Controls.Add(this.lblLogradouro);
            this.gbxEndereco.EnabledAnteriorBusca = false;
            this.gbxEndereco.Location = new System.Drawing.Point(8, 82);
            this.gbxEndereco.Name = "gbxEndereco";
            this.gbxEndereco.Size = new System.Drawing.Size(391, 148);
            this.gbxEndereco.TabIndex = 1;
            this.gbxEndereco.TabStop = false;
            this.gbxEndereco.Text = "Endereço:";
            // 
            // uscCep
            // 
            this.uscCep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCep.AutoState_User = true;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsCliente, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = false;
            this.uscCep.Location = new System.Drawing.Point(288, 118);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 6;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // lblLogradouro
            // 
            this.lblLogradouro.AutoSize = true;
            this.lblLogradouro.AutoState_User = true;
            this.lblLogradouro.BackColor = System.Drawing.Color.Transparent;
            this.lblLogradouro.EnabledAnteriorBusca = false;
            this.lblLogradouro.Location = new System.Drawing.Point(6, 44);
            this.lblLogradouro.Name = "lblLogradouro";
            this.lblLogradouro.Size = new System.Drawing.Size(64, 13);
            this.lblLogradouro.TabIndex = 0;
            this.lblLogradouro.Text = "Logradouro:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 46);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(38, 13);
            this.labelDefault2.TabIndex = 9;
            this.labelDefault2.Text = "Nome:";
            // 
            // txtFone
            // 
            this.txtFone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFone.AutoState_User = true;
            this.txtFone.BackColor = System.Drawing.SystemColors.Window;
            this.txtFone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "FonePrincipal", true));
            this.txtFone.EnabledAnteriorBusca = false;
            this.txtFone.Location = new System.Drawing.Point(50, 16);
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(256, 20);
            this.txtFone.TabIndex = 0;
            this.txtFone.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFone.ValorPadrao_User = "0";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.Color.LightYellow;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCliente, "Nome", true));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(50, 43);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(256, 20);
            this.txtNome.TabIndex = 1;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNome.ValorPadrao_User = "0";
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.BackColor = System.Drawing.Color.Transparent;
            this.gbxGeral.Controls.Add(this.btnIrParaCadastroCompleto);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.txtFone);
            this.gbxGeral.Controls.Add(this.lblFones);
            this.gbxGeral.Controls.Add(this.txtNome);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(8, 3);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(391, 73);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            this.gbxGeral.Text = "Dados do cliente:";
            // 
            // btnIrParaCadastroCompleto
            // 
            this.btnIrParaCadastroCompleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIrParaCadastroCompleto.AutoState_User = true;
            this.btnIrParaCadastroCompleto.EnabledAnteriorBusca = false;
            this.btnIrParaCadastroCompleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIrParaCadastroCompleto.Location = new System.Drawing.Point(313, 14);
            this.btnIrParaCadastroCompleto.Name = "btnIrParaCadastroCompleto";
            this.btnIrParaCadastroCompleto.Size = new System.Drawing.Size(69, 51);
            this.btnIrParaCadastroCompleto.TabIndex = 2;
            this.btnIrParaCadastroCompleto.TabStop = false;
            this.btnIrParaCadastroCompleto.Text = "Cadastro completo";
            this.btnIrParaCadastroCompleto.UseVisualStyleBackColor = true;
            this.btnIrParaCadastroCompleto.Click += new System.EventHandler(this.btnIrParaCadastroCompleto_Click);
            // 
            // lblFones
            // 
            this.lblFones.AutoSize = true;
            this.lblFones.AutoState_User = true;
            this.lblFones.BackColor = System.Drawing.Color.Transparent;
            this.lblFones.EnabledAnteriorBusca = false;
            this.lblFones.Location = new System.Drawing.Point(9, 19);
            this.lblFones.Name = "lblFones";
            this.lblFones.Size = new System.Drawing.Size(34, 13);
            this.lblFones.TabIndex = 5;
            this.lblFones.Text = "Fone:";
            // 
            // txtObservacaoAtendimento
            // 
            this.txtObservacaoAtendimento.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObservacaoAtendimento.AutoState_User = true;
            this.txtObservacaoAtendimento.BackColor = System.Drawing.SystemColors.Window;
            this.txtObservacaoAtendimento.EnabledAnteriorBusca = false;
            this.txtObservacaoAtendimento.Location = new System.Drawing.Point(10, 17);
            this.txtObservacaoAtendimento.Multiline = true;
            this.txtObservacaoAtendimento.Name = "txtObservacaoAtendimento";
            this.txtObservacaoAtendimento.Size = new System.Drawing.Size(371, 62);
            this.txtObservacaoAtendimento.TabIndex = 0;
            this.txtObservacaoAtendimento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtObservacaoAtendimento.ValorPadrao_User = "0";
            // 
            // btnSelecionarOutroCliente
            // 
            this.btnSelecionarOutroCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelecionarOutroCliente.AutoState_User = true;
            this.btnSelecionarOutroCliente.EnabledAnteriorBusca = false;
            this.btnSelecionarOutroCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelecionarOutroCliente.Location = new System.Drawing.Point(7, 333);
            this.btnSelecionarOutroCliente.Name = "btnSelecionarOutroCliente";
            this.btnSelecionarOutroCliente.Size = new System.Drawing.Size(127, 25);
            this.btnSelecionarOutroCliente.TabIndex = 3;
            this.btnSelecionarOutroCliente.TabStop = false;
            this.btnSelecionarOutroCliente.Text = "F7 - Selecionar outro cliente";
            this.btnSelecionarOutroCliente.UseVisualStyleBackColor = true;
            this.btnSelecionarOutroCliente.Click += new System.EventHandler(this.btnSelecionarOutroCliente_Click);
            // 
            // btnDeixarSemCliente
            // 
            this.btnDeixarSemCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeixarSemCliente.AutoState_User = true;
            this.btnDeixarSemCliente.EnabledAnteriorBusca = false;
            this.btnDeixarSemCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeixarSemCliente.Location = new System.Drawing.Point(138, 333);
            this.btnDeixarSemCliente.Name = "btnDeixarSemCliente";
            this.btnDeixarSemCliente.Size = new System.Drawing.Size(127, 25);
            this.btnDeixarSemCliente.TabIndex = 4;
            this.btnDeixarSemCliente.TabStop = false;
            this.btnDeixarSemCliente.Text = "F8 - Deixar sem cliente";
            this.btnDeixarSemCliente.UseVisualStyleBackColor = true;
            this.btnDeixarSemCliente.Click += new System.EventHandler(this.btnDeixarSemCliente_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtObservacaoAtendimento);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(8, 236);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(391, 89);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Observação no atendimento:";
            // 
            // FrmAtendimentoClienteDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 361);
            this.Controls.Add(this.btnDeixarSemCliente);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.btnSelecionarOutroCliente);
            this.Controls.Add(this.gbxEndereco);
            this.Controls.Add(this.gbxGeral);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(421, 400);
            this.Name = "FrmAtendimentoClienteDelivery";
            this.Text = "Cliente";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.gbxEndereco, 0);
            this.Controls.SetChildIndex(this.btnSelecionarOutroCliente, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnDeixarSemCliente, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCliente)).EndInit();
            this.gbxEndereco.ResumeLayout(false);
            this.gbxEndereco.PerformLayout();
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.UserControlBusca uscBuscaCidade;
        private FenvoVex.Componentes.TextBoxDefault txtPontoReferencia;
        private FenvoVex.Componentes.TextBoxDefault txtBairro;
        private FenvoVex.Componentes.TextBoxDefault txtComplemento;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.TextBoxDefault txtLogradouro;
        private FenvoVex.Componentes.LabelDefault lblCidade;
        private FenvoVex.Componentes.LabelDefault lblCep;
        private FenvoVex.Componentes.LabelDefault lblPontoReferencia;
        private FenvoVex.Componentes.LabelDefault lblBairro;
        private FenvoVex.Componentes.LabelDefault lblComplemento;
        private FenvoVex.Componentes.LabelDefault lblNumero;
        private FenvoVex.Componentes.GroupBoxDefault gbxEndereco;
        private FenvoVex.Componentes.LabelDefault lblLogradouro;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtFone;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault lblFones;
        private FenvoVex.Componentes.TextBoxDefault txtObservacaoAtendimento;
        private FenvoVex.Componentes.BindingSourceDefault bdsCliente;
        private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCidadeBusca;
        private FenvoVex.Componentes.ButtonDefault btnSelecionarOutroCliente;
        private FenvoVex.Componentes.ButtonDefault btnDeixarSemCliente;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnIrParaCadastroCompleto;
        private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep;
    }
}
