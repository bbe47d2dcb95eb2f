namespace JalneRo.Comercial.OS.Impresso.Entrada
{
    partial class FrmImpressoOSEntrada
    {
        /// <summary>
        ///  Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private FenvoVex.Componentes.BindingSourceDefault bdsModeloCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsOS;
        private FenvoVex.Componentes.BindingSourceDefault bdsOSEquipamento;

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
            this.bdsOSEquipamento = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSEquipamento)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsOrdemServico";
            reportDataSource2.Value = this.bdsOS;
            reportDataSource3.Name = "dsEquipamento";
            reportDataSource3.Value = this.bdsOSEquipamento;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Comercial.OS.Impresso.Entrada.RptOSEntrada.rdlc";
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataMember = "ClsModeloCabecalho";
            // 
            // bdsOS
            // 
            this.bdsOS.DataSource = typeof(JalneRo.Comercial.OS.Impresso.IOS);
            // 
            // bdsOSEquipamento
            // 
            this.bdsOSEquipamento.DataMember = "Equipamentos";
            this.bdsOSEquipamento.DataSource = typeof(JalneRo.Comercial.OS.Impresso.IOSRecibo);
            // 
            // FrmImpressoOSEntrada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmImpressoOSEntrada";
            this.Text = "Comprovante de Entrada";
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsOSEquipamento)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
