namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital {
    partial class FrmAtivarContaDigital {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAtivarContaDigital));
            this.grbRegisterAplicativo = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblExplicacaoContaDigital = new FenvoVex.Componentes.LabelDefault();
            this.btnGerarCodigoAtivacao = new FenvoVex.Componentes.ButtonDefault();
            this.mskCodigoAutorizacao = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.lblInformeCodigoAtivacao = new FenvoVex.Componentes.LabelDefault();
            this.lblCodigoAtivacao = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.grbRegisterAplicativo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 276);
            this.pnlDefault.Size = new System.Drawing.Size(379, 30);
            // 
            // grbRegisterAplicativo
            // 
            this.grbRegisterAplicativo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbRegisterAplicativo.AutoState_User = true;
            this.grbRegisterAplicativo.Controls.Add(this.lblExplicacaoContaDigital);
            this.grbRegisterAplicativo.Controls.Add(this.btnGerarCodigoAtivacao);
            this.grbRegisterAplicativo.Controls.Add(this.mskCodigoAutorizacao);
            this.grbRegisterAplicativo.Controls.Add(this.lblInformeCodigoAtivacao);
            this.grbRegisterAplicativo.Controls.Add(this.lblCodigoAtivacao);
            this.grbRegisterAplicativo.EnabledAnteriorBusca = false;
            this.grbRegisterAplicativo.Location = new System.Drawing.Point(12, 12);
            this.grbRegisterAplicativo.Name = "grbRegisterAplicativo";
            this.grbRegisterAplicativo.Size = new System.Drawing.Size(355, 258);
            this.grbRegisterAplicativo.TabIndex = 1;
            this.grbRegisterAplicativo.TabStop = false;
            // 
            // lblExplicacaoContaDigital
            // 
            this.lblExplicacaoContaDigital.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExplicacaoContaDigital.AutoState_User = true;
            this.lblExplicacaoContaDigital.BackColor = System.Drawing.Color.Transparent;
            this.lblExplicacaoContaDigital.EnabledAnteriorBusca = false;
            this.lblExplicacaoContaDigital.Location = new System.Drawing.Point(6, 16);
            this.lblExplicacaoContaDigital.Name = "lblExplicacaoContaDigital";
            this.lblExplicacaoContaDigital.Padding = new System.Windows.Forms.Padding(6);
            this.lblExplicacaoContaDigital.Size = new System.Drawing.Size(343, 124);
            this.lblExplicacaoContaDigital.TabIndex = 130;
            this.lblExplicacaoContaDigital.Text = resources.GetString("lblExplicacaoContaDigital.Text");
            // 
            // btnGerarCodigoAtivacao
            // 
            this.btnGerarCodigoAtivacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnGerarCodigoAtivacao.AutoState_User = true;
            this.btnGerarCodigoAtivacao.EnabledAnteriorBusca = false;
            this.btnGerarCodigoAtivacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarCodigoAtivacao.Location = new System.Drawing.Point(90, 143);
            this.btnGerarCodigoAtivacao.Name = "btnGerarCodigoAtivacao";
            this.btnGerarCodigoAtivacao.Size = new System.Drawing.Size(150, 25);
            this.btnGerarCodigoAtivacao.TabIndex = 0;
            this.btnGerarCodigoAtivacao.Tag = "1";
            this.btnGerarCodigoAtivacao.Text = "Ativar Conta Digital";
            this.btnGerarCodigoAtivacao.UseVisualStyleBackColor = true;
            this.btnGerarCodigoAtivacao.Click += new System.EventHandler(this.btnGerarCodigoAtivacao_Click);
            // 
            // mskCodigoAutorizacao
            // 
            this.mskCodigoAutorizacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mskCodigoAutorizacao.AutoState_User = true;
            this.mskCodigoAutorizacao.BackColor = System.Drawing.SystemColors.Window;
            this.mskCodigoAutorizacao.EnabledAnteriorBusca = false;
            this.mskCodigoAutorizacao.Location = new System.Drawing.Point(195, 224);
            this.mskCodigoAutorizacao.Mask = "AAA-AAA";
            this.mskCodigoAutorizacao.MaskDefault_User = ((FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault)(6));
            this.mskCodigoAutorizacao.Name = "mskCodigoAutorizacao";
            this.mskCodigoAutorizacao.Size = new System.Drawing.Size(73, 20);
            this.mskCodigoAutorizacao.TabIndex = 1;
            this.mskCodigoAutorizacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskCodigoAutorizacao.TextSemMascara_User = "";
            // 
            // lblInformeCodigoAtivacao
            // 
            this.lblInformeCodigoAtivacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInformeCodigoAtivacao.AutoState_User = true;
            this.lblInformeCodigoAtivacao.BackColor = System.Drawing.Color.Transparent;
            this.lblInformeCodigoAtivacao.EnabledAnteriorBusca = false;
            this.lblInformeCodigoAtivacao.Location = new System.Drawing.Point(6, 180);
            this.lblInformeCodigoAtivacao.Name = "lblInformeCodigoAtivacao";
            this.lblInformeCodigoAtivacao.Size = new System.Drawing.Size(343, 32);
            this.lblInformeCodigoAtivacao.TabIndex = 125;
            this.lblInformeCodigoAtivacao.Text = "Para concluir a ativação, informe o código gerado na plataforma.";
            this.lblInformeCodigoAtivacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCodigoAtivacao
            // 
            this.lblCodigoAtivacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCodigoAtivacao.AutoSize = true;
            this.lblCodigoAtivacao.AutoState_User = true;
            this.lblCodigoAtivacao.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigoAtivacao.EnabledAnteriorBusca = false;
            this.lblCodigoAtivacao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigoAtivacao.Location = new System.Drawing.Point(87, 227);
            this.lblCodigoAtivacao.Name = "lblCodigoAtivacao";
            this.lblCodigoAtivacao.Size = new System.Drawing.Size(102, 13);
            this.lblCodigoAtivacao.TabIndex = 127;
            this.lblCodigoAtivacao.Text = "Código de ativação:";
            this.lblCodigoAtivacao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmAtivarContaDigital
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(379, 306);
            this.Controls.Add(this.grbRegisterAplicativo);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(395, 345);
            this.Name = "FrmAtivarContaDigital";
            this.Text = "Ativar Conta Digital";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.grbRegisterAplicativo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.grbRegisterAplicativo.ResumeLayout(false);
            this.grbRegisterAplicativo.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault grbRegisterAplicativo;
        private FenvoVex.Componentes.LabelDefault lblExplicacaoContaDigital;
        private FenvoVex.Componentes.ButtonDefault btnGerarCodigoAtivacao;
        private FenvoVex.Componentes.MaskedTextBoxDefault mskCodigoAutorizacao;
        private FenvoVex.Componentes.LabelDefault lblInformeCodigoAtivacao;
        private FenvoVex.Componentes.LabelDefault lblCodigoAtivacao;
    }
}
