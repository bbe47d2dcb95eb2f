namespace JalneRo.Comercial.Negociacao.Impresso
{
    partial class FrmImpressoNegociacao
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource7 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsParcelas1 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsParcelas2 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new System.Windows.Forms.BindingSource(this.components);
            this.bdsNegociacao = new System.Windows.Forms.BindingSource(this.components);
            this.bdsAcertos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDevolucoes = new System.Windows.Forms.BindingSource(this.components);
            this.lklConfiguracoes = new FenvoVex.Componentes.LinkLabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAcertos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDevolucoes)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "JalneRo_Comercial_Negociacao_Impresso_Parcelas1";
            reportDataSource1.Value = this.bdsParcelas1;
            reportDataSource2.Name = "JalneRo_Comercial_Negociacao_Impresso_Parcelas2";
            reportDataSource2.Value = this.bdsParcelas2;
            reportDataSource3.Name = "JalneRo_Comercial_Negociacao_Impresso_IImpressoNegociacaoItem";
            reportDataSource3.Value = this.bdsItens;
            reportDataSource4.Name = "JalneRo_Comercial_Negociacao_Impresso_IImpressoNegociacao";
            reportDataSource4.Value = this.bdsNegociacao;
            reportDataSource5.Name = "dsAcerto";
            reportDataSource5.Value = this.bdsAcertos;
            reportDataSource6.Name = "dsDevolucao";
            reportDataSource6.Value = this.bdsDevolucoes;
            reportDataSource7.Name = "dsFormasPagamento";
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource5);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource6);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource7);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Comercial.Negociacao.Impresso.RptNegociacao.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 5);
            this.rptDeveloper.Size = new System.Drawing.Size(831, 467);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 476);
            this.pnlDefault.Size = new System.Drawing.Size(836, 30);
            // 
            // bdsParcelas1
            // 
            this.bdsParcelas1.DataMember = "Parcelas1";
            this.bdsParcelas1.DataSource = typeof(JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacao);
            this.bdsParcelas1.SupportsSorting_User = true;
            // 
            // bdsParcelas2
            // 
            this.bdsParcelas2.DataMember = "Parcelas2";
            this.bdsParcelas2.DataSource = typeof(JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacao);
            this.bdsParcelas2.SupportsSorting_User = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "IImpressoNegociacaoItem";
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataMember = "IImpressoNegociacao";
            // 
            // bdsAcertos
            // 
            this.bdsAcertos.DataSource = typeof(JalneRo.Comercial.Negociacao.Impresso.IImpressoNegociacaoItemAcerto);
            this.bdsAcertos.SupportsSorting_User = true;
            // 
            // bdsDevolucoes
            // 
            this.bdsDevolucoes.DataMember = "IImpressoNegociacaoItemDevolucao";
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
            this.lklConfiguracoes.Location = new System.Drawing.Point(43, 484);
            this.lklConfiguracoes.Name = "lklConfiguracoes";
            this.lklConfiguracoes.Size = new System.Drawing.Size(84, 13);
            this.lklConfiguracoes.TabIndex = 2;
            this.lklConfiguracoes.TabStop = true;
            this.lklConfiguracoes.Text = "Configurações...";
            this.lklConfiguracoes.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklConfiguracoes_LinkClicked);
            // 
            // FrmImpressoNegociacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 506);
            this.Controls.Add(this.lklConfiguracoes);
            this.MinimumSize = new System.Drawing.Size(852, 544);
            this.Name = "FrmImpressoNegociacao";
            this.Text = "Impressão Venda";
            this.Load += new System.EventHandler(this.FrmNotaPromissoria_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.lklConfiguracoes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsParcelas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAcertos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDevolucoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsParcelas1;
        private FenvoVex.Componentes.BindingSourceDefault bdsParcelas2;
        private FenvoVex.Componentes.BindingSourceDefault bdsAcertos;
        private FenvoVex.Componentes.LinkLabelDefault lklConfiguracoes;
        private System.Windows.Forms.BindingSource bdsNegociacao;
        private System.Windows.Forms.BindingSource bdsItens;
        private System.Windows.Forms.BindingSource bdsDevolucoes;
    }
}
