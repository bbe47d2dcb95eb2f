using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Comercial.OS.Equipamento
{
    public partial class FrmRelOSEquipamentoItem : JalneRo.Padroes.FrmModeloRelatorio
    {
        private BindingSourceDefault bdsEquipamentoItem;
        private BindingSourceDefault bdsServicos;
        private BindingSourceDefault bdsProdutos;

        private IContainer components = null;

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
            this.bdsEquipamentoItem = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsServicos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsProdutos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamentoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).BeginInit();
            this.SuspendLayout();
            //
            // reportDataSource1
            //
            reportDataSource1.Name = "dtsEquipamentoItem";
            reportDataSource1.Value = this.bdsEquipamentoItem;
            //
            // reportDataSource2
            //
            reportDataSource2.Name = "dtsServicos";
            reportDataSource2.Value = this.bdsServicos;
            //
            // reportDataSource3
            //
            reportDataSource3.Name = "dtsProdutos";
            reportDataSource3.Value = this.bdsProdutos;
            //
            // rptDeveloper
            //
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Comercial.OS.Equipamento.RptOSEquipamentoItem.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(833, 417);
            //
            // pnlDefault
            //
            this.pnlDefault.Size = new System.Drawing.Size(834, 30);
            //
            // bdsEquipamentoItem
            //
            this.bdsEquipamentoItem.DataSource = typeof(IRelOSEquipamentoItem);
            this.bdsEquipamentoItem.SupportsSorting_User = true;
            //
            // bdsServicos
            //
            this.bdsServicos.DataMember = "Servicos";
            this.bdsServicos.DataSource = this.bdsEquipamentoItem;
            this.bdsServicos.SupportsSorting_User = true;
            //
            // bdsProdutos
            //
            this.bdsProdutos.DataMember = "Produtos";
            this.bdsProdutos.DataSource = this.bdsEquipamentoItem;
            this.bdsProdutos.SupportsSorting_User = true;
            //
            // FrmRelOSEquipamentoItem
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(834, 456);
            this.MinimumSize = new System.Drawing.Size(850, 494);
            this.Name = "FrmRelOSEquipamentoItem";
            this.Text = "Equipamento";
            this.Load += new System.EventHandler(this.FrmRelOSEquipamentoItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdsEquipamentoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsProdutos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
