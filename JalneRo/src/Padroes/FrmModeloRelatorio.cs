/*
 * Report form built on FenvoVex.FrmModeloRelatorio that only repositions the inherited report
 * viewer and sets its zoom to full page; RefreshReport passes straight through to the base form.
 */
using System.ComponentModel;

using System.Windows.Forms;

namespace JalneRo.Padroes
{
    public class FrmModeloRelatorio : FenvoVex.FrmModeloRelatorio
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmModeloRelatorio() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sobrescrever o método de atualização do relatório
        /// </summary>
        protected override void RefreshReport()
        {
            base.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rptDeveloper is inherited from the base form, so this only moves it to (1, 5), sizes it
        /// to 763×417 and sets its zoom.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // rptDeveloper
            // 
            this.rptDeveloper.Location = new System.Drawing.Point(1, 5);
            this.rptDeveloper.Size = new System.Drawing.Size(763, 417);
            this.rptDeveloper.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            // 
            // FrmModeloRelatorio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.MinimumSize = new System.Drawing.Size(780, 494);
            this.Name = "FrmModeloRelatorio";
            this.Text = "FrmModeloRelatorio";
            this.ResumeLayout(false);
        }
    }
}
