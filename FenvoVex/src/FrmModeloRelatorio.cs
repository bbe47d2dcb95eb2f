/*
 * Shows a report in a viewer that is built at run time and rebuilt on each refresh. The viewer
 * placed in the designer (rptDeveloper) stays hidden and acts as a template: its layout, toolbar
 * flags, data sources and parameter values are copied onto a new ReportViewerDisplay, and the
 * report definition comes from a ClsReportControle. The print-layout choice is kept in a field
 * across each rebuild and put back once the new viewer finishes rendering.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenvoVex.ReportManagement;
using Microsoft.Reporting.WinForms;
using System.Reflection;

namespace FenvoVex
{
	public partial class FrmModeloRelatorio : FrmModeloSimple
    {
        /// <summary>
        /// Stays null until the first RefreshReport creates it, so GetReportControle and
        /// SetPageConfig depend on that call having happened.
        /// </summary>
        private ClsReportControle _reportControle = null;
        private ReportViewerDisplay _rptDisplay = null;
        private ClsFullScreen _fullScreen = new ClsFullScreen();
        /// <summary>
        /// Print-layout choice that outlives viewer rebuilds, taken from the old viewer or set
        /// through SetPrintLayout.
        /// </summary>
        private Boolean _printLayout = false;
        private Boolean _mostrarOpcaoImprimir = true;

        public Boolean MostrarOpcaoImprimir { get => _mostrarOpcaoImprimir; set => _mostrarOpcaoImprimir = value; }

        protected FrmModeloRelatorio(): base(FrmModeloSimple.Eoperacao.Ok)
        {
            InitializeComponent();
            EstadoInativo();
        }

		protected virtual void RefreshReport()
		{
            // Builds a fresh viewer first, so every step below works on the new _rptDisplay.
            RecarregaReport();

            if (_reportControle == null)
            {
                // GetType gives the runtime type, so the assembly passed is the derived form's
                // assembly.
                _reportControle = new ClsReportControle(rptDeveloper, ClsConfig.ReportManagement, Assembly.GetAssembly(this.GetType()));
            }

            _rptDisplay.LocalReport.DataSources.Clear();
            // Data sources are taken from the hidden designer viewer and added to the display
            // viewer.
            foreach (ReportDataSource ds in rptDeveloper.LocalReport.DataSources)
            {
                _rptDisplay.LocalReport.DataSources.Add(ds);
            }

            // The definition loaded comes from the report controle, not from the designer viewer.
            _rptDisplay.LocalReport.LoadReportDefinition( _reportControle.GetReport());

            ReportParameterInfoCollection reportParameter = rptDeveloper.LocalReport.GetParameters();

            // With no parameters, SetParameters is skipped entirely.
            if (reportParameter != null && reportParameter.Count > 0)
            {
                List<ReportParameter> liste = new List<ReportParameter>();
                foreach (ReportParameterInfo parametro in reportParameter)
                {
                    // Each parameter is rebuilt by name and keeps its visibility and every current
                    // value.
                    ReportParameter liParm = new ReportParameter(parametro.Name);
                    liParm.Visible = parametro.Visible;

                    foreach (String valor in parametro.Values) {
                        liParm.Values.Add(valor);
                    }

                    liste.Add(liParm);
                }

                _rptDisplay.LocalReport.SetParameters(liste);
            }

            _rptDisplay.RefreshReport();

		}

        internal LocalReport GetLocalReport()
        {
            return _rptDisplay.LocalReport;
        }

        public ClsReportControle GetReportControle()
        {
            return _reportControle;
        }

        public void SetPageConfig(ClsReportPageSetup pPageSetup)
        {
            try
            {
                _reportControle.ValidatePageSetup(pPageSetup);
                _reportControle.SetPageConfig(pPageSetup);
                _reportControle.SavePageSetup();
                // Refreshing rebuilds the viewer so the saved page setup applies; any failure in
                // validation, saving or refreshing is shown as a message instead of propagating.
                this.RefreshReport();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void RecarregaReport()
        {
            if (_rptDisplay != null)
            {
                // Captured before disposal so the rebuilt viewer can reapply the same layout.
                _printLayout = _rptDisplay.PrintLayout;
                this.Controls.Remove(_rptDisplay);
                // The handler is detached before Dispose so the discarded viewer no longer calls
                // back into this form.
                _rptDisplay.RenderingComplete -= _rptDisplay_RenderingComplete;
                _rptDisplay.Dispose();
            }
            CarregaReport();
            _rptDisplay.RenderingComplete += _rptDisplay_RenderingComplete;
        }

        private void _rptDisplay_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            // Reapplies the saved layout after each render, and only when it differs.
            if (_rptDisplay.PrintLayout != _printLayout)
            {
                _rptDisplay.PrintLayout = _printLayout;
            }
        }

        /// <summary>
        /// Only records the value; it takes effect at the next RenderingComplete.
        /// </summary>
        internal void SetPrintLayout(Boolean pPrintLayout)
        {
            _printLayout = pPrintLayout;
        }

        private void CarregaReport()
        {
            _rptDisplay = new ReportViewerDisplay(this);
            _rptDisplay.Name = "rptDisplay";
            _rptDisplay.TabStop = false;
            _rptDisplay.Visible = true;
            _rptDisplay.Location = rptDeveloper.Location;
            _rptDisplay.Size = rptDeveloper.Size;
            _rptDisplay.Anchor = rptDeveloper.Anchor;
            _rptDisplay.BackColor = rptDeveloper.BackColor;
            _rptDisplay.ShowFindControls = rptDeveloper.ShowFindControls;
            // The viewer's own print button is always hidden; printing goes through tsbImprimir
            // instead.
            _rptDisplay.ShowPrintButton = false;
            _rptDisplay.ShowExportButton = rptDeveloper.ShowExportButton;
            _rptDisplay.ShowRefreshButton = rptDeveloper.ShowRefreshButton;
            _rptDisplay.ShowStopButton = rptDeveloper.ShowStopButton;
            _rptDisplay.AutoSizeMode = rptDeveloper.AutoSizeMode;
            _rptDisplay.AutoState_User = rptDeveloper.AutoState_User;
            // MostrarOpcaoImprimir is read only here, so a later change shows up only after the
            // next refresh.
            _rptDisplay.tsbImprimir.Visible = this.MostrarOpcaoImprimir;
            
            this.Controls.Add(_rptDisplay);
            // The template stays on the form but hidden, because every rebuild reads its settings.
            rptDeveloper.Visible = false;
        }

        public ReportViewerDisplay GetRptDisplay()
        {
            return _rptDisplay;
        }

        public void FullScreen()
        {
            // Each call toggles between maximized and restored.
            if (!_fullScreen.IsMaximized)
            {
                _fullScreen.Maximize(this);
            } else
            {
                _fullScreen.Restore(this);
            }
        }

        public ClsFullScreen GetFullScreen()
        {
            return _fullScreen;
        }

        private void FrmModeloRelatorio_KeyDown(object sender, KeyEventArgs e)
        {
            //Atalho na acionar a impressão.
            if (e.Control && e.KeyCode == Keys.P && _rptDisplay != null)
            {
                // The null check covers a key press before the first refresh has created the
                // viewer.
                _rptDisplay.tsbImprimir.PerformClick();
            }
        }
    }
}
