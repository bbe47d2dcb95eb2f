/*
 * Extends the shared report viewer with a print toolbar whose actions are relayed to the owning
 * FrmModeloRelatorio. Print opens the print dialog. Page setup edits the owner's current page
 * setup in a modal form and hands the confirmed ClsReportPageSetup back to the owner. The layout
 * toggle switches the viewer between print-layout and normal display.
 */
using System;
using System.Windows.Forms;
using NpgsqlTypes;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace FenvoVex.ReportManagement
{
    public partial class ReportViewerDisplay : FenvoVex.Componentes.ReportViewerDefault
    {
        #region Atributos

        FrmModeloRelatorio _owner = null;
        #endregion

        #region Constructores

        public ReportViewerDisplay(FrmModeloRelatorio pOwner)
        {
            InitializeComponent();

            _owner = pOwner;

            // Hides the full-screen button when the owner has a full-screen companion but neither
            // the owner nor that companion has an MDI parent; a null owner leaves the button
            // visible.
            if (_owner != null && pOwner.GetFullScreen() != null && pOwner.MdiParent == null && !pOwner.GetFullScreen().HasMdiParent)
            {
                tsbFullScreen.Visible = false;
            }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Habilita ou desabilita o modo impressão
        /// </summary>
        public bool PrintLayout
        {
            get { return tsbPrintLayout.Checked; }
            set
            {
                // A new value only sets Checked, which raises CheckedChanged and re-enters this
                // setter with an equal value. That second pass notifies the owner and switches the
                // display mode, and assigning the current value applies it in one pass.
                if (tsbPrintLayout.Checked != value)
                    this.tsbPrintLayout.Checked = value;
                else
                {
                    this._owner.SetPrintLayout(tsbPrintLayout.Checked);
                    if (tsbPrintLayout.Checked)
                        base.SetDisplayMode(DisplayMode.PrintLayout);
                    else
                        base.SetDisplayMode(DisplayMode.Normal);
                }
            }
        }

        #endregion

        #region Eventos

        private void tsbImprimir_Click(object sender, EventArgs e)
        {
            PrintDialog();
        }

        private void tsbConfigurarPagina_Click(object sender, EventArgs e)
        {
            FrmPageSetup config = new FrmPageSetup(_owner.GetReportControle().GetPageSetup());
            config.btnConfirmarClick_User += new EventHandler(config_btnConfirmarClick_User);
            config.ShowDialog();
        }

        private void config_btnConfirmarClick_User(object sender, EventArgs e)
        {
            _owner.SetPageConfig((ClsReportPageSetup)sender);
        }

        private void tsbPrintLayout_CheckedChanged(object sender, EventArgs e)
        {
            this.PrintLayout = tsbPrintLayout.Checked;
        }

        private void tsbFullScreen_Click(object sender, EventArgs e)
        {
            // Acts only when the hosting form's type derives from FrmModeloRelatorio; IsSubclassOf
            // returns false for FrmModeloRelatorio itself, so a form of exactly that type leaves
            // the click with no effect.
            if (ParentForm != null && this.ParentForm.GetType().IsSubclassOf(typeof(FrmModeloRelatorio)))
            {
                ((FrmModeloRelatorio)this.ParentForm).FullScreen();
            }
        }
        #endregion
    }
}
