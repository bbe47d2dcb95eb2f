namespace GarriLor.NFe
{
    partial class FrmNFeSelecionarDanfeNFCe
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
            this.btnReport = new FenvoVex.Componentes.ButtonDefault();
            this.btnImpressoraNaoFiscal = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbResumido = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbCompleto = new FenvoVex.Componentes.RadioButtonDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 113);
            this.pnlDefault.Size = new System.Drawing.Size(174, 30);
            // 
            // btnReport
            // 
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReport.AutoState_User = true;
            this.btnReport.EnabledAnteriorBusca = false;
            this.btnReport.Location = new System.Drawing.Point(6, 45);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(157, 23);
            this.btnReport.TabIndex = 2;
            this.btnReport.Text = "Abrir na tela";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnImpressoraNaoFiscal
            // 
            this.btnImpressoraNaoFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImpressoraNaoFiscal.AutoState_User = true;
            this.btnImpressoraNaoFiscal.EnabledAnteriorBusca = false;
            this.btnImpressoraNaoFiscal.Location = new System.Drawing.Point(6, 74);
            this.btnImpressoraNaoFiscal.Name = "btnImpressoraNaoFiscal";
            this.btnImpressoraNaoFiscal.Size = new System.Drawing.Size(157, 23);
            this.btnImpressoraNaoFiscal.TabIndex = 3;
            this.btnImpressoraNaoFiscal.Text = "Impressora não fiscal";
            this.btnImpressoraNaoFiscal.UseVisualStyleBackColor = true;
            this.btnImpressoraNaoFiscal.Click += new System.EventHandler(this.btnImpressoraNaoFiscal_Click);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.rdbResumido);
            this.groupBoxDefault1.Controls.Add(this.rdbCompleto);
            this.groupBoxDefault1.Controls.Add(this.btnImpressoraNaoFiscal);
            this.groupBoxDefault1.Controls.Add(this.btnReport);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, -4);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(169, 111);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // rdbResumido
            // 
            this.rdbResumido.AutoSize = true;
            this.rdbResumido.AutoState_User = true;
            this.rdbResumido.BackColor = System.Drawing.Color.Transparent;
            this.rdbResumido.Checked = true;
            this.rdbResumido.EnabledAnteriorBusca = false;
            this.rdbResumido.Location = new System.Drawing.Point(11, 19);
            this.rdbResumido.Name = "rdbResumido";
            this.rdbResumido.Size = new System.Drawing.Size(72, 17);
            this.rdbResumido.TabIndex = 0;
            this.rdbResumido.TabStop = true;
            this.rdbResumido.Text = "Resumido";
            this.rdbResumido.UseVisualStyleBackColor = false;
            // 
            // rdbCompleto
            // 
            this.rdbCompleto.AutoSize = true;
            this.rdbCompleto.AutoState_User = true;
            this.rdbCompleto.BackColor = System.Drawing.Color.Transparent;
            this.rdbCompleto.EnabledAnteriorBusca = false;
            this.rdbCompleto.Location = new System.Drawing.Point(89, 19);
            this.rdbCompleto.Name = "rdbCompleto";
            this.rdbCompleto.Size = new System.Drawing.Size(69, 17);
            this.rdbCompleto.TabIndex = 1;
            this.rdbCompleto.Text = "Completo";
            this.rdbCompleto.UseVisualStyleBackColor = false;
            // 
            // FrmNFeSelecionarDanfeNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(174, 143);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(190, 182);
            this.Name = "FrmNFeSelecionarDanfeNFCe";
            this.Text = "Danfe NFC-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.ButtonDefault btnReport;
        private FenvoVex.Componentes.ButtonDefault btnImpressoraNaoFiscal;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.RadioButtonDefault rdbResumido;
        private FenvoVex.Componentes.RadioButtonDefault rdbCompleto;
    }
}
