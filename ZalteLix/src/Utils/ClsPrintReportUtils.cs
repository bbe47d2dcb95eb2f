/*
 * Renders the report once into an in-memory multi-page TIFF of the constructor's centimetre size.
 * A PrintDocument then draws one TIFF frame per page, advancing _paginaAtual until every frame is
 * printed. The decoded image stays in _paginas until Dispose releases it.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;

namespace ZalteLix.Utils
{
    /// <summary>
    /// Prints a report's pages on a Windows printer without preview: the report is rendered as a
    /// multi-page TIFF of the given page size (centimetres) and each frame fills one printed page.
    /// </summary>
    public class ClsPrintReportUtils : IDisposable
    {
        private readonly ReportViewer _report;
        private readonly string _nomeImpressora;
        private readonly double _altura, _largura, _margemEsquerda, _margemDireita, _margemSuperior, _margemInferior;
        private Image _paginas;
        private int _totalPaginas;
        private int _paginaAtual;

        public ClsPrintReportUtils(ReportViewer pReport, string pNomeImpressora, double pAltura, double pLargura, double pMargemEsquerda, double pMargemDireita, double pMargemSuperior, double pMargemInferior)
        {
            _report = pReport;
            _nomeImpressora = pNomeImpressora;
            _altura = pAltura;
            _largura = pLargura;
            _margemEsquerda = pMargemEsquerda;
            _margemDireita = pMargemDireita;
            _margemSuperior = pMargemSuperior;
            _margemInferior = pMargemInferior;
        }

        /// <summary>
        /// The invariant culture keeps the decimal point: 5.8 gives "5.8cm", not "5,8cm" under a
        /// Portuguese locale.
        /// </summary>
        private string Cm(double pValor)
        {
            return pValor.ToString(CultureInfo.InvariantCulture) + "cm";
        }

        /// <summary>
        /// pNomeDocumento names the spooler job; null gives the report's name.
        /// </summary>
        public void ImprimirReport(string pNomeDocumento)
        {
            string deviceInfo = "<DeviceInfo><OutputFormat>TIFF</OutputFormat>"
                + "<PageWidth>" + Cm(_largura) + "</PageWidth><PageHeight>" + Cm(_altura) + "</PageHeight>"
                + "<MarginTop>" + Cm(_margemSuperior) + "</MarginTop><MarginLeft>" + Cm(_margemEsquerda) + "</MarginLeft>"
                + "<MarginRight>" + Cm(_margemDireita) + "</MarginRight><MarginBottom>" + Cm(_margemInferior) + "</MarginBottom>"
                + "</DeviceInfo>";

            // The "Image" format with OutputFormat TIFF returns every page in one byte array; the
            // other out values are unused.
            byte[] tiff = _report.LocalReport.Render("Image", deviceInfo, out string mimeType, out string encoding, out string extensao, out string[] streams, out Warning[] avisos);

            // The MemoryStream is left open because Image.FromStream needs its stream while frames
            // are selected during printing.
            _paginas = Image.FromStream(new MemoryStream(tiff));
            _totalPaginas = _paginas.GetFrameCount(FrameDimension.Page);

            _paginaAtual = 0;

            using (PrintDocument documento = new PrintDocument())
            {
                documento.PrintController = new StandardPrintController();
                documento.DocumentName = pNomeDocumento ?? _report.LocalReport.ReportEmbeddedResource ?? "Relatório";
                if (!string.IsNullOrWhiteSpace(_nomeImpressora))
                    documento.PrinterSettings.PrinterName = _nomeImpressora;
                if (!documento.PrinterSettings.IsValid)
                    throw new Exception("Impressora inválida");

                // Page size in hundredths of an inch.
                documento.DefaultPageSettings.PaperSize = new PaperSize("Relatório", (int)Math.Round(_largura / 2.54 * 100), (int)Math.Round(_altura / 2.54 * 100));
                // Paper size above, worked: 8 cm gives 8/2.54*100 ≈ 314.96, rounded to 315, and
                // 29.7 cm gives 1169. The margins are zero because the rendered image already
                // contains the report's margins.
                documento.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                documento.PrintPage += (s, e) =>
                {
                    _paginas.SelectActiveFrame(FrameDimension.Page, _paginaAtual);
                    // Subtracting the hard margins moves the origin from the printable area to the
                    // paper corner, so the frame covers the whole sheet.
                    e.Graphics.DrawImage(_paginas, e.PageBounds.Left - e.PageSettings.HardMarginX, e.PageBounds.Top - e.PageSettings.HardMarginY, e.PageBounds.Width, e.PageBounds.Height);
                    _paginaAtual++;
                    // With 3 frames, _paginaAtual reaches 3 after the third page and printing
                    // stops.
                    e.HasMorePages = _paginaAtual < _totalPaginas;
                };

                documento.Print();
            }
        }

        public void Dispose()
        {
            _paginas?.Dispose();
            _paginas = null;
        }
    }
}
