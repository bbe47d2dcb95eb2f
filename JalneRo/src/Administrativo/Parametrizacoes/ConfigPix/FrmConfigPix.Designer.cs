namespace JalneRo.Administrativo.Parametrizacoes.ConfigPix
{
	partial class FrmConfigPix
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
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.chkHabilitarCaixa = new FenvoVex.Componentes.CheckBoxDefault();
			this.bdsConfigPix = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
			this.lblDescricaoPadrao = new FenvoVex.Componentes.LabelDefault();
			this.lblCidadeBeneficiario = new FenvoVex.Componentes.LabelDefault();
			this.lblTipoChave = new FenvoVex.Componentes.LabelDefault();
			this.lblChave = new FenvoVex.Componentes.LabelDefault();
			this.lblNomeBeneficiario = new FenvoVex.Componentes.LabelDefault();
			this.txtDescricaoPadrao = new FenvoVex.Componentes.TextBoxDefault();
			this.txtCidadeBeneficiario = new FenvoVex.Componentes.TextBoxDefault();
			this.txtNomeBeneficiario = new FenvoVex.Componentes.TextBoxDefault();
			this.cmbTipoChave = new FenvoVex.Componentes.ComboBoxDefault();
			this.mskChave = new FenvoVex.Componentes.MaskedTextBoxDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.gbxQrCodePix = new FenvoVex.Componentes.GroupBoxDefault();
			this.uscBuscaInstituicaoFinanceira = new FenvoVex.Componentes.UserControlBusca();
			this.frmInstituicaoFinanceiraBusca = new JalneRo.Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceiraBusca();
			this.chkHabilitarCatalogo = new FenvoVex.Componentes.CheckBoxDefault();
			this.bdsInstituicaoFinanceira = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsConfigPix)).BeginInit();
			this.gbxQrCodePix.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsInstituicaoFinanceira)).BeginInit();
			this.groupBoxDefault1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 335);
			this.pnlDefault.Margin = new System.Windows.Forms.Padding(2);
			this.pnlDefault.Size = new System.Drawing.Size(506, 30);
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDefault3.Location = new System.Drawing.Point(7, 62);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size(441, 27);
			this.labelDefault3.TabIndex = 20;
			this.labelDefault3.Text = "* Habilite a configuração para gerar um QR Code de pagamento na finalização.\r\n* A confirmação de pagamento deve ser feita por ferramenta própria da sua instituição financeira.";
			// 
			// chkHabilitarCaixa
			// 
			this.chkHabilitarCaixa.AutoSize = true;
			this.chkHabilitarCaixa.AutoState_User = true;
			this.chkHabilitarCaixa.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarCaixa.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigPix, "HabilitadoCaixa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkHabilitarCaixa.EnabledAnteriorBusca = false;
			this.chkHabilitarCaixa.Location = new System.Drawing.Point(8, 20);
			this.chkHabilitarCaixa.Name = "chkHabilitarCaixa";
			this.chkHabilitarCaixa.Size = new System.Drawing.Size(52, 17);
			this.chkHabilitarCaixa.TabIndex = 0;
			this.chkHabilitarCaixa.Text = "Caixa";
			this.chkHabilitarCaixa.UseVisualStyleBackColor = false;
			this.chkHabilitarCaixa.CheckedChanged += new System.EventHandler(this.chkHabilitarCaixa_CheckedChanged);
			// 
			// bdsConfigPix
			// 
			this.bdsConfigPix.DataSource = typeof(ClsConfigPix);
			this.bdsConfigPix.SupportsSorting_User = true;
			// 
			// lblDescricaoPadrao
			// 
			this.lblDescricaoPadrao.AutoSize = true;
			this.lblDescricaoPadrao.AutoState_User = true;
			this.lblDescricaoPadrao.BackColor = System.Drawing.Color.Transparent;
			this.lblDescricaoPadrao.EnabledAnteriorBusca = false;
			this.lblDescricaoPadrao.Location = new System.Drawing.Point(5, 174);
			this.lblDescricaoPadrao.Name = "lblDescricaoPadrao";
			this.lblDescricaoPadrao.Size = new System.Drawing.Size(108, 13);
			this.lblDescricaoPadrao.TabIndex = 5;
			this.lblDescricaoPadrao.Text = "Informação adicional:";
			this.toolTipDefault1.SetToolTip(this.lblDescricaoPadrao, "Essa mensagem será enviada junto com o valor a ser pago.");
			// 
			// lblCidadeBeneficiario
			// 
			this.lblCidadeBeneficiario.AutoSize = true;
			this.lblCidadeBeneficiario.AutoState_User = true;
			this.lblCidadeBeneficiario.BackColor = System.Drawing.Color.Transparent;
			this.lblCidadeBeneficiario.EnabledAnteriorBusca = false;
			this.lblCidadeBeneficiario.Location = new System.Drawing.Point(5, 135);
			this.lblCidadeBeneficiario.Name = "lblCidadeBeneficiario";
			this.lblCidadeBeneficiario.Size = new System.Drawing.Size(115, 13);
			this.lblCidadeBeneficiario.TabIndex = 6;
			this.lblCidadeBeneficiario.Text = "Cidade do beneficiário:";
			this.toolTipDefault1.SetToolTip(this.lblCidadeBeneficiario, "Cidade onde é efetuada a transação. Por exemplo, em transações online, pode ser utilizada a cidade da agência do recebedor ou a cidade-sede do recebedor.");
			// 
			// lblTipoChave
			// 
			this.lblTipoChave.AutoSize = true;
			this.lblTipoChave.AutoState_User = true;
			this.lblTipoChave.BackColor = System.Drawing.Color.Transparent;
			this.lblTipoChave.EnabledAnteriorBusca = false;
			this.lblTipoChave.Location = new System.Drawing.Point(5, 16);
			this.lblTipoChave.Name = "lblTipoChave";
			this.lblTipoChave.Size = new System.Drawing.Size(64, 13);
			this.lblTipoChave.TabIndex = 1;
			this.lblTipoChave.Text = "Tipo chave:";
			// 
			// lblChave
			// 
			this.lblChave.AutoSize = true;
			this.lblChave.AutoState_User = true;
			this.lblChave.BackColor = System.Drawing.Color.Transparent;
			this.lblChave.EnabledAnteriorBusca = false;
			this.lblChave.Location = new System.Drawing.Point(5, 54);
			this.lblChave.Name = "lblChave";
			this.lblChave.Size = new System.Drawing.Size(41, 13);
			this.lblChave.TabIndex = 2;
			this.lblChave.Text = "Chave:";
			// 
			// lblNomeBeneficiario
			// 
			this.lblNomeBeneficiario.AutoSize = true;
			this.lblNomeBeneficiario.AutoState_User = true;
			this.lblNomeBeneficiario.BackColor = System.Drawing.Color.Transparent;
			this.lblNomeBeneficiario.EnabledAnteriorBusca = false;
			this.lblNomeBeneficiario.Location = new System.Drawing.Point(5, 96);
			this.lblNomeBeneficiario.Name = "lblNomeBeneficiario";
			this.lblNomeBeneficiario.Size = new System.Drawing.Size(110, 13);
			this.lblNomeBeneficiario.TabIndex = 3;
			this.lblNomeBeneficiario.Text = "Nome do beneficiário:";
			// 
			// txtDescricaoPadrao
			// 
			this.txtDescricaoPadrao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtDescricaoPadrao.AutoState_User = true;
			this.txtDescricaoPadrao.BackColor = System.Drawing.SystemColors.Window;
			this.txtDescricaoPadrao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigPix, "Descricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtDescricaoPadrao.EnabledAnteriorBusca = false;
			this.txtDescricaoPadrao.Location = new System.Drawing.Point(8, 189);
			this.txtDescricaoPadrao.Name = "txtDescricaoPadrao";
			this.txtDescricaoPadrao.Size = new System.Drawing.Size(484, 20);
			this.txtDescricaoPadrao.TabIndex = 5;
			this.txtDescricaoPadrao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.txtDescricaoPadrao.ValorPadrao_User = "0";
			// 
			// txtCidadeBeneficiario
			// 
			this.txtCidadeBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCidadeBeneficiario.AutoState_User = true;
			this.txtCidadeBeneficiario.BackColor = System.Drawing.Color.LightYellow;
			this.txtCidadeBeneficiario.CampoObrigatorio = true;
			this.txtCidadeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigPix, "Cidade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtCidadeBeneficiario.EnabledAnteriorBusca = false;
			this.txtCidadeBeneficiario.Location = new System.Drawing.Point(8, 150);
			this.txtCidadeBeneficiario.MaxLength = 15;
			this.txtCidadeBeneficiario.Name = "txtCidadeBeneficiario";
			this.txtCidadeBeneficiario.Size = new System.Drawing.Size(484, 20);
			this.txtCidadeBeneficiario.TabIndex = 4;
			this.txtCidadeBeneficiario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.txtCidadeBeneficiario.ValorPadrao_User = "0";
			// 
			// txtNomeBeneficiario
			// 
			this.txtNomeBeneficiario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNomeBeneficiario.AutoState_User = true;
			this.txtNomeBeneficiario.BackColor = System.Drawing.Color.LightYellow;
			this.txtNomeBeneficiario.CampoObrigatorio = true;
			this.txtNomeBeneficiario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigPix, "Titular", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNomeBeneficiario.EnabledAnteriorBusca = false;
			this.txtNomeBeneficiario.Location = new System.Drawing.Point(8, 111);
			this.txtNomeBeneficiario.MaxLength = 25;
			this.txtNomeBeneficiario.Name = "txtNomeBeneficiario";
			this.txtNomeBeneficiario.Size = new System.Drawing.Size(484, 20);
			this.txtNomeBeneficiario.TabIndex = 3;
			this.txtNomeBeneficiario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.txtNomeBeneficiario.ValorPadrao_User = "0";
			// 
			// cmbTipoChave
			// 
			this.cmbTipoChave.AutoState_User = true;
			this.cmbTipoChave.BackColor = System.Drawing.Color.LightYellow;
			this.cmbTipoChave.CampoObrigatorio = true;
			this.cmbTipoChave.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsConfigPix, "TipoChave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.cmbTipoChave.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoChave.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoChave.EnabledAnteriorBusca = false;
			this.cmbTipoChave.FormattingEnabled = true;
			this.cmbTipoChave.Location = new System.Drawing.Point(8, 32);
			this.cmbTipoChave.Name = "cmbTipoChave";
			this.cmbTipoChave.ReadOnly_User = false;
			this.cmbTipoChave.Size = new System.Drawing.Size(154, 21);
			this.cmbTipoChave.TabIndex = 0;
			// 
			// mskChave
			// 
			this.mskChave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.mskChave.AutoState_User = true;
			this.mskChave.BackColor = System.Drawing.Color.LightYellow;
			this.mskChave.CampoObrigatorio = true;
			this.mskChave.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsConfigPix, "Chave", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mskChave.EnabledAnteriorBusca = false;
			this.mskChave.Location = new System.Drawing.Point(8, 72);
			this.mskChave.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.SemMascara;
			this.mskChave.Name = "mskChave";
			this.mskChave.Size = new System.Drawing.Size(484, 20);
			this.mskChave.TabIndex = 2;
			this.mskChave.TextSemMascara_User = "";
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(195, 15);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(110, 13);
			this.labelDefault1.TabIndex = 13;
			this.labelDefault1.Text = "Instituição Financeira:";
			// 
			// gbxQrCodePix
			// 
			this.gbxQrCodePix.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxQrCodePix.AutoState_User = true;
			this.gbxQrCodePix.Controls.Add(this.uscBuscaInstituicaoFinanceira);
			this.gbxQrCodePix.Controls.Add(this.labelDefault1);
			this.gbxQrCodePix.Controls.Add(this.mskChave);
			this.gbxQrCodePix.Controls.Add(this.cmbTipoChave);
			this.gbxQrCodePix.Controls.Add(this.txtNomeBeneficiario);
			this.gbxQrCodePix.Controls.Add(this.txtCidadeBeneficiario);
			this.gbxQrCodePix.Controls.Add(this.txtDescricaoPadrao);
			this.gbxQrCodePix.Controls.Add(this.lblCidadeBeneficiario);
			this.gbxQrCodePix.Controls.Add(this.lblDescricaoPadrao);
			this.gbxQrCodePix.Controls.Add(this.lblNomeBeneficiario);
			this.gbxQrCodePix.Controls.Add(this.lblChave);
			this.gbxQrCodePix.Controls.Add(this.lblTipoChave);
			this.gbxQrCodePix.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsConfigPix, "FormHabilitado", true));
			this.gbxQrCodePix.EnabledAnteriorBusca = false;
			this.gbxQrCodePix.Location = new System.Drawing.Point(2, 112);
			this.gbxQrCodePix.Name = "gbxQrCodePix";
			this.gbxQrCodePix.Size = new System.Drawing.Size(498, 221);
			this.gbxQrCodePix.TabIndex = 1;
			this.gbxQrCodePix.TabStop = false;
			// 
			// uscBuscaInstituicaoFinanceira
			// 
			this.uscBuscaInstituicaoFinanceira.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.uscBuscaInstituicaoFinanceira.AutoState_User = false;
			this.uscBuscaInstituicaoFinanceira.BackColor = System.Drawing.Color.Transparent;
			this.uscBuscaInstituicaoFinanceira.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigPix, "DisplayInstituicaoFinanceira", true));
			this.uscBuscaInstituicaoFinanceira.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bdsConfigPix, "InstituicaoFinanceira", true));
			this.uscBuscaInstituicaoFinanceira.EnabledAnteriorBusca = false;
			this.uscBuscaInstituicaoFinanceira.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uscBuscaInstituicaoFinanceira.FrmModeloBusca = this.frmInstituicaoFinanceiraBusca;
			this.uscBuscaInstituicaoFinanceira.Location = new System.Drawing.Point(198, 31);
			this.uscBuscaInstituicaoFinanceira.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
			this.uscBuscaInstituicaoFinanceira.MostrarBotao = true;
			this.uscBuscaInstituicaoFinanceira.Name = "uscBuscaInstituicaoFinanceira";
			this.uscBuscaInstituicaoFinanceira.ReadOnly_User = false;
			this.uscBuscaInstituicaoFinanceira.Size = new System.Drawing.Size(290, 22);
			this.uscBuscaInstituicaoFinanceira.TabIndex = 1;
			this.uscBuscaInstituicaoFinanceira.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.uscBuscaInstituicaoFinanceira.Limpar_User += new System.EventHandler(this.uscBuscaInstituicaoFinanceira_Limpar_User);
			// 
			// frmInstituicaoFinanceiraBusca
			// 
			this.frmInstituicaoFinanceiraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmInstituicaoFinanceiraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmInstituicaoFinanceiraBusca.ClientSize = new System.Drawing.Size(754, 498);
			this.frmInstituicaoFinanceiraBusca.Cursor = System.Windows.Forms.Cursors.Default;
			this.frmInstituicaoFinanceiraBusca.FrmModeloBusca = null;
			this.frmInstituicaoFinanceiraBusca.FrmOwner = this;
			this.frmInstituicaoFinanceiraBusca.HelpKeyword_User = null;
			this.frmInstituicaoFinanceiraBusca.KeyPreview = true;
			this.frmInstituicaoFinanceiraBusca.Location = new System.Drawing.Point(697, 330);
			this.frmInstituicaoFinanceiraBusca.Margin = new System.Windows.Forms.Padding(32, 43, 32, 43);
			this.frmInstituicaoFinanceiraBusca.MinimizeBox = false;
			this.frmInstituicaoFinanceiraBusca.MinimumSize = new System.Drawing.Size(525, 380);
			this.frmInstituicaoFinanceiraBusca.Name = "frmInstituicaoFinanceiraBusca";
			this.frmInstituicaoFinanceiraBusca.ShowIcon = false;
			this.frmInstituicaoFinanceiraBusca.ShowInTaskbar = false;
			this.frmInstituicaoFinanceiraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.frmInstituicaoFinanceiraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmInstituicaoFinanceiraBusca.Text = "Buscar Instituição Financeira";
			this.frmInstituicaoFinanceiraBusca.Visible = false;
			this.frmInstituicaoFinanceiraBusca.btnInAltClick_user += new System.EventHandler(this.frmInstituicaoFinanceiraBusca_btnInAltClick_user);
			// 
			// chkHabilitarCatalogo
			// 
			this.chkHabilitarCatalogo.AutoSize = true;
			this.chkHabilitarCatalogo.AutoState_User = true;
			this.chkHabilitarCatalogo.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarCatalogo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigPix, "HabilitadoCatalogo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkHabilitarCatalogo.EnabledAnteriorBusca = false;
			this.chkHabilitarCatalogo.Location = new System.Drawing.Point(7, 42);
			this.chkHabilitarCatalogo.Name = "chkHabilitarCatalogo";
			this.chkHabilitarCatalogo.Size = new System.Drawing.Size(101, 17);
			this.chkHabilitarCatalogo.TabIndex = 1;
			this.chkHabilitarCatalogo.Text = "Catálogo Online";
			this.chkHabilitarCatalogo.UseVisualStyleBackColor = false;
			this.chkHabilitarCatalogo.Click += new System.EventHandler(this.chkHabilitarCatalogo_Click);
			// 
			// bdsInstituicaoFinanceira
			// 
			this.bdsInstituicaoFinanceira.DataSource = typeof(JalneRo.Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira);
			this.bdsInstituicaoFinanceira.SupportsSorting_User = true;
			// 
			// groupBoxDefault1
			// 
			this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxDefault1.AutoState_User = true;
			this.groupBoxDefault1.Controls.Add(this.labelDefault3);
			this.groupBoxDefault1.Controls.Add(this.chkHabilitarCaixa);
			this.groupBoxDefault1.Controls.Add(this.chkHabilitarCatalogo);
			this.groupBoxDefault1.EnabledAnteriorBusca = false;
			this.groupBoxDefault1.Location = new System.Drawing.Point(2, 7);
			this.groupBoxDefault1.Margin = new System.Windows.Forms.Padding(2);
			this.groupBoxDefault1.Name = "groupBoxDefault1";
			this.groupBoxDefault1.Padding = new System.Windows.Forms.Padding(2);
			this.groupBoxDefault1.Size = new System.Drawing.Size(498, 100);
			this.groupBoxDefault1.TabIndex = 0;
			this.groupBoxDefault1.TabStop = false;
			this.groupBoxDefault1.Text = "Escolha onde usar:";
			// 
			// FrmConfigPix
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(506, 365);
			this.Controls.Add(this.groupBoxDefault1);
			this.Controls.Add(this.gbxQrCodePix);
			this.FormPrincipal = true;
			this.Margin = new System.Windows.Forms.Padding(9, 12, 9, 12);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(522, 404);
			this.Name = "FrmConfigPix";
			this.Text = "Configuração do Pix";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.gbxQrCodePix, 0);
			this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsConfigPix)).EndInit();
			this.gbxQrCodePix.ResumeLayout(false);
			this.gbxQrCodePix.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsInstituicaoFinanceira)).EndInit();
			this.groupBoxDefault1.ResumeLayout(false);
			this.groupBoxDefault1.PerformLayout();
			this.ResumeLayout(false);

		}

		private FenvoVex.Componentes.BindingSourceDefault bdsConfigPix;
		private FenvoVex.Componentes.LabelDefault labelDefault3;
		private FenvoVex.Componentes.CheckBoxDefault chkHabilitarCaixa;
		private FenvoVex.Componentes.ToolTipDefault toolTipDefault1;
		private FenvoVex.Componentes.LabelDefault lblTipoChave;
		private FenvoVex.Componentes.LabelDefault lblChave;
		private FenvoVex.Componentes.LabelDefault lblNomeBeneficiario;
		private FenvoVex.Componentes.LabelDefault lblDescricaoPadrao;
		private FenvoVex.Componentes.LabelDefault lblCidadeBeneficiario;
		private FenvoVex.Componentes.TextBoxDefault txtDescricaoPadrao;
		private FenvoVex.Componentes.TextBoxDefault txtCidadeBeneficiario;
		private FenvoVex.Componentes.TextBoxDefault txtNomeBeneficiario;
		private FenvoVex.Componentes.ComboBoxDefault cmbTipoChave;
		private FenvoVex.Componentes.MaskedTextBoxDefault mskChave;
		private FenvoVex.Componentes.LabelDefault labelDefault1;
		private FenvoVex.Componentes.GroupBoxDefault gbxQrCodePix;
		private FenvoVex.Componentes.BindingSourceDefault bdsInstituicaoFinanceira;
		private FenvoVex.Componentes.UserControlBusca uscBuscaInstituicaoFinanceira;
		private JalneRo.Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceiraBusca frmInstituicaoFinanceiraBusca;
		private FenvoVex.Componentes.CheckBoxDefault chkHabilitarCatalogo;
		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
	}
}
