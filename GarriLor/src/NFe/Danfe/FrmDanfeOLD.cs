/*
 * Shows the DANFE report for an INFe, and any use of it is a compile error because of the Obsolete
 * attribute. InitializeComponent registers five binding sources with the embedded rptDanfe.rdlc
 * report. The public constructor replaces their design-time types with the invoice, its three
 * duplicata lists and its items, and Load refreshes the report.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarriLor.NFe.Danfe
{
	[Obsolete("", true)]
	public class FrmDanfeOLD : FrmModeloRelatorio
	{
		private FenvoVex.Componentes.BindingSourceDefault bdsNFe;
        private FenvoVex.Componentes.BindingSourceDefault bdsDuplicatas1;
		private FenvoVex.Componentes.BindingSourceDefault bdsDuplicatas2;
		private FenvoVex.Componentes.BindingSourceDefault bdsDuplicatas3;
		private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private IContainer components = null;

        private FrmDanfeOLD()
        {
			this.InitializeComponent();
			base.EstadoInativo();
		}

		public FrmDanfeOLD(INFe pNFe)
		{
			this.InitializeComponent();
			base.EstadoInativo();
			this.bdsNFe.DataSource = pNFe;
			this.bdsDuplicatas1.DataSource = pNFe.DuplicatasCobranca1;
			this.bdsDuplicatas2.DataSource = pNFe.DuplicatasCobranca2;
			this.bdsDuplicatas3.DataSource = pNFe.DuplicatasCobranca3;
			this.bdsItens.DataSource = pNFe.ItensDanfe;
		}

		private void FrmDanfe_Load(object sender, EventArgs e)
		{
			base.RefreshReport();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each ReportDataSource name has to match a dataset name in the report definition, or that
		/// dataset gets no data.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ReportDataSource value = new ReportDataSource();
            ReportDataSource value2 = new ReportDataSource();
            ReportDataSource value3 = new ReportDataSource();
            ReportDataSource value4 = new ReportDataSource();
            ReportDataSource value5 = new ReportDataSource();
            this.bdsNFe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDuplicatas1 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDuplicatas2 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDuplicatas3 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsNFe
            // 
            this.bdsNFe.DataSource = typeof(GarriLor.NFe.INFe);
            // 
            // bdsDuplicatas1
            // 
            this.bdsDuplicatas1.DataSource = typeof(GarriLor.NFe.INFeFatura);
            // 
            // bdsDuplicatas2
            // 
            this.bdsDuplicatas2.DataSource = typeof(GarriLor.NFe.INFeFatura);
            // 
            // bdsDuplicatas3
            // 
            this.bdsDuplicatas3.DataSource = typeof(GarriLor.NFe.INFeFatura);
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(GarriLor.NFe.INFeItens);
            // 
            // FrmDanfe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Name = "FrmDanfe";
            this.Text = "DANFE";
            this.Load += new System.EventHandler(this.FrmDanfe_Load);
            value.Name = "GarriLor_NFe_Danfe_INFe";
            value.Value = this.bdsNFe;
            value2.Name = "GarriLor_NFe_Danfe_DuplicatasCobranca1";
            value2.Value = this.bdsDuplicatas1;
            value3.Name = "GarriLor_NFe_Danfe_DuplicatasCobranca2";
            value3.Value = this.bdsDuplicatas2;
            value4.Name = "GarriLor_NFe_Danfe_DuplicatasCobranca3";
            value4.Value = this.bdsDuplicatas3;
            value5.Name = "GarriLor_NFe_Danfe_INFeItens";
            value5.Value = this.bdsItens;
            this.rptDeveloper.LocalReport.DataSources.Add(value);
            this.rptDeveloper.LocalReport.DataSources.Add(value2);
            this.rptDeveloper.LocalReport.DataSources.Add(value3);
            this.rptDeveloper.LocalReport.DataSources.Add(value4);
            this.rptDeveloper.LocalReport.DataSources.Add(value5);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "GarriLor.NFe.Danfe.rptDanfe.rdlc";
            this.rptDeveloper.Size = new System.Drawing.Size(763, 418);
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDuplicatas3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
