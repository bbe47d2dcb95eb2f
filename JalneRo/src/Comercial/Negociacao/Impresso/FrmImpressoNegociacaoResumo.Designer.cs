namespace JalneRo.Comercial.Negociacao.Impresso
{
    partial class FrmImpressoNegociacaoResumo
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
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNegociacaoItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lklConfiguracoes = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacaoItem)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "JalneRo_Comercial_Negociacao_Impresso_IImpressoNegociacao";
            reportDataSource1.Value = this.bdsNegociacao;
            reportDataSource2.Name = "JalneRo_Comercial_Negociacao_Impresso_IImpressoNegociacaoItem";
            reportDataSource2.Value = this.bdsNegociacaoItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Comercial.Negociacao.Impresso.RptNegociacaoResumo.rdlc";
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataSource = typeof(JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacao);
            // 
            // bdsNegociacaoItem
            // 
            this.bdsNegociacaoItem.DataSource = typeof(JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacaoItem);
            // 
            // lklConfiguracoes
            // 
            this.lklConfiguracoes.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lklConfiguracoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lklConfiguracoes.AutoSize = true;
            this.lklConfiguracoes.AutoState_User = true;
            this.lklConfiguracoes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.lklConfiguracoes.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lklConfiguracoes.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lklConfiguracoes.Location = new System.Drawing.Point(45, 433);
            this.lklConfiguracoes.Name = "lklConfiguracoes";
            this.lklConfiguracoes.Size = new System.Drawing.Size(84, 13);
            this.lklConfiguracoes.TabIndex = 3;
            this.lklConfiguracoes.TabStop = true;
            this.lklConfiguracoes.Text = "Configurações...";
            this.lklConfiguracoes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklConfiguracoes_LinkClicked);
            // 
            // FrmImpressoNegociacaoResumo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Controls.Add(this.lklConfiguracoes);
            this.Name = "FrmImpressoNegociacaoResumo";
            this.Text = "Impressão Venda (Resumo)";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.lklConfiguracoes, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacaoItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacaoItem;
        private FenvoVex.Componentes.LinkLabelDefault lklConfiguracoes;
    }
}
