namespace JalneRo
{
    partial class FrmAppConfigECF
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
            this.gbxGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbMatricial = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbTermica = new FenvoVex.Componentes.RadioButtonDefault();
            this.dupTempoLimite = new FenvoVex.Componentes.DomainUpDownNumerico();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.txtVelocidade = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbPorta = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbModelo = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.lblImpressoraTermica = new FenvoVex.Componentes.LabelDefault();
            this.gbxGeral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 170);
            this.pnlDefault.Size = new System.Drawing.Size(253, 30);
            // 
            // gbxGeral
            // 
            this.gbxGeral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGeral.AutoState_User = true;
            this.gbxGeral.Controls.Add(this.rdbMatricial);
            this.gbxGeral.Controls.Add(this.rdbTermica);
            this.gbxGeral.Controls.Add(this.dupTempoLimite);
            this.gbxGeral.Controls.Add(this.labelDefault4);
            this.gbxGeral.Controls.Add(this.txtVelocidade);
            this.gbxGeral.Controls.Add(this.labelDefault3);
            this.gbxGeral.Controls.Add(this.cmbPorta);
            this.gbxGeral.Controls.Add(this.cmbModelo);
            this.gbxGeral.Controls.Add(this.labelDefault2);
            this.gbxGeral.Controls.Add(this.labelDefault1);
            this.gbxGeral.Controls.Add(this.lblImpressoraTermica);
            this.gbxGeral.EnabledAnteriorBusca = false;
            this.gbxGeral.Location = new System.Drawing.Point(5, 1);
            this.gbxGeral.Name = "gbxGeral";
            this.gbxGeral.Size = new System.Drawing.Size(242, 165);
            this.gbxGeral.TabIndex = 0;
            this.gbxGeral.TabStop = false;
            // 
            // rdbMatricial
            // 
            this.rdbMatricial.AutoSize = true;
            this.rdbMatricial.AutoState_User = true;
            this.rdbMatricial.BackColor = System.Drawing.Color.Transparent;
            this.rdbMatricial.EnabledAnteriorBusca = false;
            this.rdbMatricial.Location = new System.Drawing.Point(159, 49);
            this.rdbMatricial.Name = "rdbMatricial";
            this.rdbMatricial.Size = new System.Drawing.Size(64, 17);
            this.rdbMatricial.TabIndex = 2;
            this.rdbMatricial.Text = "Matricial";
            this.rdbMatricial.UseVisualStyleBackColor = false;
            // 
            // rdbTermica
            // 
            this.rdbTermica.AutoSize = true;
            this.rdbTermica.AutoState_User = true;
            this.rdbTermica.BackColor = System.Drawing.Color.Transparent;
            this.rdbTermica.Checked = true;
            this.rdbTermica.EnabledAnteriorBusca = false;
            this.rdbTermica.Location = new System.Drawing.Point(90, 49);
            this.rdbTermica.Name = "rdbTermica";
            this.rdbTermica.Size = new System.Drawing.Size(63, 17);
            this.rdbTermica.TabIndex = 1;
            this.rdbTermica.TabStop = true;
            this.rdbTermica.Text = "Térmica";
            this.rdbTermica.UseVisualStyleBackColor = false;
            // 
            // dupTempoLimite
            // 
            this.dupTempoLimite.AutoState_User = true;
            this.dupTempoLimite.EnabledAnteriorBusca = false;
            this.dupTempoLimite.Location = new System.Drawing.Point(90, 125);
            this.dupTempoLimite.Name = "dupTempoLimite";
            this.dupTempoLimite.Size = new System.Drawing.Size(89, 20);
            this.dupTempoLimite.TabIndex = 5;
            this.dupTempoLimite.Text = "3";
            this.dupTempoLimite.ValorPadrao_User = "0";
            this.dupTempoLimite.ValorUpDown_User = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelDefault4
            // 
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(15, 127);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(69, 13);
            this.labelDefault4.TabIndex = 4;
            this.labelDefault4.Text = "Tempo limite:";
            // 
            // txtVelocidade
            // 
            this.txtVelocidade.AutoState_User = true;
            this.txtVelocidade.BackColor = System.Drawing.Color.LightYellow;
            this.txtVelocidade.CampoObrigatorio = true;
            this.txtVelocidade.EnabledAnteriorBusca = false;
            this.txtVelocidade.Location = new System.Drawing.Point(90, 99);
            this.txtVelocidade.Name = "txtVelocidade";
            this.txtVelocidade.Size = new System.Drawing.Size(89, 20);
            this.txtVelocidade.TabIndex = 4;
            this.txtVelocidade.Text = "9600";
            this.txtVelocidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
            this.txtVelocidade.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(21, 102);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(63, 13);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Velocidade:";
            // 
            // cmbPorta
            // 
            this.cmbPorta.AutoState_User = true;
            this.cmbPorta.BackColor = System.Drawing.Color.LightYellow;
            this.cmbPorta.CampoObrigatorio = true;
            this.cmbPorta.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbPorta.EnabledAnteriorBusca = false;
            this.cmbPorta.FormattingEnabled = true;
            this.cmbPorta.Location = new System.Drawing.Point(90, 72);
            this.cmbPorta.Name = "cmbPorta";
            this.cmbPorta.ReadOnly_User = false;
            this.cmbPorta.Size = new System.Drawing.Size(89, 21);
            this.cmbPorta.TabIndex = 3;
            // 
            // cmbModelo
            // 
            this.cmbModelo.AutoState_User = false;
            this.cmbModelo.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModelo.EnabledAnteriorBusca = false;
            this.cmbModelo.FormattingEnabled = true;
            this.cmbModelo.Location = new System.Drawing.Point(90, 23);
            this.cmbModelo.Name = "cmbModelo";
            this.cmbModelo.ReadOnly_User = false;
            this.cmbModelo.Size = new System.Drawing.Size(89, 21);
            this.cmbModelo.TabIndex = 0;
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(49, 75);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(35, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "Porta:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(39, 26);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(45, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Modelo:";
            // 
            // lblImpressoraTermica
            // 
            this.lblImpressoraTermica.AutoSize = true;
            this.lblImpressoraTermica.AutoState_User = true;
            this.lblImpressoraTermica.BackColor = System.Drawing.Color.Transparent;
            this.lblImpressoraTermica.EnabledAnteriorBusca = false;
            this.lblImpressoraTermica.Location = new System.Drawing.Point(87, 51);
            this.lblImpressoraTermica.Name = "lblImpressoraTermica";
            this.lblImpressoraTermica.Size = new System.Drawing.Size(106, 13);
            this.lblImpressoraTermica.TabIndex = 6;
            this.lblImpressoraTermica.Text = "* Impressora Térmica";
            // 
            // FrmAppConfigECF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(253, 200);
            this.Controls.Add(this.gbxGeral);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(259, 226);
            this.Name = "FrmAppConfigECF";
            this.Text = "Configurações da Impressora Fiscal";
            this.Controls.SetChildIndex(this.gbxGeral, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.gbxGeral.ResumeLayout(false);
            this.gbxGeral.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.GroupBoxDefault gbxGeral;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ComboBoxDefault cmbModelo;
        private FenvoVex.Componentes.ComboBoxDefault cmbPorta;
        private FenvoVex.Componentes.TextBoxDefault txtVelocidade;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.DomainUpDownNumerico dupTempoLimite;
        private FenvoVex.Componentes.LabelDefault labelDefault4;
        private FenvoVex.Componentes.RadioButtonDefault rdbMatricial;
        private FenvoVex.Componentes.RadioButtonDefault rdbTermica;
        private FenvoVex.Componentes.LabelDefault lblImpressoraTermica;
    }
}
