namespace JalneRo.Comercial.OS.Impresso.Saida
{
    partial class FrmImpressoOSSaida
    {
        /// <summary>
        ///  Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsOS;
        private FenvoVex.Componentes.BindingSourceDefault bdsOSItem;

        /// <summary>
        ///  Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
            this.bdsModeloCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsOS = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsOSItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSItem)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsOrdemServico";
            reportDataSource2.Value = this.bdsOS;
            reportDataSource3.Name = "dsEquipamento";
            reportDataSource3.Value = this.bdsOSItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Comercial.OS.Impresso.Saida.RptOSSaida.rdlc";
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "ClsModeloCabecalho";
            // 
            // bdsOS
            // 
            this.bdsOS.DataSource = typeof(JalneRo.Comercial.OS.Impresso.IOS);
            // 
            // bdsOSItem
            // 
            this.bdsOSItem.DataMember = "Itens";
            this.bdsOSItem.DataSource = typeof(JalneRo.Comercial.OS.Impresso.IOSRelatorio);
            // 
            // FrmImpressoOSSaida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmImpressoOSSaida";
            this.Text = "Ordem de Serviço";
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSItem)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
