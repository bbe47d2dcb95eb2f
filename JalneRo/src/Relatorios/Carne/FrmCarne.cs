/*
 * Shows a booklet through an embedded local report, binding the booklet to the "dsCarne" source
 * and its installments to "dsCarneItem".
 */
using System;
using System.Windows.Forms;
using FenvoVex.Componentes;

using JalneRo.Padroes;

namespace JalneRo.Relatorios.Carne
{
    public class FrmCarne : FrmModeloRelatorio
    {
        private BindingSourceDefault bdsCarneItem;
        private BindingSourceDefault bdsCarne;
        private System.ComponentModel.IContainer components = null;

        public FrmCarne(ClsCarne pCarne)
        {
            // Rejects a booklet with no installments before any control is created.
            if (pCarne.Parcelas == null || pCarne.Parcelas.Count == 0)
                throw new Exception("O carnê não possui nenhuma parcela para ser impressa.");
                        
            InitializeComponent();

            // Replaces the design-time interface types with the actual booklet and its installment
            // list.
            bdsCarne.DataSource = pCarne;
            bdsCarneItem.DataSource = pCarne.Parcelas;
        }

        private void FrmCarne_Load(object sender, EventArgs e)
        {
            RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.bdsCarneItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsCarne = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarne)).BeginInit();
            this.SuspendLayout();
            // 
            // reportDataSource1
            // 
            reportDataSource1.Name = "dsCarneItem";
            reportDataSource1.Value = this.bdsCarneItem;
            // 
            // reportDataSource2
            // 
            reportDataSource2.Name = "dsCarne";
            reportDataSource2.Value = this.bdsCarne;
            // 
            // rptDeveloper
            // 
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Carne.RptCarne.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(835, 465);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 476);
            this.pnlDefault.Size = new System.Drawing.Size(836, 30);
            // 
            // bdsCarneItem
            // 
            this.bdsCarneItem.DataSource = typeof(JalneRo.Relatorios.Carne.ICarneItem);
            this.bdsCarneItem.SupportsSorting_User = true;
            // 
            // bdsCarne
            // 
            this.bdsCarne.DataSource = typeof(JalneRo.Relatorios.Carne.ICarne);
            this.bdsCarne.SupportsSorting_User = true;
            // 
            // FrmCarne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 506);
            this.MinimumSize = new System.Drawing.Size(852, 542);
            this.Name = "FrmCarne";
            this.Text = "Carnê de Pagamentos";
            this.Load += new System.EventHandler(this.FrmCarne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarne)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
