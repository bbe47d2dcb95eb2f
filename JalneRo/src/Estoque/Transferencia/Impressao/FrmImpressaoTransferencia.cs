/*
 * Shows a printable report of one stock transfer. The constructor feeds three binding sources: a
 * header titled "Transferência", the transfer itself and its item list. InitializeComponent
 * registers these sources under the names the embedded report definition expects. The report
 * renders when the form loads.
 */
using JalneRo.Padroes;
using JalneRo.Relatorios;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace JalneRo.Estoque.Transferencia.Impressao
{
    public class FrmImpressaoTransferencia : FrmModeloRelatorio
    {
        private FenvoVex.Componentes.BindingSourceDefault bdsCabecalho;
        private FenvoVex.Componentes.BindingSourceDefault bdsTransferencia;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private System.ComponentModel.IContainer components = null;

        public FrmImpressaoTransferencia(IImpressaoTransferencia pTransferencia)
        {
            this.InitializeComponent();

            // InitializeComponent must run first, because these assignments replace the
            // design-time type placeholders it sets.
            this.bdsCabecalho.DataSource = new ClsModeloCabecalho("Transferência");
            this.bdsTransferencia.DataSource = pTransferencia;
            this.bdsItens.DataSource = pTransferencia.Itens;
        }

        private void FrmImpressaoTransferencia_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has filled all three data sources, so the report
            // renders with real data.
            this.RefreshReport();
        }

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
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            ReportDataSource reportDataSource3 = new ReportDataSource();
            this.bdsCabecalho = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsTransferencia = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "LinkPaf_Relatorios_IModeloCabecalho";
            reportDataSource1.Value = this.bdsCabecalho;
            reportDataSource2.Name = "Transferencia";
            reportDataSource2.Value = this.bdsTransferencia;
            reportDataSource3.Name = "Itens";
            reportDataSource3.Value = this.bdsItens;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Estoque.Transferencia.Impressao.RptImpressaoTransferencia.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(881, 417);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Size = new System.Drawing.Size(882, 30);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            this.bdsCabecalho.SupportsSorting_User = true;
            // 
            // bdsTransferencia
            // 
            this.bdsTransferencia.DataSource = typeof(IImpressaoTransferencia);
            this.bdsTransferencia.SupportsSorting_User = true;
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(IImpressaoTransferenciaItem);
            this.bdsItens.SupportsSorting_User = true;
            // 
            // FrmImpressaoTransferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 456);
            this.Name = "FrmImpressaoTransferencia";
            this.Text = "Impressão da Transferência";
            this.Load += new System.EventHandler(this.FrmImpressaoTransferencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
