// Stand-in for Microsoft.Reporting.WinForms.ReportViewer: a WinForms control that shows the pages of
// its LocalReport (page navigation, zoom, print layout), prints them through System.Drawing.Printing
// and exports them to PDF. Only the members the code calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly ToolStrip _toolStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripLabel _lblPagina = new ToolStripLabel();
        private readonly ToolStripButton _btnImprimir, _btnExportar, _btnAtualizar;
        private readonly Panel _area = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
        private readonly PageView _view;
        private List<RdlcPage> _pages = new List<RdlcPage>();
        private Exception _erro;
        private int _pagina;
        private DisplayMode _displayMode = DisplayMode.Normal;
        private ZoomMode _zoomMode = ZoomMode.Percent;
        private int _zoomPercent = 100;
        private bool _showRefresh = true, _showPrint = true, _showExport = true;

        public event RenderingCompleteEventHandler RenderingComplete;

        public ReportViewer()
        {
            _view = new PageView(this);
            _toolStrip.Items.Add(new ToolStripButton("|<", null, (s, e) => IrPara(0)));
            _toolStrip.Items.Add(new ToolStripButton("<", null, (s, e) => IrPara(_pagina - 1)));
            _toolStrip.Items.Add(_lblPagina);
            _toolStrip.Items.Add(new ToolStripButton(">", null, (s, e) => IrPara(_pagina + 1)));
            _toolStrip.Items.Add(new ToolStripButton(">|", null, (s, e) => IrPara(_pages.Count - 1)));
            _toolStrip.Items.Add(new ToolStripSeparator());
            _toolStrip.Items.Add(_btnImprimir = new ToolStripButton("Imprimir", null, (s, e) => PrintDialog()));
            _toolStrip.Items.Add(_btnExportar = new ToolStripButton("Exportar PDF", null, (s, e) => ExportarPdf()));
            _toolStrip.Items.Add(_btnAtualizar = new ToolStripButton("Atualizar", null, (s, e) => RefreshReport()));
            _area.Controls.Add(_view);
            _area.Resize += (s, e) => AjustarZoom();
            Controls.Add(_area);
            Controls.Add(_toolStrip);
            AtualizarBarra();
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>
        /// Only stored: nothing here reads it, while the library's viewer shows or hides its find
        /// box by it.
        /// </summary>
        public bool ShowFindControls { get; set; } = true;

        /// <summary>
        /// Only stored: nothing here reads it, while the library's viewer shows or hides its stop
        /// button by it.
        /// </summary>
        public bool ShowStopButton { get; set; } = true;

        public bool ShowRefreshButton
        {
            get { return _showRefresh; }
            set { _showRefresh = _btnAtualizar.Visible = value; }
        }

        public bool ShowPrintButton
        {
            get { return _showPrint; }
            set { _showPrint = _btnImprimir.Visible = value; }
        }

        public bool ShowExportButton
        {
            get { return _showExport; }
            set { _showExport = _btnExportar.Visible = value; }
        }

        public ZoomMode ZoomMode
        {
            get { return _zoomMode; }
            set { _zoomMode = value; AjustarZoom(); }
        }

        public int ZoomPercent
        {
            get { return _zoomPercent; }
            set { _zoomPercent = value; AjustarZoom(); }
        }

        public void SetDisplayMode(DisplayMode mode)
        {
            _displayMode = mode;
            AjustarZoom();
        }

        /// <summary>Processa o relatório de novo e mostra a primeira página (ou o erro).</summary>
        public void RefreshReport()
        {
            // The report is paged at once on the calling thread, and RenderingComplete is raised
            // before RefreshReport returns, while the library's WinForms viewer processes the
            // report in the background and raises the event later.
            try
            {
                _pages = LocalReport.Paginate();
                _erro = null;
            }
            catch (Exception e)
            {
                _pages = new List<RdlcPage>();
                _erro = e;
            }
            _pagina = 0;
            AtualizarBarra();
            AjustarZoom();
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(_erro));
        }

        public DialogResult PrintDialog()
        {
            if (_pages.Count == 0) return DialogResult.Cancel;
            using (var document = new PrintDocument())
            using (var dialog = new PrintDialog { Document = document, AllowSomePages = true, UseEXDialog = true })
            {
                RdlcPage first = _pages[0];
                document.DocumentName = LocalReport.ReportEmbeddedResource ?? "Relatório";
                document.DefaultPageSettings.PaperSize = new PaperSize("Relatório", (int)Math.Round(first.Width / 0.72f), (int)Math.Round(first.Height / 0.72f));
                document.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                dialog.PrinterSettings.FromPage = 1;
                dialog.PrinterSettings.ToPage = _pages.Count;
                DialogResult result = dialog.ShowDialog(this);
                if (result != DialogResult.OK) return result;
                PrinterSettings settings = dialog.PrinterSettings;
                int index = settings.PrintRange == PrintRange.SomePages ? Math.Max(0, settings.FromPage - 1) : 0;
                int last = settings.PrintRange == PrintRange.SomePages ? Math.Min(_pages.Count, settings.ToPage) - 1 : _pages.Count - 1;
                document.PrintPage += (s, e) =>
                {
                    // Unidade do PrintPage: centésimos de polegada.
                    // Only when there are hard margins: on Mono's printer graphics any transform misplaces the text.
                    if (e.PageSettings.HardMarginX != 0 || e.PageSettings.HardMarginY != 0)
                        e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
                    RdlcPage.MonoPrinting = true;
                    try { _pages[index].Draw(e.Graphics, 100f / 72f); } finally { RdlcPage.MonoPrinting = false; }
                    index++;
                    e.HasMorePages = index <= last;
                };
                document.Print();
                return result;
            }
        }

        private void ExportarPdf()
        {
            // Only PDF is offered, saved straight to the chosen file, while the library's export
            // button opens a list of formats to choose from.
            using (var save = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = "pdf" })
            {
                if (save.ShowDialog(this) != DialogResult.OK) return;
                string mime, encoding, extension;
                string[] streams;
                Warning[] warnings;
                File.WriteAllBytes(save.FileName, LocalReport.Render("PDF", null, out mime, out encoding, out extension, out streams, out warnings));
            }
        }

        private void IrPara(int pagina)
        {
            if (pagina < 0 || pagina >= _pages.Count) return;
            _pagina = pagina;
            AtualizarBarra();
            _view.Invalidate();
        }

        private void AtualizarBarra()
        {
            _lblPagina.Text = _pages.Count == 0 ? "" : (_pagina + 1) + " de " + _pages.Count;
        }

        private void AjustarZoom()
        {
            RdlcPage page = _pages.Count > _pagina ? _pages[_pagina] : null;
            if (page == null || _view == null)
            {
                _view?.SetBounds(0, 0, _area.ClientSize.Width, _area.ClientSize.Height);
                _view?.Invalidate();
                return;
            }
            float dpi = 96f / 72f, margin = _displayMode == DisplayMode.PrintLayout ? 10 : 0;
            float fitWidth = (_area.ClientSize.Width - 2 * margin - SystemInformation.VerticalScrollBarWidth) / page.Width;
            float scale = _zoomMode == ZoomMode.Percent ? _zoomPercent / 100f * dpi
                : _zoomMode == ZoomMode.PageWidth ? fitWidth
                : Math.Min(fitWidth, (_area.ClientSize.Height - 2 * margin) / page.Height);
            _view.Scale = Math.Max(0.05f, scale);
            _view.SetBounds((int)margin, (int)margin, (int)(page.Width * _view.Scale), (int)(page.Height * _view.Scale));
            _view.Invalidate();
        }

        /// <summary>A página atual desenhada em escala.</summary>
        private sealed class PageView : Control
        {
            private readonly ReportViewer _owner;

            public PageView(ReportViewer owner)
            {
                _owner = owner;
                DoubleBuffered = true;
                BackColor = Color.White;
            }

            public new float Scale { get; set; } = 1f;

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (_owner._erro != null)
                {
                    TextRenderer.DrawText(e.Graphics, _owner._erro.Message, Font, ClientRectangle, Color.DarkRed, TextFormatFlags.WordBreak);
                    return;
                }
                if (_owner._pages.Count <= _owner._pagina) return;
                _owner._pages[_owner._pagina].Draw(e.Graphics, Scale);
            }
        }
    }
}
