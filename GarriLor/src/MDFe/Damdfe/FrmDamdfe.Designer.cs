namespace GarriLor.MDFe.Damdfe
{
    partial class FrmDamdfe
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
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource6 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bsdCondutor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDocumentosReferenciados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsMdfe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsVeiculoTracao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEmitente = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bsdCondutor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocumentosReferenciados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMdfe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVeiculoTracao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEmitente)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsMdfe";
            reportDataSource1.Value = this.bdsMdfe;
            reportDataSource2.Name = "dsVeiculoTracao";
            reportDataSource2.Value = this.bdsVeiculoTracao;
            reportDataSource3.Name = "dsCondutor";
            reportDataSource3.Value = this.bsdCondutor;
            reportDataSource4.Name = "dsEmitente";
            reportDataSource4.Value = this.bdsEmitente;
            reportDataSource5.Name = "dsCidadeEmitente";
            reportDataSource5.Value = this.bdsCidade;
            reportDataSource6.Name = "dsDocumentosReferenciados";
            reportDataSource6.Value = this.bdsDocumentosReferenciados;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource4);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource5);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource6);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "GarriLor.MDFe.Damdfe.rptMDFe.rdlc";
            this.rptDeveloper.ShowPrintButton = true;
            this.rptDeveloper.Size = new System.Drawing.Size(783, 427);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 431);
            this.pnlDefault.Size = new System.Drawing.Size(784, 30);
            // 
            // bsdCondutor
            // 
            this.bsdCondutor.DataMember = "Condutores";
            this.bsdCondutor.DataSource = this.bdsMdfe;
            this.bsdCondutor.SupportsSorting_User = true;
            // 
            // bdsCidade
            // 
            this.bdsCidade.DataSource = typeof(FenvoVex.ICidade);
            this.bdsCidade.SupportsSorting_User = true;
            // 
            // bdsDocumentosReferenciados
            // 
            this.bdsDocumentosReferenciados.DataSource = typeof(IDocumentoFiscalReferenciado);
            this.bdsDocumentosReferenciados.SupportsSorting_User = true;
            // 
            // bdsMdfe
            // 
            this.bdsMdfe.DataSource = typeof(IMDFe);
            this.bdsMdfe.SupportsSorting_User = true;
            // 
            // bdsVeiculoTracao
            // 
            this.bdsVeiculoTracao.DataSource = typeof(IVeiculoTracao);
            this.bdsVeiculoTracao.SupportsSorting_User = true;
            // 
            // bdsEmitente
            // 
            this.bdsEmitente.DataSource = typeof(GarriLor.DadosEmpresa.IDadosEmpresa);
            this.bdsEmitente.SupportsSorting_User = true;
            // 
            // FrmDamdfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "FrmDamdfe";
            this.Text = "DAMDFE";
            this.Load += new System.EventHandler(this.FrmDamdfe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsdCondutor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocumentosReferenciados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMdfe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVeiculoTracao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEmitente)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.BindingSourceDefault bdsMdfe;
        private FenvoVex.Componentes.BindingSourceDefault bdsEmitente;
        private FenvoVex.Componentes.BindingSourceDefault bdsVeiculoTracao;
        private FenvoVex.Componentes.BindingSourceDefault bsdCondutor;
        private FenvoVex.Componentes.BindingSourceDefault bdsCidade;
        private FenvoVex.Componentes.BindingSourceDefault bdsDocumentosReferenciados;
    }
}
