using FenvoVex.Componentes;

namespace FenvoVex {
	partial class FrmModeloRelatorio {
		/// <summary>
		/// Required designer variable.
		/// </summary>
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
            this.rptDeveloper = new FenvoVex.Componentes.ReportViewerDefault();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 426);
            this.pnlDefault.Size = new System.Drawing.Size(764, 30);
            // 
            // rptDeveloper
            // 
            this.rptDeveloper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptDeveloper.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rptDeveloper.AutoState_User = false;
            this.rptDeveloper.Location = new System.Drawing.Point(1, 0);
            this.rptDeveloper.Name = "rptDeveloper";
            this.rptDeveloper.ShowFindControls = false;
            this.rptDeveloper.ShowPrintButton = false;
            this.rptDeveloper.ShowRefreshButton = false;
            this.rptDeveloper.ShowStopButton = false;
            this.rptDeveloper.Size = new System.Drawing.Size(763, 422);
            this.rptDeveloper.TabIndex = 18;
            // 
            // FrmModeloRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Controls.Add(this.rptDeveloper);
            this.Name = "FrmModeloRelatorio";
            this.Text = "Form1";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmModeloRelatorio_KeyDown);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.ResumeLayout(false);

		}

		#endregion

		protected FenvoVex.Componentes.ReportViewerDefault rptDeveloper;

	}
}
