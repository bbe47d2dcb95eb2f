namespace EtiquetasFramework
{
	partial class FrmEtiquetaRelatorio
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private FenvoVex.Componentes.ReportViewerDefault reportViewerDefault1;
		private FenvoVex.Componentes.BindingSourceDefault bdsRelatorio;
		private FenvoVex.Componentes.BindingSourceDefault bdsEtiquetas;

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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.reportViewerDefault1 = new FenvoVex.Componentes.ReportViewerDefault();
			this.bdsRelatorio = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.bdsEtiquetas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 474);
			this.pnlDefault.Size = new System.Drawing.Size(922, 30);
			// 
			// reportViewerDefault1
			// 
			this.reportViewerDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.reportViewerDefault1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.reportViewerDefault1.AutoState_User = false;
			this.reportViewerDefault1.EnabledAnteriorBusca = false;
			this.reportViewerDefault1.Location = new System.Drawing.Point(0, 0);
			this.reportViewerDefault1.Name = "reportViewerDefault1";
			this.reportViewerDefault1.ShowFindControls = false;
			this.reportViewerDefault1.ShowRefreshButton = false;
			this.reportViewerDefault1.ShowStopButton = false;
			this.reportViewerDefault1.Size = new System.Drawing.Size(922, 468);
			this.reportViewerDefault1.TabIndex = 0;
			// 
			// bdsRelatorio
			// 
			this.bdsRelatorio.DataSource = typeof(EtiquetasFramework.ClsEtiquetaRelatorio);
			this.bdsRelatorio.SupportsSorting_User = true;
			// 
			// bdsEtiquetas
			// 
			this.bdsEtiquetas.DataSource = typeof(EtiquetasFramework.ClsEtiqueta);
			this.bdsEtiquetas.SupportsSorting_User = true;
			// 
			// FrmEtiquetaRelatorio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(922, 504);
			this.Controls.Add(this.reportViewerDefault1);
			this.MinimumSize = new System.Drawing.Size(938, 543);
			this.Name = "FrmEtiquetaRelatorio";
			this.Text = "Etiquetas";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.reportViewerDefault1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsRelatorio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsEtiquetas)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
