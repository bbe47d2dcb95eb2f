namespace JalneRo.Comercial.Negociacao.Impresso {
    partial class FrmImpressoDAV {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lklConfiguracoes = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "JalneRo_Comercial_Negociacao_Impresso_IImpressoNegociacaoItem";
            reportDataSource1.Value = this.bdsItens;
            reportDataSource2.Name = "JalneRo_Comercial_Negociacao_Impresso_IImpressoNegociacao";
            reportDataSource2.Value = this.bdsNegociacao;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Comercial.Negociacao.Impresso.RptDAV.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(835, 467);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 476);
            this.pnlDefault.Size = new System.Drawing.Size(836, 30);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsNegociacao;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacao);
            this.bdsNegociacao.SupportsSorting_User = true;
            // 
            // lklConfiguracoes
            // 
            this.lklConfiguracoes.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lklConfiguracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lklConfiguracoes.AutoSize = true;
            this.lklConfiguracoes.AutoState_User = true;
            this.lklConfiguracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.lklConfiguracoes.EnabledAnteriorBusca = false;
            this.lklConfiguracoes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lklConfiguracoes.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lklConfiguracoes.Location = new System.Drawing.Point(45, 483);
            this.lklConfiguracoes.Name = "lklConfiguracoes";
            this.lklConfiguracoes.Size = new System.Drawing.Size(84, 13);
            this.lklConfiguracoes.TabIndex = 19;
            this.lklConfiguracoes.TabStop = true;
            this.lklConfiguracoes.Text = "Configurações...";
            this.lklConfiguracoes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklConfiguracoes_LinkClicked);
            // 
            // FrmImpressoDAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 506);
            this.Controls.Add(this.lklConfiguracoes);
            this.MinimumSize = new System.Drawing.Size(852, 545);
            this.Name = "FrmImpressoDAV";
            this.Text = "DAV";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.lklConfiguracoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacao;
        private FenvoVex.Componentes.LinkLabelDefault lklConfiguracoes;
    }
}
