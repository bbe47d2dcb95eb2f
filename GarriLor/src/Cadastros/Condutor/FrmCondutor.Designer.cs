namespace GarriLor.Cadastros.Condutor
{
    partial class FrmCondutor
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsCondutor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
            this.lblCPF = new FenvoVex.Componentes.LabelDefault();
            this.lblNome = new FenvoVex.Componentes.LabelDefault();
            this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.txtObs = new FenvoVex.Componentes.TextBoxDefault();
            this.frmCondutorBusca = new GarriLor.Cadastros.Condutor.FrmCondutorBusca();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondutor)).BeginInit();
            this.SuspendLayout();
            //
            //pnlDefault
            //
            this.pnlDefault.Location = new System.Drawing.Point(0, 150);
            //
            //bdsCondutor
            //
            this.bdsCondutor.DataSource = typeof(ClsCondutor);
            this.bdsCondutor.SupportsSorting_User = true;
            //
            //txtNome
            //
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.AutoState_User = true;
            this.txtNome.BackColor = System.Drawing.SystemColors.Control;
            this.txtNome.CampoObrigatorio = true;
            this.txtNome.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondutor, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNome.EnabledAnteriorBusca = false;
            this.txtNome.Location = new System.Drawing.Point(56, 38);
            this.txtNome.Name = "txtNome";
            this.txtNome.ReadOnly = true;
            this.txtNome.Size = new System.Drawing.Size(328, 20);
            this.txtNome.TabIndex = 4;
            this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoSemAcento;
            this.txtNome.ValorPadrao_User = "0";
            //
            //lblCPF
            //
            this.lblCPF.AutoSize = true;
            this.lblCPF.AutoState_User = true;
            this.lblCPF.BackColor = System.Drawing.Color.Transparent;
            this.lblCPF.EnabledAnteriorBusca = false;
            this.lblCPF.Location = new System.Drawing.Point(12, 15);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new System.Drawing.Size(30, 13);
            this.lblCPF.TabIndex = 0;
            this.lblCPF.Text = "CPF:";
            //
            //lblNome
            //
            this.lblNome.AutoSize = true;
            this.lblNome.AutoState_User = true;
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.EnabledAnteriorBusca = false;
            this.lblNome.Location = new System.Drawing.Point(12, 41);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(38, 13);
            this.lblNome.TabIndex = 3;
            this.lblNome.Text = "Nome:";
            //
            //mskCpfCnpj
            //
            this.mskCpfCnpj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCpfCnpj.AutoState_User = true;
            this.mskCpfCnpj.BackColor = System.Drawing.SystemColors.Control;
            this.mskCpfCnpj.CampoObrigatorio = true;
            this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondutor, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsCondutor, "CpfCnpj", true));
            this.mskCpfCnpj.EnabledAnteriorBusca = false;
            this.mskCpfCnpj.Location = new System.Drawing.Point(56, 12);
            this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPFOuCNPJ;
            this.mskCpfCnpj.Name = "mskCpfCnpj";
            this.mskCpfCnpj.ReadOnly = true;
            this.mskCpfCnpj.Size = new System.Drawing.Size(262, 20);
            this.mskCpfCnpj.TabIndex = 1;
            this.mskCpfCnpj.TextSemMascara_User = "";
            //
            //chkInativo
            //
            this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInativo.AutoSize = true;
            this.chkInativo.AutoState_User = true;
            this.chkInativo.BackColor = System.Drawing.Color.Transparent;
            this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bdsCondutor, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkInativo.EnabledAnteriorBusca = false;
            this.chkInativo.Location = new System.Drawing.Point(324, 14);
            this.chkInativo.Name = "chkInativo";
            this.chkInativo.Size = new System.Drawing.Size(58, 17);
            this.chkInativo.TabIndex = 2;
            this.chkInativo.Text = "Inativo";
            this.chkInativo.UseVisualStyleBackColor = true;
            //
            //labelDefault16
            //
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(12, 67);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(29, 13);
            this.labelDefault16.TabIndex = 5;
            this.labelDefault16.Text = "Obs:";
            //
            //txtObs
            //
            this.txtObs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObs.AutoState_User = true;
            this.txtObs.BackColor = System.Drawing.SystemColors.Control;
            this.txtObs.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsCondutor, "Obs", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtObs.EnabledAnteriorBusca = false;
            this.txtObs.Location = new System.Drawing.Point(56, 64);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ReadOnly = true;
            this.txtObs.Size = new System.Drawing.Size(328, 76);
            this.txtObs.TabIndex = 6;
            this.txtObs.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoSemAcento;
            this.txtObs.ValorPadrao_User = "0";
            //
            //frmCondutorBusca
            //
            this.frmCondutorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCondutorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCondutorBusca.ClientSize = new System.Drawing.Size(509, 341);
            this.frmCondutorBusca.FrmModeloBusca = null;
            this.frmCondutorBusca.FrmOwner = this;
            this.frmCondutorBusca.HelpKeyword_User = null;
            this.frmCondutorBusca.KeyPreview = true;
            this.frmCondutorBusca.Location = new System.Drawing.Point(420, 174);
            this.frmCondutorBusca.MinimumSize = new System.Drawing.Size(525, 380);
            this.frmCondutorBusca.Name = "frmCondutorBusca";
            this.frmCondutorBusca.ShowIcon = false;
            this.frmCondutorBusca.ShowInTaskbar = false;
            this.frmCondutorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCondutorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCondutorBusca.Text = "Buscar Condutor";
            this.frmCondutorBusca.Visible = false;
            //
            //FrmCondutor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BindingSourcePrincipal_User = this.bdsCondutor;
            this.ClientSize = new System.Drawing.Size(396, 180);
            this.Controls.Add(this.labelDefault16);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.chkInativo);
            this.Controls.Add(this.mskCpfCnpj);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.lblCPF);
            this.Controls.Add(this.txtNome);
            this.FrmModeloBusca = this.frmCondutorBusca;
            this.MinimumSize = new System.Drawing.Size(412, 219);
            this.Name = "FrmCondutor";
            this.Text = "Cadastro de Condutor";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.txtNome, 0);
            this.Controls.SetChildIndex(this.lblCPF, 0);
            this.Controls.SetChildIndex(this.lblNome, 0);
            this.Controls.SetChildIndex(this.mskCpfCnpj, 0);
            this.Controls.SetChildIndex(this.chkInativo, 0);
            this.Controls.SetChildIndex(this.txtObs, 0);
            this.Controls.SetChildIndex(this.labelDefault16, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCondutor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsCondutor;
        private FenvoVex.Componentes.TextBoxDefault txtNome;
        private FenvoVex.Componentes.LabelDefault lblCPF;
        private FenvoVex.Componentes.LabelDefault lblNome;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCpfCnpj;
        private FenvoVex.Componentes.CheckBoxDefault chkInativo;
        private FenvoVex.Componentes.LabelDefault labelDefault16;
        private FenvoVex.Componentes.TextBoxDefault txtObs;
        private FrmCondutorBusca frmCondutorBusca;
    }
}
