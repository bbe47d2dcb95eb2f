namespace JalneRo.Comercial.Negociacao.Impresso {
    partial class FrmImpressoRecebimento {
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsAcertos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsFormasPagamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAcertos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsAcertos";
            reportDataSource2.Value = this.bdsAcertos;
            reportDataSource3.Name = "dsNegociacao";
            reportDataSource3.Value = this.bdsNegociacao;
            reportDataSource4.Name = "dsFormasPagamento";
            reportDataSource4.Value = this.bdsFormasPagamento;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Comercial.Negociacao.Impresso.RptRecebimento.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(882, 417);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(883, 30);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsAcertos
            // 
            this.bdsAcertos.DataMember = "IImpressoNegociacaoItemAcerto";
            // 
            // bdsNegociacao
            // 
            this.bdsNegociacao.DataMember = "IImpressoNegociacao";
            // 
            // bdsFormasPagamento
            // 
            this.bdsFormasPagamento.DataSource = typeof(JalneRo.ImpressoraFiscal.IImpressoraFiscalPagamento);
            // 
            // FrmImpressoRecebimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 456);
            this.Name = "FrmImpressoRecebimento";
            this.Text = "Impressão Recebimento";
            this.Load += new System.EventHandler(this.FrmImpressoNegociacaoRecebimento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAcertos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsAcertos;
        private FenvoVex.Componentes.BindingSourceDefault bdsNegociacao;
        private FenvoVex.Componentes.BindingSourceDefault bdsFormasPagamento;
    }
}
