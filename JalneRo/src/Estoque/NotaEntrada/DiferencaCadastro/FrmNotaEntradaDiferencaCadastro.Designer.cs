namespace JalneRo.Estoque.NotaEntrada.DiferencaCadastro
{
    partial class FrmNotaEntradaDiferencaCadastro
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bdsCabecalho;
        private System.Windows.Forms.BindingSource bdsItens;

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
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsItens = new System.Windows.Forms.BindingSource(this.components);

            var reportDataSourceCabecalho = new Microsoft.Reporting.WinForms.ReportDataSource();
            var reportDataSourceItens = new Microsoft.Reporting.WinForms.ReportDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.SuspendLayout();

            reportDataSourceCabecalho.Name = "dsCabecalho";
            reportDataSourceCabecalho.Value = this.bdsCabecalho;
            reportDataSourceItens.Name = "dsItem";
            reportDataSourceItens.Value = this.bdsItens;

            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSourceCabecalho);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSourceItens);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Estoque.NotaEntrada.DiferencaCadastro.RptNotaEntradaDiferencaCadastro.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(3, 5);
            this.rptDeveloper.Size = new System.Drawing.Size(857, 417);
            this.pnlDefault.Size = new System.Drawing.Size(864, 30);

            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            this.bdsItens.DataSource = typeof(INotaEntradaDiferencaCadastroItem);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(864, 456);
            this.MinimumSize = new System.Drawing.Size(880, 495);
            this.Name = "FrmNotaEntradaDiferencaCadastro";
            this.Text = "Diferenças do Cadastro de Produto";
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
