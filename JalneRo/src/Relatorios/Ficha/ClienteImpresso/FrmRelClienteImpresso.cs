/*
 * Shows a printable client sheet from an embedded RDLC report fed by three binding sources: the
 * client itself, its phones and its participants. InitializeComponent registers each binding
 * source under the dataset name the report reads it by, so the data constructor only swaps their
 * DataSource values.
 */
namespace JalneRo.Relatorios.Ficha.ClienteImpresso
{
    using JalneRo.Padroes;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrmRelClienteImpresso : FrmModeloRelatorio
    {
        private BindingSource bdsCliente;
        private IContainer components;
        private BindingSource bdsClienteFone;
        private BindingSource bdsClienteParticipante;

        public FrmRelClienteImpresso()
        {
            this.InitializeComponent();
        }

        public FrmRelClienteImpresso(IRelClienteImpresso pPessoa)
        {
            this.InitializeComponent();

            this.bdsCliente.DataSource = pPessoa;
            this.bdsClienteFone.DataSource = pPessoa.Fones;
            this.bdsClienteParticipante.DataSource = pPessoa.Participantes;

            // Called last so the report renders with all three sources already set.
            this.RefreshReport();
        }

        private void FrmRelClienteImpresso_Load(object sender, EventArgs e)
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
            ReportDataSource reportDataSource3 = new ReportDataSource();
            this.bdsCliente = new BindingSource(this.components);
            this.bdsClienteFone = new BindingSource(this.components);
            this.bdsClienteParticipante = new BindingSource(this.components);
            ((ISupportInitialize)this.bdsCliente).BeginInit();
            ((ISupportInitialize)this.bdsClienteFone).BeginInit();
            ((ISupportInitialize)this.bdsClienteParticipante).BeginInit();
            base.SuspendLayout();
            reportDataSource.Name = "dsCliente";
            reportDataSource.Value = this.bdsCliente;
            reportDataSource2.Name = "dsFone";
            reportDataSource2.Value = this.bdsClienteFone;
            reportDataSource3.Name = "dsParticipante";
            reportDataSource3.Value = this.bdsClienteParticipante;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Ficha.ClienteImpresso.RptRelClienteImpresso.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(0, 0);
            this.rptDeveloper.Size = new System.Drawing.Size(864, 496);
            this.pnlDefault.Location = new System.Drawing.Point(0, 502);
            this.pnlDefault.Size = new System.Drawing.Size(867, 30);
            this.bdsCliente.DataMember = "IRelClienteImpresso";
            this.bdsClienteFone.DataSource = typeof(FenvoVex.Componentes.Fone.ClsFone);
            this.bdsClienteParticipante.DataMember = "IRelClienteParcipanteImpresso";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(867, 532);
            base.MinimumSize = new System.Drawing.Size(883, 570);
            base.Name = "FrmRelClienteImpresso";
            this.Text = "Ficha do Cliente";
            base.Load += new EventHandler(this.FrmRelClienteImpresso_Load);
            ((ISupportInitialize)this.bdsCliente).EndInit();
            ((ISupportInitialize)this.bdsClienteFone).EndInit();
            ((ISupportInitialize)this.bdsClienteParticipante).EndInit();
            base.ResumeLayout(false);
        }
    }
}
