/*
 * Shows a printable sheet for a person from an embedded RDLC report with two binding sources,
 * registered as dsPessoa and dsFone. The data constructor titles the window from DescricaoFicha,
 * binds the person and its Fones list, then refreshes the report.
 */
namespace JalneRo.Relatorios.Ficha.PessoaImpresso
{
    using JalneRo.Padroes;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrmRelPessoaImpresso : FrmModeloRelatorio
    {
        private BindingSource bdsPessoa;
        private IContainer components;
        private BindingSource bdsFone;

        public FrmRelPessoaImpresso()
        {
            this.InitializeComponent();
        }

        public FrmRelPessoaImpresso(IRelPessoaImpresso pPessoa)
        {
            this.InitializeComponent();

            // Replaces the placeholder title that InitializeComponent sets, so it has to come
            // after that call.
            this.Text = string.Format("Ficha de {0}", pPessoa.DescricaoFicha);

            this.bdsPessoa.DataSource = pPessoa;
            this.bdsFone.DataSource = pPessoa.Fones;

            this.RefreshReport();
        }

        private void FrmPessoaImpresso_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            this.bdsPessoa = new BindingSource(this.components);
            this.bdsFone = new BindingSource(this.components);
            ((ISupportInitialize)this.bdsPessoa).BeginInit();
            ((ISupportInitialize)this.bdsFone).BeginInit();
            base.SuspendLayout();
            reportDataSource.Name = "dsPessoa";
            reportDataSource.Value = this.bdsPessoa;
            reportDataSource2.Name = "dsFone";
            reportDataSource2.Value = this.bdsFone;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Ficha.PessoaImpresso.RptRelPessoaImpresso.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(883, 417);
            this.pnlDefault.Size = new System.Drawing.Size(884, 30);
            this.bdsPessoa.DataSource = typeof(IRelPessoaImpresso);
            this.bdsFone.DataSource = typeof(FenvoVex.Componentes.Fone.ClsFone);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(884, 456);
            base.Name = "FrmRelPessoaImpresso";
            this.Text = "FrmPessoaImpresso";
            base.Load += new EventHandler(this.FrmPessoaImpresso_Load);
            ((ISupportInitialize)this.bdsPessoa).EndInit();
            ((ISupportInitialize)this.bdsFone).EndInit();
            base.ResumeLayout(false);
        }
    }
}
