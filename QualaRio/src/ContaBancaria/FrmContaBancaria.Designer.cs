namespace QualaRio.ContaBancaria
{
    partial class FrmContaBancaria
    {
        private FenvoVex.Componentes.GroupBoxDefault gbxContaBancaria;
        private FenvoVex.Componentes.BindingSourceDefault bdsContaBancaria;
        private FenvoVex.Componentes.TextBoxDefault txtDigitoAgencia;
        private FenvoVex.Componentes.TextBoxDefault txtContaCorrente;
        private FenvoVex.Componentes.TextBoxDefault txtAgencia;
        private FenvoVex.Componentes.TextBoxDefault txtDigitoContaCorrente;
        private FenvoVex.Componentes.ComboBoxDefault cmbBanco;
        private FenvoVex.Componentes.BindingSourceDefault bdsBancos;
        private FenvoVex.Componentes.TextBoxDefault txtPosto;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoEmpresa;
        private FrmContaBancariaBusca frmContaBancariaBusca;
        private FenvoVex.Componentes.LabelDefault transmissaoLabel;
        private FenvoVex.Componentes.TextBoxDefault txtTransmissao;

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
            this.gbxContaBancaria = new FenvoVex.Componentes.GroupBoxDefault();
            this.transmissaoLabel = new FenvoVex.Componentes.LabelDefault();
            this.txtTransmissao = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsContaBancaria = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoEmpresa = new FenvoVex.Componentes.TextBoxDefault();
            this.txtPosto = new FenvoVex.Componentes.TextBoxDefault();
            this.cmbBanco = new FenvoVex.Componentes.ComboBoxDefault();
            this.bdsBancos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtDigitoContaCorrente = new FenvoVex.Componentes.TextBoxDefault();
            this.txtDigitoAgencia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtContaCorrente = new FenvoVex.Componentes.TextBoxDefault();
            this.txtAgencia = new FenvoVex.Componentes.TextBoxDefault();
            this.frmContaBancariaBusca = new FrmContaBancariaBusca();
            FenvoVex.Componentes.LabelDefault agenciaLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault contaCorrenteLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault digitoAgenciaLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault nomeBancoLabel = new FenvoVex.Componentes.LabelDefault();
            FenvoVex.Componentes.LabelDefault digitoContaCorrenteLabel = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxContaBancaria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaBancaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBancos)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 181);
            // 
            // agenciaLabel
            // 
            agenciaLabel.AutoSize = true;
            agenciaLabel.AutoState_User = true;
            agenciaLabel.BackColor = System.Drawing.Color.Transparent;
            agenciaLabel.EnabledAnteriorBusca = false;
            agenciaLabel.Location = new System.Drawing.Point(42, 33);
            agenciaLabel.Name = "agenciaLabel";
            agenciaLabel.Size = new System.Drawing.Size(49, 13);
            agenciaLabel.TabIndex = 0;
            agenciaLabel.Text = "Agência:";
            // 
            // contaCorrenteLabel
            // 
            contaCorrenteLabel.AutoSize = true;
            contaCorrenteLabel.AutoState_User = true;
            contaCorrenteLabel.BackColor = System.Drawing.Color.Transparent;
            contaCorrenteLabel.EnabledAnteriorBusca = false;
            contaCorrenteLabel.Location = new System.Drawing.Point(17, 59);
            contaCorrenteLabel.Name = "contaCorrenteLabel";
            contaCorrenteLabel.Size = new System.Drawing.Size(81, 13);
            contaCorrenteLabel.TabIndex = 2;
            contaCorrenteLabel.Text = "Conta Corrente:";
            // 
            // digitoAgenciaLabel
            // 
            digitoAgenciaLabel.AutoSize = true;
            digitoAgenciaLabel.AutoState_User = true;
            digitoAgenciaLabel.BackColor = System.Drawing.Color.Transparent;
            digitoAgenciaLabel.EnabledAnteriorBusca = false;
            digitoAgenciaLabel.Location = new System.Drawing.Point(172, 33);
            digitoAgenciaLabel.Name = "digitoAgenciaLabel";
            digitoAgenciaLabel.Size = new System.Drawing.Size(39, 13);
            digitoAgenciaLabel.TabIndex = 4;
            digitoAgenciaLabel.Text = "Dígito:";
            // 
            // nomeBancoLabel
            // 
            nomeBancoLabel.AutoSize = true;
            nomeBancoLabel.AutoState_User = true;
            nomeBancoLabel.BackColor = System.Drawing.Color.Transparent;
            nomeBancoLabel.EnabledAnteriorBusca = false;
            nomeBancoLabel.Location = new System.Drawing.Point(58, 84);
            nomeBancoLabel.Name = "nomeBancoLabel";
            nomeBancoLabel.Size = new System.Drawing.Size(41, 13);
            nomeBancoLabel.TabIndex = 6;
            nomeBancoLabel.Text = "Banco:";
            // 
            // digitoContaCorrenteLabel
            // 
            digitoContaCorrenteLabel.AutoSize = true;
            digitoContaCorrenteLabel.AutoState_User = true;
            digitoContaCorrenteLabel.BackColor = System.Drawing.Color.Transparent;
            digitoContaCorrenteLabel.EnabledAnteriorBusca = false;
            digitoContaCorrenteLabel.Location = new System.Drawing.Point(172, 59);
            digitoContaCorrenteLabel.Name = "digitoContaCorrenteLabel";
            digitoContaCorrenteLabel.Size = new System.Drawing.Size(39, 13);
            digitoContaCorrenteLabel.TabIndex = 8;
            digitoContaCorrenteLabel.Text = "Dígito:";
            // 
            // gbxContaBancaria
            // 
            this.gbxContaBancaria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxContaBancaria.AutoState_User = true;
            this.gbxContaBancaria.BackColor = System.Drawing.Color.Transparent;
            this.gbxContaBancaria.Controls.Add(this.transmissaoLabel);
            this.gbxContaBancaria.Controls.Add(this.txtTransmissao);
            this.gbxContaBancaria.Controls.Add(this.labelDefault2);
            this.gbxContaBancaria.Controls.Add(this.txtCodigoEmpresa);
            this.gbxContaBancaria.Controls.Add(this.txtPosto);
            this.gbxContaBancaria.Controls.Add(this.cmbBanco);
            this.gbxContaBancaria.Controls.Add(this.labelDefault1);
            this.gbxContaBancaria.Controls.Add(digitoContaCorrenteLabel);
            this.gbxContaBancaria.Controls.Add(this.txtDigitoContaCorrente);
            this.gbxContaBancaria.Controls.Add(nomeBancoLabel);
            this.gbxContaBancaria.Controls.Add(digitoAgenciaLabel);
            this.gbxContaBancaria.Controls.Add(this.txtDigitoAgencia);
            this.gbxContaBancaria.Controls.Add(contaCorrenteLabel);
            this.gbxContaBancaria.Controls.Add(this.txtContaCorrente);
            this.gbxContaBancaria.Controls.Add(agenciaLabel);
            this.gbxContaBancaria.Controls.Add(this.txtAgencia);
            this.gbxContaBancaria.EnabledAnteriorBusca = false;
            this.gbxContaBancaria.Location = new System.Drawing.Point(5, 0);
            this.gbxContaBancaria.Name = "gbxContaBancaria";
            this.gbxContaBancaria.Size = new System.Drawing.Size(386, 177);
            this.gbxContaBancaria.TabIndex = 0;
            this.gbxContaBancaria.TabStop = false;
            // 
            // transmissaoLabel
            // 
            this.transmissaoLabel.AutoSize = true;
            this.transmissaoLabel.AutoState_User = true;
            this.transmissaoLabel.BackColor = System.Drawing.Color.Transparent;
            this.transmissaoLabel.EnabledAnteriorBusca = false;
            this.transmissaoLabel.Location = new System.Drawing.Point(8, 137);
            this.transmissaoLabel.Name = "transmissaoLabel";
            this.transmissaoLabel.Size = new System.Drawing.Size(94, 13);
            this.transmissaoLabel.TabIndex = 29;
            this.transmissaoLabel.Text = "Cód. Transmissão:";
            // 
            // txtTransmissao
            // 
            this.txtTransmissao.AlwaysSelectAll_User = true;
            this.txtTransmissao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransmissao.AutoState_User = true;
            this.txtTransmissao.BackColor = System.Drawing.SystemColors.Control;
            this.txtTransmissao.CampoObrigatorio = true;
            this.txtTransmissao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "CodigoTransmissao", true));
            this.txtTransmissao.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsContaBancaria, "HasCodigoTransmissao", true));
            this.txtTransmissao.EnabledAnteriorBusca = false;
            this.txtTransmissao.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculo;
            this.txtTransmissao.Location = new System.Drawing.Point(104, 134);
            this.txtTransmissao.MaxLength = 20;
            this.txtTransmissao.Name = "txtTransmissao";
            this.txtTransmissao.ReadOnly = true;
            this.txtTransmissao.Size = new System.Drawing.Size(175, 20);
            this.txtTransmissao.TabIndex = 28;
            this.txtTransmissao.Text = "0";
            this.txtTransmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTransmissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtTransmissao.ValorPadrao_User = "";
            // 
            // bdsContaBancaria
            // 
            this.bdsContaBancaria.DataSource = typeof(ClsContaBancaria);
            this.bdsContaBancaria.SupportsSorting_User = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(172, 111);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(87, 13);
            this.labelDefault2.TabIndex = 20;
            this.labelDefault2.Text = "Código Empresa:";
            // 
            // txtCodigoEmpresa
            // 
            this.txtCodigoEmpresa.AutoState_User = true;
            this.txtCodigoEmpresa.BackColor = System.Drawing.SystemColors.Control;
            this.txtCodigoEmpresa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "CodigoEmpresa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoEmpresa.EnabledAnteriorBusca = false;
            this.txtCodigoEmpresa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculo;
            this.txtCodigoEmpresa.Location = new System.Drawing.Point(265, 108);
            this.txtCodigoEmpresa.MaxLength = 18;
            this.txtCodigoEmpresa.Name = "txtCodigoEmpresa";
            this.txtCodigoEmpresa.ReadOnly = true;
            this.txtCodigoEmpresa.Size = new System.Drawing.Size(103, 20);
            this.txtCodigoEmpresa.TabIndex = 6;
            this.txtCodigoEmpresa.Text = "0";
            this.txtCodigoEmpresa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodigoEmpresa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoEmpresa.ValorPadrao_User = "";
            // 
            // txtPosto
            // 
            this.txtPosto.AlwaysSelectAll_User = true;
            this.txtPosto.AutoState_User = true;
            this.txtPosto.BackColor = System.Drawing.SystemColors.Control;
            this.txtPosto.CampoObrigatorio = true;
            this.txtPosto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "CodigoPosto", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPosto.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsContaBancaria, "HasCodigoPosto", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtPosto.EnabledAnteriorBusca = false;
            this.txtPosto.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculo;
            this.txtPosto.Location = new System.Drawing.Point(104, 108);
            this.txtPosto.MaxLength = 2;
            this.txtPosto.Name = "txtPosto";
            this.txtPosto.ReadOnly = true;
            this.txtPosto.Size = new System.Drawing.Size(62, 20);
            this.txtPosto.TabIndex = 5;
            this.txtPosto.Text = "0";
            this.txtPosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPosto.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtPosto.ValorPadrao_User = "";
            // 
            // cmbBanco
            // 
            this.cmbBanco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBanco.AutoState_User = true;
            this.cmbBanco.BackColor = System.Drawing.SystemColors.Control;
            this.cmbBanco.CampoObrigatorio = true;
            this.cmbBanco.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bdsContaBancaria, "Banco", true));
            this.cmbBanco.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "Banco.DisplayNome", true));
            this.cmbBanco.DataSource = this.bdsBancos;
            this.cmbBanco.DisplayMember = "DisplayNome";
            this.cmbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbBanco.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbBanco.EnabledAnteriorBusca = false;
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Location = new System.Drawing.Point(104, 81);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.ReadOnly_User = true;
            this.cmbBanco.Size = new System.Drawing.Size(264, 21);
            this.cmbBanco.TabIndex = 4;
            this.cmbBanco.ValueMember = "DisplayNome";
            this.cmbBanco.SelectedIndexChanged += new System.EventHandler(this.cmbBanco_SelectedIndexChanged);
            // 
            // bdsBancos
            // 
            this.bdsBancos.DataSource = typeof(QualaRio.Banco.ClsBanco);
            this.bdsBancos.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(61, 111);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(37, 13);
            this.labelDefault1.TabIndex = 18;
            this.labelDefault1.Text = "Posto:";
            // 
            // txtDigitoContaCorrente
            // 
            this.txtDigitoContaCorrente.AlwaysSelectAll_User = true;
            this.txtDigitoContaCorrente.AutoState_User = true;
            this.txtDigitoContaCorrente.BackColor = System.Drawing.SystemColors.Control;
            this.txtDigitoContaCorrente.CampoObrigatorio = true;
            this.txtDigitoContaCorrente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "DigitoContaCorrente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDigitoContaCorrente.EnabledAnteriorBusca = false;
            this.txtDigitoContaCorrente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculo;
            this.txtDigitoContaCorrente.Location = new System.Drawing.Point(217, 56);
            this.txtDigitoContaCorrente.Name = "txtDigitoContaCorrente";
            this.txtDigitoContaCorrente.ReadOnly = true;
            this.txtDigitoContaCorrente.Size = new System.Drawing.Size(62, 20);
            this.txtDigitoContaCorrente.TabIndex = 3;
            this.txtDigitoContaCorrente.Text = "0";
            this.txtDigitoContaCorrente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDigitoContaCorrente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtDigitoContaCorrente.ValorPadrao_User = "";
            // 
            // txtDigitoAgencia
            // 
            this.txtDigitoAgencia.AlwaysSelectAll_User = true;
            this.txtDigitoAgencia.AutoState_User = true;
            this.txtDigitoAgencia.BackColor = System.Drawing.SystemColors.Control;
            this.txtDigitoAgencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "DigitoAgencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDigitoAgencia.EnabledAnteriorBusca = false;
            this.txtDigitoAgencia.Location = new System.Drawing.Point(217, 30);
            this.txtDigitoAgencia.Name = "txtDigitoAgencia";
            this.txtDigitoAgencia.ReadOnly = true;
            this.txtDigitoAgencia.Size = new System.Drawing.Size(62, 20);
            this.txtDigitoAgencia.TabIndex = 1;
            this.txtDigitoAgencia.Text = "0";
            this.txtDigitoAgencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDigitoAgencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Digito;
            this.txtDigitoAgencia.ValorPadrao_User = "";
            // 
            // txtContaCorrente
            // 
            this.txtContaCorrente.AlwaysSelectAll_User = true;
            this.txtContaCorrente.AutoState_User = true;
            this.txtContaCorrente.BackColor = System.Drawing.SystemColors.Control;
            this.txtContaCorrente.CampoObrigatorio = true;
            this.txtContaCorrente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "ContaCorrente", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtContaCorrente.EnabledAnteriorBusca = false;
            this.txtContaCorrente.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculo;
            this.txtContaCorrente.Location = new System.Drawing.Point(104, 56);
            this.txtContaCorrente.Name = "txtContaCorrente";
            this.txtContaCorrente.ReadOnly = true;
            this.txtContaCorrente.Size = new System.Drawing.Size(62, 20);
            this.txtContaCorrente.TabIndex = 2;
            this.txtContaCorrente.Text = "0";
            this.txtContaCorrente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtContaCorrente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtContaCorrente.ValorPadrao_User = "";
            // 
            // txtAgencia
            // 
            this.txtAgencia.AlwaysSelectAll_User = true;
            this.txtAgencia.AutoState_User = true;
            this.txtAgencia.BackColor = System.Drawing.SystemColors.Control;
            this.txtAgencia.CampoObrigatorio = true;
            this.txtAgencia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsContaBancaria, "Agencia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAgencia.EnabledAnteriorBusca = false;
            this.txtAgencia.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Maiusculo;
            this.txtAgencia.Location = new System.Drawing.Point(104, 30);
            this.txtAgencia.MaxLength = 4;
            this.txtAgencia.Name = "txtAgencia";
            this.txtAgencia.ReadOnly = true;
            this.txtAgencia.Size = new System.Drawing.Size(62, 20);
            this.txtAgencia.TabIndex = 0;
            this.txtAgencia.Text = "0";
            this.txtAgencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAgencia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtAgencia.ValorPadrao_User = "";
            // 
            // frmContaBancariaBusca
            // 
            this.frmContaBancariaBusca.BackColor = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmContaBancariaBusca.BackColor_User = System.Drawing.Color.FromArgb(185, 209, 234);
            this.frmContaBancariaBusca.ClientSize = new System.Drawing.Size(448, 296);
            this.frmContaBancariaBusca.FrmModeloBusca = null;
            this.frmContaBancariaBusca.FrmOwner = this;
            this.frmContaBancariaBusca.HelpKeyword_User = null;
            this.frmContaBancariaBusca.KeyPreview = true;
            this.frmContaBancariaBusca.Location = new System.Drawing.Point(488, 303);
            this.frmContaBancariaBusca.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmContaBancariaBusca.Name = "frmContaBancariaBusca";
            this.frmContaBancariaBusca.ShowIcon = false;
            this.frmContaBancariaBusca.ShowInTaskbar = false;
            this.frmContaBancariaBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmContaBancariaBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmContaBancariaBusca.Text = "Buscar Conta Bancária";
            this.frmContaBancariaBusca.Visible = false;
            this.frmContaBancariaBusca.btnInAltClick_user += new System.EventHandler(this.frmContaBancariaBusca_btnInAltClick_user);
            // 
            // FrmContaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 211);
            this.Controls.Add(this.gbxContaBancaria);
            this.FrmModeloBusca = this.frmContaBancariaBusca;
            this.HelpKeyword_User = "ContaBancaria.html";
            this.MinimumSize = new System.Drawing.Size(412, 250);
            this.Name = "FrmContaBancaria";
            this.Text = "Conta Bancária";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxContaBancaria, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxContaBancaria.ResumeLayout(false);
            this.gbxContaBancaria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaBancaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBancos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
