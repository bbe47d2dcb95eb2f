/*
 * Splits the text into lines in the constructor and prints them through a PrintDocument. The
 * PrintPage handler draws lines from _linhaAtual downwards and asks for another page when the next
 * line would pass the bottom margin, so the index carries over between pages. Both fonts are
 * created in the constructor and freed by Dispose.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ZalteLix.Utils
{
    /// <summary>
    /// Prints plain text at once on a Windows printer in a fixed-width font, so columns laid out
    /// by character count stay aligned. A line between "&lt;da&gt;" tags prints at double height.
    /// </summary>
    public class ClsPrintTextUtils : IDisposable
    {
        private const string TAG_ABERTURA_DUPLA_ALTURA = "<da>";
        private const string TAG_FECHAMENTO_DUPLA_ALTURA = "</da>";

        private readonly string[] _linhas;
        private readonly string _nomeImpressora;
        private readonly Font _fonte;
        private readonly Font _fonteDuplaAltura;
        private int _linhaAtual;

        public ClsPrintTextUtils(string pTexto, string pNomeImpressora, float pTamanhoFonte)
        {
            // Null text becomes a single empty line. Replacing "\r\n" first means no "\r" is left
            // at the end of a line.
            _linhas = (pTexto ?? "").Replace("\r\n", "\n").Split('\n');
            _nomeImpressora = pNomeImpressora;
            _fonte = new Font(FontFamily.GenericMonospace, pTamanhoFonte);
            _fonteDuplaAltura = new Font(FontFamily.GenericMonospace, pTamanhoFonte * 2);
        }

        /// <summary>
        /// pNomeDocumento names the spooler job; null gives the default name.
        /// </summary>
        public void ImprimirTexto(string pNomeDocumento)
        {
            // Reset so that calling this again on the same instance starts from the first line.
            _linhaAtual = 0;

            using (PrintDocument documento = new PrintDocument())
            {
                documento.PrintController = new StandardPrintController();
                documento.DocumentName = pNomeDocumento ?? ClsPrintDocumentUtils.NOME_DOCUMENTO;
                if (!string.IsNullOrWhiteSpace(_nomeImpressora))
                    documento.PrinterSettings.PrinterName = _nomeImpressora;
                if (!documento.PrinterSettings.IsValid)
                    throw new Exception("Impressora inválida");
                documento.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

                documento.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (_linhaAtual < _linhas.Length)
                    {
                        string linha = _linhas[_linhaAtual];
                        Font fonte = _fonte;
                        // An opening tag anywhere makes the whole line double height; both tags
                        // are removed and the rest of the text is kept.
                        if (linha.Contains(TAG_ABERTURA_DUPLA_ALTURA))
                        {
                            fonte = _fonteDuplaAltura;
                            linha = linha.Replace(TAG_ABERTURA_DUPLA_ALTURA, "").Replace(TAG_FECHAMENTO_DUPLA_ALTURA, "");
                        }

                        float altura = fonte.GetHeight(e.Graphics);
                        // The y > Top test lets a line taller than the page still be drawn at the
                        // top of a page. Without it the handler would keep requesting new pages
                        // forever.
                        if (y + altura > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
                        {
                            e.HasMorePages = true;
                            return;
                        }

                        e.Graphics.DrawString(linha, fonte, Brushes.Black, e.MarginBounds.Left, y);
                        y += altura;
                        _linhaAtual++;
                    }
                    e.HasMorePages = false;
                };

                documento.Print();
            }
        }

        public void Dispose()
        {
            _fonte.Dispose();
            _fonteDuplaAltura.Dispose();
        }
    }
}
