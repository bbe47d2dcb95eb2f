namespace QualaRio.Boleto.Impressao {
    partial class FrmImpressao {
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private FenvoVex.Componentes.BindingSourceDefault bdsImpressao;
        private System.Windows.Forms.BindingSource IImpressaoBindingSource;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsImpressao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.IImpressaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImpressao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressaoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportDataSource1
            // 
            reportDataSource1.Name = "QualaRio_Boleto_Impressao_IImpressao";
            reportDataSource1.Value = this.bdsImpressao;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "QualaRio.Boleto.Impressao.RptBoleto.rdlc";
            // 
            // bdsImpressao
            // 
            this.bdsImpressao.DataSource = typeof(QualaRio.Boleto.Impressao.IImpressao);
            this.bdsImpressao.SupportsSorting_User = true;
            // 
            // IImpressaoBindingSource
            // 
            this.IImpressaoBindingSource.DataSource = typeof(QualaRio.Boleto.Impressao.IImpressao);
            // 
            // FrmImpressao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmImpressao";
            this.Text = "Impressão de Boleto";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsImpressao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressaoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
