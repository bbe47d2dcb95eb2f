using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;

namespace DaldeVio.Financeiro.Relatorios.BalancoPatrimonial
{
    partial class FrmRelBalancoPatrimonial
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsBalancoPatrimonial = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens1 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens2 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsBalancoPatrimonial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens2)).BeginInit();
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "torleLix_Relatorios_Financeiro_BalancoPatrimonial_IRelBalancoPatrimonial";
            reportDataSource1.Value = this.bdsBalancoPatrimonial;
            reportDataSource2.Name = "dsItem1";
            reportDataSource2.Value = this.bdsItens1;
            reportDataSource3.Name = "dsItem2";
            reportDataSource3.Value = this.bdsItens2;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "DaldeVio.Relatorios.BalancoPatrimonial.RptBalancoPatrimonial.rdl" +
                "c";
            // 
            // bdsBalancoPatrimonial
            // 
            this.bdsBalancoPatrimonial.DataSource = typeof(IRelBalancoPatrimonial);
            // 
            // bdsItens1
            // 
            this.bdsItens1.DataSource = typeof(IRelBalancoPatrimonialItem);
            // 
            // bdsItens2
            // 
            this.bdsItens2.DataSource = typeof(IRelBalancoPatrimonialItem);
            this.bdsItens2.SupportsSorting_User = true;
            // 
            // FrmRelBalancoPatrimonial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmRelBalancoPatrimonial";
            this.Text = "Relatório de Balanço Patrimonial";
            this.Load += new System.EventHandler(this.FrmRelBalancoPatrimonial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bdsBalancoPatrimonial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsBalancoPatrimonial;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens1;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens2;
    }
}
