namespace JalneRo.PrimeirosPassos.Passos
{
    partial class uscPassoLicenciamento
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.mskCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.txtCodRegistro = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlLicencaRegistrada = new FenvoVex.Componentes.PanelDefault();
            this.lblLicencaRegistrada = new FenvoVex.Componentes.LabelDefault();
            this.pnlAtivacaoLicenca = new FenvoVex.Componentes.PanelDefault();
            this.lnkTestarComDadosFicticios = new FenvoVex.Componentes.LinkLabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.rdbCPF = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCNPJ = new FenvoVex.Componentes.RadioButtonDefault();
            this.lnkRestaurarBackup = new FenvoVex.Componentes.LinkLabelDefault();
            this.mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.pnlLicencaRegistrada.SuspendLayout();
            this.pnlAtivacaoLicenca.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(98, 199);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(95, 13);
            this.labelDefault4.TabIndex = 5;
            this.labelDefault4.Text = "Código de registro:";
            // 
            // mskCnpj
            // 
            this.mskCnpj.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mskCnpj.AutoState_User = true;
            this.mskCnpj.EnabledAnteriorBusca = false;
            this.mskCnpj.Location = new System.Drawing.Point(98, 169);
            this.mskCnpj.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.Size = new System.Drawing.Size(131, 20);
            this.mskCnpj.TabIndex = 4;
            this.mskCnpj.TextSemMascara_User = "";
            // 
            // txtCodRegistro
            // 
            this.txtCodRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodRegistro.AutoState_User = true;
            this.txtCodRegistro.EnabledAnteriorBusca = false;
            this.txtCodRegistro.Location = new System.Drawing.Point(98, 214);
            this.txtCodRegistro.Name = "txtCodRegistro";
            this.txtCodRegistro.Size = new System.Drawing.Size(131, 20);
            this.txtCodRegistro.TabIndex = 6;
            this.txtCodRegistro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodRegistro.ValorPadrao_User = "0";
            this.txtCodRegistro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodRegistro_KeyDown);
            // 
            // pnlLicencaRegistrada
            // 
            this.pnlLicencaRegistrada.AutoState_User = true;
            this.pnlLicencaRegistrada.BackColor = System.Drawing.Color.Transparent;
            this.pnlLicencaRegistrada.Controls.Add(this.lblLicencaRegistrada);
            this.pnlLicencaRegistrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLicencaRegistrada.EnabledAnteriorBusca = false;
            this.pnlLicencaRegistrada.Location = new System.Drawing.Point(0, 0);
            this.pnlLicencaRegistrada.Name = "pnlLicencaRegistrada";
            this.pnlLicencaRegistrada.Size = new System.Drawing.Size(326, 278);
            this.pnlLicencaRegistrada.TabIndex = 4;
            this.pnlLicencaRegistrada.Visible = false;
            // 
            // lblLicencaRegistrada
            // 
            this.lblLicencaRegistrada.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblLicencaRegistrada.AutoSize = true;
            this.lblLicencaRegistrada.AutoState_User = true;
            this.lblLicencaRegistrada.BackColor = System.Drawing.Color.Transparent;
            this.lblLicencaRegistrada.EnabledAnteriorBusca = false;
            this.lblLicencaRegistrada.Image = global::JalneRo.Properties.Resources.ok_16;
            this.lblLicencaRegistrada.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblLicencaRegistrada.Location = new System.Drawing.Point(72, 133);
            this.lblLicencaRegistrada.Name = "lblLicencaRegistrada";
            this.lblLicencaRegistrada.Size = new System.Drawing.Size(183, 13);
            this.lblLicencaRegistrada.TabIndex = 0;
            this.lblLicencaRegistrada.Text = "        Licença registrada com sucesso";
            this.lblLicencaRegistrada.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlAtivacaoLicenca
            // 
            this.pnlAtivacaoLicenca.AutoState_User = true;
            this.pnlAtivacaoLicenca.BackColor = System.Drawing.Color.Transparent;
            this.pnlAtivacaoLicenca.Controls.Add(this.lnkTestarComDadosFicticios);
            this.pnlAtivacaoLicenca.Controls.Add(this.labelDefault5);
            this.pnlAtivacaoLicenca.Controls.Add(this.labelDefault1);
            this.pnlAtivacaoLicenca.Controls.Add(this.labelDefault3);
            this.pnlAtivacaoLicenca.Controls.Add(this.labelDefault2);
            this.pnlAtivacaoLicenca.Controls.Add(this.rdbCPF);
            this.pnlAtivacaoLicenca.Controls.Add(this.rdbCNPJ);
            this.pnlAtivacaoLicenca.Controls.Add(this.lnkRestaurarBackup);
            this.pnlAtivacaoLicenca.Controls.Add(this.mskCnpj);
            this.pnlAtivacaoLicenca.Controls.Add(this.txtCodRegistro);
            this.pnlAtivacaoLicenca.Controls.Add(this.labelDefault4);
            this.pnlAtivacaoLicenca.Controls.Add(this.mskCPF);
            this.pnlAtivacaoLicenca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAtivacaoLicenca.EnabledAnteriorBusca = false;
            this.pnlAtivacaoLicenca.Location = new System.Drawing.Point(0, 0);
            this.pnlAtivacaoLicenca.Name = "pnlAtivacaoLicenca";
            this.pnlAtivacaoLicenca.Size = new System.Drawing.Size(326, 278);
            this.pnlAtivacaoLicenca.TabIndex = 5;
            // 
            // lnkTestarComDadosFicticios
            // 
            this.lnkTestarComDadosFicticios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkTestarComDadosFicticios.AutoSize = true;
            this.lnkTestarComDadosFicticios.AutoState_User = false;
            this.lnkTestarComDadosFicticios.DesabilitarLinkColorPadrao_User = true;
            this.lnkTestarComDadosFicticios.EnabledAnteriorBusca = false;
            this.lnkTestarComDadosFicticios.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkTestarComDadosFicticios.LinkColor = System.Drawing.Color.FromArgb(1, 55, 199);
            this.lnkTestarComDadosFicticios.Location = new System.Drawing.Point(3, 49);
            this.lnkTestarComDadosFicticios.Name = "lnkTestarComDadosFicticios";
            this.lnkTestarComDadosFicticios.Size = new System.Drawing.Size(132, 13);
            this.lnkTestarComDadosFicticios.TabIndex = 14;
            this.lnkTestarComDadosFicticios.TabStop = true;
            this.lnkTestarComDadosFicticios.Text = "Testar com dados fictícios";
            this.lnkTestarComDadosFicticios.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTestarComDadosFicticios_LinkClicked);
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.Location = new System.Drawing.Point(3, 80);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(95, 13);
            this.labelDefault5.TabIndex = 13;
            this.labelDefault5.Text = "Comece a usar!";
            this.labelDefault5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(3, 13);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(80, 13);
            this.labelDefault1.TabIndex = 12;
            this.labelDefault1.Text = "Experimente!";
            this.labelDefault1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(3, 29);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(295, 13);
            this.labelDefault3.TabIndex = 11;
            this.labelDefault3.Text = "Teste o sistema com dados fictícios. Não precisa criar conta.";
            this.labelDefault3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(3, 91);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(311, 36);
            this.labelDefault2.TabIndex = 10;
            this.labelDefault2.Text = "Ative sua conta neste dispositivo ou restaure um backup salvo localmente.";
            this.labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbCPF
            // 
            this.rdbCPF.AutoSize = true;
            this.rdbCPF.AutoState_User = true;
            this.rdbCPF.BackColor = System.Drawing.Color.Transparent;
            this.rdbCPF.EnabledAnteriorBusca = false;
            this.rdbCPF.Location = new System.Drawing.Point(160, 147);
            this.rdbCPF.Name = "rdbCPF";
            this.rdbCPF.Size = new System.Drawing.Size(48, 17);
            this.rdbCPF.TabIndex = 2;
            this.rdbCPF.Text = "CPF:";
            this.rdbCPF.UseVisualStyleBackColor = false;
            this.rdbCPF.CheckedChanged += new System.EventHandler(this.rdbCPF_CheckedChanged);
            // 
            // rdbCNPJ
            // 
            this.rdbCNPJ.AutoSize = true;
            this.rdbCNPJ.AutoState_User = true;
            this.rdbCNPJ.BackColor = System.Drawing.Color.Transparent;
            this.rdbCNPJ.Checked = true;
            this.rdbCNPJ.EnabledAnteriorBusca = false;
            this.rdbCNPJ.Location = new System.Drawing.Point(98, 147);
            this.rdbCNPJ.Name = "rdbCNPJ";
            this.rdbCNPJ.Size = new System.Drawing.Size(55, 17);
            this.rdbCNPJ.TabIndex = 1;
            this.rdbCNPJ.TabStop = true;
            this.rdbCNPJ.Text = "CNPJ:";
            this.rdbCNPJ.UseVisualStyleBackColor = false;
            // 
            // lnkRestaurarBackup
            // 
            this.lnkRestaurarBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkRestaurarBackup.AutoSize = true;
            this.lnkRestaurarBackup.AutoState_User = false;
            this.lnkRestaurarBackup.DesabilitarLinkColorPadrao_User = true;
            this.lnkRestaurarBackup.EnabledAnteriorBusca = false;
            this.lnkRestaurarBackup.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRestaurarBackup.LinkColor = System.Drawing.Color.FromArgb(1, 55, 199);
            this.lnkRestaurarBackup.Location = new System.Drawing.Point(104, 248);
            this.lnkRestaurarBackup.Name = "lnkRestaurarBackup";
            this.lnkRestaurarBackup.Size = new System.Drawing.Size(118, 13);
            this.lnkRestaurarBackup.TabIndex = 8;
            this.lnkRestaurarBackup.TabStop = true;
            this.lnkRestaurarBackup.Text = "Ou restaure um backup";
            this.lnkRestaurarBackup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRestaurarBackup_LinkClicked);
            // 
            // mskCPF
            // 
            this.mskCPF.AutoState_User = true;
            this.mskCPF.EnabledAnteriorBusca = false;
            this.mskCPF.Location = new System.Drawing.Point(98, 169);
            this.mskCPF.Mask = "999,999,999-99";
            this.mskCPF.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCPF.Name = "mskCPF";
            this.mskCPF.Size = new System.Drawing.Size(131, 20);
            this.mskCPF.TabIndex = 3;
            this.mskCPF.TextSemMascara_User = "";
            // 
            // uscPassoLicenciamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlAtivacaoLicenca);
            this.Controls.Add(this.pnlLicencaRegistrada);
            this.Name = "uscPassoLicenciamento";
            this.Size = new System.Drawing.Size(326, 278);
            this.pnlLicencaRegistrada.ResumeLayout(false);
            this.pnlLicencaRegistrada.PerformLayout();
            this.pnlAtivacaoLicenca.ResumeLayout(false);
            this.pnlAtivacaoLicenca.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCnpj;
        private FenvoVex.Componentes.TextBoxDefault txtCodRegistro;
        private FenvoVex.Componentes.PanelDefault pnlLicencaRegistrada;
        private FenvoVex.Componentes.LabelDefault lblLicencaRegistrada;
        private FenvoVex.Componentes.PanelDefault pnlAtivacaoLicenca;
        private FenvoVex.Componentes.LinkLabelDefault lnkRestaurarBackup;
        private FenvoVex.Componentes.RadioButtonDefault rdbCPF;
        private FenvoVex.Componentes.RadioButtonDefault rdbCNPJ;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCPF;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault5;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LinkLabelDefault lnkTestarComDadosFicticios;
    }
}
