namespace JalneRo.Financeiro.Comissao
{
    partial class FrmComissaoGerar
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkSobrescreverLancamentosExistentes = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkUtilizarValoresAtuais = new FenvoVex.Componentes.CheckBoxDefault();
            this.lblStatus = new FenvoVex.Componentes.LabelDefault();
            this.progressBar = new JalneRo.Padroes.Componentes.ProgressBarDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnGerarCancelar = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 182);
            this.pnlDefault.Size = new System.Drawing.Size(332, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkSobrescreverLancamentosExistentes);
            this.groupBoxDefault1.Controls.Add(this.chkUtilizarValoresAtuais);
            this.groupBoxDefault1.Controls.Add(this.lblStatus);
            this.groupBoxDefault1.Controls.Add(this.progressBar);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(8, 63);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(321, 115);
            this.groupBoxDefault1.TabIndex = 2;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkSobrescreverLancamentosExistentes
            // 
            this.chkSobrescreverLancamentosExistentes.AutoSize = true;
            this.chkSobrescreverLancamentosExistentes.AutoState_User = true;
            this.chkSobrescreverLancamentosExistentes.BackColor = System.Drawing.Color.Transparent;
            this.chkSobrescreverLancamentosExistentes.EnabledAnteriorBusca = false;
            this.chkSobrescreverLancamentosExistentes.Location = new System.Drawing.Point(12, 42);
            this.chkSobrescreverLancamentosExistentes.Name = "chkSobrescreverLancamentosExistentes";
            this.chkSobrescreverLancamentosExistentes.Size = new System.Drawing.Size(202, 17);
            this.chkSobrescreverLancamentosExistentes.TabIndex = 1;
            this.chkSobrescreverLancamentosExistentes.Text = "Sobrescrever lançamentos existentes";
            this.chkSobrescreverLancamentosExistentes.UseVisualStyleBackColor = false;
            // 
            // chkUtilizarValoresAtuais
            // 
            this.chkUtilizarValoresAtuais.AutoSize = true;
            this.chkUtilizarValoresAtuais.AutoState_User = true;
            this.chkUtilizarValoresAtuais.BackColor = System.Drawing.Color.Transparent;
            this.chkUtilizarValoresAtuais.EnabledAnteriorBusca = false;
            this.chkUtilizarValoresAtuais.Location = new System.Drawing.Point(12, 19);
            this.chkUtilizarValoresAtuais.Name = "chkUtilizarValoresAtuais";
            this.chkUtilizarValoresAtuais.Size = new System.Drawing.Size(222, 17);
            this.chkUtilizarValoresAtuais.TabIndex = 0;
            this.chkUtilizarValoresAtuais.Text = "Utilizar comissão e preço de venda atuais";
            this.chkUtilizarValoresAtuais.UseVisualStyleBackColor = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.AutoState_User = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.EnabledAnteriorBusca = false;
            this.lblStatus.Location = new System.Drawing.Point(10, 94);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Status";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.AutoState_User = false;
            this.progressBar.EnabledAnteriorBusca = false;
            this.progressBar.Location = new System.Drawing.Point(12, 69);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 18);
            this.progressBar.TabIndex = 2;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(8, 12);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(230, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnGerarCancelar
            // 
            this.btnGerarCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerarCancelar.AutoState_User = true;
            this.btnGerarCancelar.EnabledAnteriorBusca = false;
            this.btnGerarCancelar.Location = new System.Drawing.Point(244, 22);
            this.btnGerarCancelar.Name = "btnGerarCancelar";
            this.btnGerarCancelar.Size = new System.Drawing.Size(85, 34);
            this.btnGerarCancelar.TabIndex = 1;
            this.btnGerarCancelar.Text = "Gerar";
            this.btnGerarCancelar.UseVisualStyleBackColor = true;
            this.btnGerarCancelar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // FrmComissaoGerar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(332, 212);
            this.Controls.Add(this.btnGerarCancelar);
            this.Controls.Add(this.uscPeriodo);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(348, 250);
            this.Name = "FrmComissaoGerar";
            this.Text = "Gerar Comissão";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.btnGerarCancelar, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.LabelDefault lblStatus;
        private JalneRo.Padroes.Componentes.ProgressBarDefault progressBar;
        private FenvoVex.Componentes.ButtonDefault btnGerarCancelar;
        private FenvoVex.Componentes.CheckBoxDefault chkSobrescreverLancamentosExistentes;
        private FenvoVex.Componentes.CheckBoxDefault chkUtilizarValoresAtuais;
    }
}
