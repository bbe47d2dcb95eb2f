namespace JalneRo.Administrativo.Licenca
{
    partial class FrmRegistrarNovaLicenca
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.rdbCPF = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCNPJ = new FenvoVex.Componentes.RadioButtonDefault();
            this.mskCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.txtCodRegistro = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 189);
            this.pnlDefault.Size = new System.Drawing.Size(327, 30);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(-1, 9);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(325, 36);
            this.labelDefault2.TabIndex = 24;
            this.labelDefault2.Text = "Preencha os dados para registrar a licença.";
            this.labelDefault2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rdbCPF
            // 
            this.rdbCPF.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCPF.AutoSize = true;
            this.rdbCPF.AutoState_User = true;
            this.rdbCPF.BackColor = System.Drawing.Color.Transparent;
            this.rdbCPF.EnabledAnteriorBusca = false;
            this.rdbCPF.Location = new System.Drawing.Point(158, 57);
            this.rdbCPF.Name = "rdbCPF";
            this.rdbCPF.Size = new System.Drawing.Size(48, 17);
            this.rdbCPF.TabIndex = 19;
            this.rdbCPF.Text = "CPF:";
            this.rdbCPF.UseVisualStyleBackColor = false;
            this.rdbCPF.CheckedChanged += new System.EventHandler(this.rdbCPF_CheckedChanged);
            // 
            // rdbCNPJ
            // 
            this.rdbCNPJ.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdbCNPJ.AutoSize = true;
            this.rdbCNPJ.AutoState_User = true;
            this.rdbCNPJ.BackColor = System.Drawing.Color.Transparent;
            this.rdbCNPJ.Checked = true;
            this.rdbCNPJ.EnabledAnteriorBusca = false;
            this.rdbCNPJ.Location = new System.Drawing.Point(96, 57);
            this.rdbCNPJ.Name = "rdbCNPJ";
            this.rdbCNPJ.Size = new System.Drawing.Size(55, 17);
            this.rdbCNPJ.TabIndex = 18;
            this.rdbCNPJ.TabStop = true;
            this.rdbCNPJ.Text = "CNPJ:";
            this.rdbCNPJ.UseVisualStyleBackColor = false;
            // 
            // mskCnpj
            // 
            this.mskCnpj.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mskCnpj.AutoState_User = true;
            this.mskCnpj.BackColor = System.Drawing.Color.LightYellow;
            this.mskCnpj.CampoObrigatorio = true;
            this.mskCnpj.EnabledAnteriorBusca = false;
            this.mskCnpj.Location = new System.Drawing.Point(96, 80);
            this.mskCnpj.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.Size = new System.Drawing.Size(131, 20);
            this.mskCnpj.TabIndex = 21;
            this.mskCnpj.TextSemMascara_User = "";
            // 
            // txtCodRegistro
            // 
            this.txtCodRegistro.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCodRegistro.AutoState_User = true;
            this.txtCodRegistro.BackColor = System.Drawing.Color.LightYellow;
            this.txtCodRegistro.CampoObrigatorio = true;
            this.txtCodRegistro.EnabledAnteriorBusca = false;
            this.txtCodRegistro.Location = new System.Drawing.Point(96, 134);
            this.txtCodRegistro.Name = "txtCodRegistro";
            this.txtCodRegistro.Size = new System.Drawing.Size(131, 20);
            this.txtCodRegistro.TabIndex = 23;
            this.txtCodRegistro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtCodRegistro.ValorPadrao_User = "0";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(96, 119);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(95, 13);
            this.labelDefault4.TabIndex = 22;
            this.labelDefault4.Text = "Código de registro:";
            // 
            // mskCPF
            // 
            this.mskCPF.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mskCPF.AutoState_User = true;
            this.mskCPF.BackColor = System.Drawing.SystemColors.Window;
            this.mskCPF.EnabledAnteriorBusca = false;
            this.mskCPF.Location = new System.Drawing.Point(96, 80);
            this.mskCPF.Mask = "999,999,999-99";
            this.mskCPF.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCPF.Name = "mskCPF";
            this.mskCPF.Size = new System.Drawing.Size(131, 20);
            this.mskCPF.TabIndex = 20;
            this.mskCPF.TextSemMascara_User = "";
            // 
            // FrmRegistrarNovaLicenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(327, 219);
            this.Controls.Add(this.labelDefault2);
            this.Controls.Add(this.rdbCPF);
            this.Controls.Add(this.rdbCNPJ);
            this.Controls.Add(this.txtCodRegistro);
            this.Controls.Add(this.labelDefault4);
            this.Controls.Add(this.mskCnpj);
            this.Controls.Add(this.mskCPF);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(343, 258);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(343, 258);
            this.Name = "FrmRegistrarNovaLicenca";
            this.Text = "Registrar Licença";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.mskCPF, 0);
            this.Controls.SetChildIndex(this.mskCnpj, 0);
            this.Controls.SetChildIndex(this.labelDefault4, 0);
            this.Controls.SetChildIndex(this.txtCodRegistro, 0);
            this.Controls.SetChildIndex(this.rdbCNPJ, 0);
            this.Controls.SetChildIndex(this.rdbCPF, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.RadioButtonDefault rdbCPF;
        private FenvoVex.Componentes.RadioButtonDefault rdbCNPJ;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCnpj;
        private FenvoVex.Componentes.TextBoxDefault txtCodRegistro;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCPF;
    }
}
