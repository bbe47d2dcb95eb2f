/*
 * Shows the DANFE of a consumer invoice by filling an embedded RDLC report from the invoice, its
 * payment methods and its items through three binding sources. The public constructor binds the
 * data and passes the summary and second-copy flags as report parameters, and Load then renders
 * once. Nothing in the form rebinds the data afterwards.
 */
using FenvoVex;
using FenvoVex.Componentes;
using System;

namespace GarriLor.NFe.Danfe
{
	public class FrmDanfeNFCe : FrmModeloSimple
	{
		/// <summary>
		/// The names NFe, FormasPagamento and ItensDanfe given to its data sources in
		/// InitializeComponent must match the datasets of the embedded rptDanfeNFCe.rdlc.
		/// </summary>
		private FenvoVex.Componentes.ReportViewerDefault rptDanfe;

		private System.Windows.Forms.BindingSource bdsNFe;

		private System.Windows.Forms.BindingSource bdsFormasPagamento;

		private System.Windows.Forms.BindingSource bdsItensDanfe;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Parameterless constructor used only by the Windows Forms designer; it binds no invoice
		/// data.
		/// </summary>
		private FrmDanfeNFCe() : base(Eoperacao.ALTERACAO)
		{
			this.InitializeComponent();
			base.EstadoInativo();
		}

		/// <summary>
		/// Data sources must be set before the Load event, because FrmDanfe_Load renders the report
		/// from whatever the binding sources hold at that point.
		/// </summary>
		public FrmDanfeNFCe(INFe pNFe, bool pDanfeNFCeResumido, bool pSegundaVia) : base(Eoperacao.ALTERACAO)
		{
			this.InitializeComponent();
			base.EstadoInativo();
			this.bdsNFe.DataSource = pNFe;
			this.bdsFormasPagamento.DataSource = pNFe.NFCeFormasPagamento;
			this.bdsItensDanfe.DataSource = pNFe.ItensDanfe;
			// Report parameters take strings, so the flags reach the RDLC as "True" or "False".
			this.rptDanfe.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("DanfeNFCeResumido", pDanfeNFCeResumido.ToString()));
			this.rptDanfe.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("SegundaVia", pSegundaVia.ToString()));
		}

		/// <summary>
		/// Returns the viewer itself, so callers act on the same report the form shows.
		/// </summary>
		public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
		{
			return this.rptDanfe;
		}

        private void FrmDanfe_Load(object sender, EventArgs e)
		{
			// Runs on Load, after the constructor has bound the invoice and set the parameters, so
			// the first render already has its data.
			this.rptDanfe.RefreshReport();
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
		/// The typeof values given to the binding sources only describe the item shape for the
		/// designer; the public constructor replaces them with the invoice's data.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsNFe = new System.Windows.Forms.BindingSource(this.components);
            this.bdsFormasPagamento = new System.Windows.Forms.BindingSource(this.components);
            this.bdsItensDanfe = new System.Windows.Forms.BindingSource(this.components);
            this.rptDanfe = new FenvoVex.Componentes.ReportViewerDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensDanfe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 490);
            this.pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // bdsNFe
            // 
            this.bdsNFe.DataSource = typeof(GarriLor.NFe.Danfe.INFe);
            // 
            // bdsFormasPagamento
            // 
            this.bdsFormasPagamento.DataSource = typeof(GarriLor.NFe.Danfe.IFormaPagamento);
            // 
            // bdsItensDanfe
            // 
            this.bdsItensDanfe.DataSource = typeof(GarriLor.NFe.Danfe.INFeItens);
            // 
            // rptDanfe
            // 
            this.rptDanfe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptDanfe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rptDanfe.AutoState_User = false;
            this.rptDanfe.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "NFe";
            reportDataSource1.Value = this.bdsNFe;
            reportDataSource2.Name = "FormasPagamento";
            reportDataSource2.Value = this.bdsFormasPagamento;
            reportDataSource3.Name = "ItensDanfe";
            reportDataSource3.Value = this.bdsItensDanfe;
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDanfe.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDanfe.LocalReport.ReportEmbeddedResource = "GarriLor.NFe.Danfe.rptDanfeNFCe.rdlc";
            this.rptDanfe.Location = new System.Drawing.Point(2, 3);
            this.rptDanfe.Name = "rptDanfe";
            this.rptDanfe.ShowFindControls = false;
            this.rptDanfe.ShowRefreshButton = false;
            this.rptDanfe.ShowStopButton = false;
            this.rptDanfe.Size = new System.Drawing.Size(472, 483);
            this.rptDanfe.TabIndex = 18;
            // 
            // FrmDanfeNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 520);
            this.Controls.Add(this.rptDanfe);
            this.MinimumSize = new System.Drawing.Size(456, 558);
            this.Name = "FrmDanfeNFCe";
            this.Text = "DANFE NFC-e";
            this.Load += new System.EventHandler(this.FrmDanfe_Load);
            this.Controls.SetChildIndex(this.rptDanfe, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFormasPagamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItensDanfe)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
