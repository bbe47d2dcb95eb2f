/*
 * Builds a print job from a queue of text lines and images and sends it to a printer through
 * System.Drawing.Printing. Callers queue items with AddTexto and AddImagem, then call Imprimir,
 * whose PrintPage handler walks the list in order, measuring each item and drawing it at a running
 * vertical offset. The current item index and offset are fields kept across PrintPage calls, so a
 * page break returns mid-list and the next page resumes at the same item. Text lines may carry
 * markers for double height, condensed and bold, which are stripped before measuring and drawing.
 */
using ZalteLix.Config;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace ZalteLix.Utils
{
    public class ClsPrintDocumentUtils
    {
        public const string NOME_DOCUMENTO = "Impressao Texto";

        public EnumTamanhoFonte TamanhoFonte { get; set; } = EnumTamanhoFonte.Medio;
        public string NomeImpressora { get; set; }
        public Margins Margens { get; set; } = new Margins(0, 0, 0, 0);

        /// <summary>
        /// Items in the order they were queued; Imprimir never clears this list, so a second call
        /// prints everything queued so far again.
        /// </summary>
        private readonly List<IPrintItem> _itens = new List<IPrintItem>();

        /// <summary>
        /// Both positions survive between PrintPage calls and are reset to zero at the start of
        /// each Imprimir.
        /// </summary>
        private int _indiceItemAtual = 0;
        private float _yAtual = 0;

        /// <summary>
        /// Each line of the text becomes its own item, so page breaks can fall between lines; null
        /// or empty text adds nothing. The font size is read from TamanhoFonte now, so later
        /// changes to it do not affect lines already queued.
        /// </summary>
        public void AddTexto(string texto, float proporcao = 1f)
        {
            if (string.IsNullOrEmpty(texto)) return;

            var tamanhoFonte = TamanhoFonte.GetTamanho();
            using (var reader = new StringReader(texto))
            {
                string linha;
                while ((linha = reader.ReadLine()) != null)
                {
                    _itens.Add(new TextPrintItem(linha, tamanhoFonte, proporcao));
                }
            }
        }

        /// <summary>
        /// Missing width or height is derived from the image's aspect ratio in ImagePrintItem.
        /// </summary>
        public void AddImagem(Image imagem, float? largura = null, float? altura = null, Utils.Enums.EnumAlinhamentoImagem alinhamento = Utils.Enums.EnumAlinhamentoImagem.Esquerda)
        {
            if (imagem == null)
                throw new ArgumentNullException(nameof(imagem));

            _itens.Add(new ImagePrintItem(imagem, largura, altura, alinhamento));
        }

        public void Imprimir()
        {
            _indiceItemAtual = 0;
            _yAtual = 0;

            using (var pd = new PrintDocument())
            {
                // StandardPrintController prints without the progress dialog that PrintDocument
                // shows by default.
                pd.PrintController = new StandardPrintController();

                if (!string.IsNullOrWhiteSpace(NomeImpressora))
                {
                    pd.PrinterSettings.PrinterName = NomeImpressora;
                }

                // An unknown printer name leaves the settings invalid, and the job stops here
                // before any page is printed.
                if (!pd.PrinterSettings.IsValid)
                {
                    throw new Exception("Impressora inválida");
                }

                pd.DefaultPageSettings.Margins = Margens;

                if (string.IsNullOrWhiteSpace(pd.DocumentName))
                {
                    // Random.Next excludes its upper bound, so the suffix runs from 10000 to
                    // 99998.
                    pd.DocumentName = $"{NOME_DOCUMENTO} ({new Random().Next(10000, 99999)})";
                }

                pd.PrintPage += (s, e) =>
                {
                    // Mono leaves PrintableArea empty (0 x 0): the page's bounds stand in for it.
                    RectangleF area = e.PageSettings.PrintableArea.IsEmpty ? e.PageBounds : e.PageSettings.PrintableArea;
                    float larguraPagina = area.Width;
                    float alturaPagina = area.Height;
                    // Where drawing starts on this page, used below to tell whether an item is the
                    // first one on it.
                    float topoPagina = _yAtual;

                    while (_indiceItemAtual < _itens.Count)
                    {
                        var item = _itens[_indiceItemAtual];
                        
                        // The height is measured against this page's Graphics and printable width,
                        // the same width Draw receives.
                        float itemH = item.GetHeight(e.Graphics, larguraPagina);

                        // An item taller than a whole page is still drawn when it starts at the
                        // top of the page, so it overflows rather than looping forever on a page
                        // break.
                        if (_yAtual > topoPagina && (_yAtual + itemH > alturaPagina))
                        {
                            e.HasMorePages = true;
                            // Later pages start 15 units down rather than at zero, and that value
                            // becomes their topoPagina.
                            _yAtual = 15f;
                            return;
                        }

                        item.Draw(e.Graphics, larguraPagina, _yAtual);

                        _yAtual += itemH;

                        _indiceItemAtual++;
                    }

                    // Reached only after every item has been drawn, which ends the job.
                    e.HasMorePages = false;
                };

                pd.Print();
            }
        }

        /// <summary>
        /// Imprimir advances the offset by GetHeight, so each implementation must return the height
        /// its Draw actually fills at the same width.
        /// </summary>
        private interface IPrintItem
        {
            float GetHeight(Graphics g, float larguraDisponivel);
            void Draw(Graphics g, float larguraDisponivel, float y);
        }

        private sealed class TextPrintItem : IPrintItem
        {
            private readonly Font _fonte;
            private readonly Font _fonteBold;
            private readonly bool _duplaAltura;
            private readonly bool _condensado;
            private readonly bool _negrito;
            private readonly float _proporcao;
            private readonly string _textoLimpo;

            /// <summary>
            /// A marker anywhere in the line, even a lone opening or closing tag, styles the whole
            /// line, not a span. The bold font is 0.08 points smaller than the regular one, but
            /// never below 1.
            /// </summary>
            public TextPrintItem(string texto, float tamanhoFonte, float proporcaoTextoCondensado = 1f)
            {
                _proporcao = proporcaoTextoCondensado;
                _duplaAltura = texto.Contains("<da>") || texto.Contains("</da>");
                _condensado = texto.Contains("<c>") || texto.Contains("</c>");
                _negrito = texto.Contains("<b>") || texto.Contains("</b>");
                float tamanhoFonteBold = Math.Max(1f, tamanhoFonte - 0.08f);

                _fonte = new Font("Lucida Console", tamanhoFonte, FontStyle.Regular);
                _fonteBold = new Font("Lucida Console", tamanhoFonteBold, FontStyle.Bold);

                _textoLimpo = texto.Replace("<da>", "").Replace("</da>", "")
                                   .Replace("<c>", "").Replace("</c>", "")
                                   .Replace("<b>", "").Replace("</b>", "");
            }

            public float GetHeight(Graphics g, float larguraDisponivel)
            {
                // Condensed text is drawn squeezed by proporcao, so it is measured in a wider box:
                // with width 280 and proporcao 0.7 the wrap width is 400.
                float fatorH = (_condensado && _proporcao != 1f) ? _proporcao : 1f;
                // A blank line is measured as a space so it keeps one line of height instead of
                // zero.
                string textoMedir = string.IsNullOrEmpty(_textoLimpo) ? " " : _textoLimpo;

                var size = g.MeasureString(textoMedir, _fonte, new SizeF(larguraDisponivel / fatorH, 20000f));

                // Doubled to match the vertical scale of 2 that Draw applies to double-height
                // lines.
                if (_duplaAltura)
                {
                    return size.Height * 2f;
                }

                return size.Height;
            }

            public void Draw(Graphics g, float larguraDisponivel, float y)
            {
                string textoDesenho = string.IsNullOrEmpty(_textoLimpo) ? " " : _textoLimpo;

                var oldHint = g.TextRenderingHint;
                // Condensed text drops grid fitting, while other text snaps glyphs to the pixel
                // grid; both render without antialiasing.
                g.TextRenderingHint = _condensado ? System.Drawing.Text.TextRenderingHint.SingleBitPerPixel : System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                var oldSmoothing = g.SmoothingMode;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;

                bool aplicarTransformacao = (_condensado && _proporcao != 1f);
                float fatorW = aplicarTransformacao ? _proporcao : 1f;
                float fatorH = _duplaAltura ? 2f : 1f;

                // Any styled line goes through a scale transform, using factor 1 on an axis that
                // needs no scaling; Save and Restore undo the transform afterwards.
                if (aplicarTransformacao || _duplaAltura || _negrito)
                {
                    var state = g.Save();
                    g.ScaleTransform(fatorW, fatorH);

                    // The smaller bold font serves both bold and condensed lines.
                    Font fonteUsada = (_condensado || _negrito) ? _fonteBold : _fonte;
                    // Under the scale transform, y is divided by the vertical factor so the text
                    // lands at the unscaled position; with double height, y = 100 is passed as 50
                    // and becomes 100 after scaling. The width is divided by the horizontal factor,
                    // so the text wraps as GetHeight measured it.
                    g.DrawString(textoDesenho, fonteUsada, Brushes.Black, new RectangleF(0, y / fatorH, larguraDisponivel / fatorW, 20000f));

                    g.Restore(state);
                }
                else
                {
                    g.DrawString(textoDesenho, _fonte, Brushes.Black, new RectangleF(0, y, larguraDisponivel, 20000f));
                }

                // The previous settings are put back so following items and the caller see the
                // Graphics unchanged.
                g.SmoothingMode = oldSmoothing;
                g.TextRenderingHint = oldHint;
            }
        }

        private sealed class ImagePrintItem : IPrintItem
        {
            private readonly Image _imagem;
            private readonly float _largura;
            private readonly float _altura;
            private readonly Utils.Enums.EnumAlinhamentoImagem _alinhamento;

            public ImagePrintItem(Image imagem, float? largura = null, float? altura = null, Utils.Enums.EnumAlinhamentoImagem alinhamento = Utils.Enums.EnumAlinhamentoImagem.Esquerda)
            {
                _imagem = imagem;
                _alinhamento = alinhamento;

                // With only one dimension given, the other keeps the aspect ratio: a 400 by 200
                // image with largura 200 gets altura 100. With neither, the pixel size is used.
                if (largura != null && altura == null)
                {
                    _largura = largura.Value;
                    _altura = imagem.Height * (largura.Value / imagem.Width);
                }
                else if (largura == null && altura != null)
                {
                    _altura = altura.Value;
                    _largura = imagem.Width * (altura.Value / imagem.Height);
                }
                else if (largura != null && altura != null)
                {
                    _largura = largura.Value;
                    _altura = altura.Value;
                }
                else
                {
                    _largura = imagem.Width;
                    _altura = imagem.Height;
                }
            }

            public float GetHeight(Graphics g, float larguraDisponivel)
            {
                float escala = 1.0f;
                // Images are only shrunk to fit, never enlarged: a 600-wide image on a 300-wide
                // page gets escala 0.5, halving its height too.
                if (_largura > 0 && _largura > larguraDisponivel)
                {
                    escala = larguraDisponivel / _largura;
                }

                return _altura * escala;
            }

            public void Draw(Graphics g, float larguraDisponivel, float y)
            {
                float escala = 1.0f;
                // Same scaling as GetHeight, so the drawn height matches the space reserved.
                if (_largura > 0 && _largura > larguraDisponivel)
                {
                    escala = larguraDisponivel / (_largura);
                }

                float alturaFinal = (_altura) * escala;
                float larguraFinal = (_largura) * escala;

                float x = 0;

                // Centro puts a 200-wide image on a 300-wide page at x = 50; Direita would put it
                // at x = 100; any other value keeps x at 0.
                if (_alinhamento == Utils.Enums.EnumAlinhamentoImagem.Centro)
                {
                    x = (larguraDisponivel - larguraFinal) / 2f;
                }
                else if (_alinhamento == Utils.Enums.EnumAlinhamentoImagem.Direita)
                {
                    x = (larguraDisponivel - larguraFinal);
                }

                g.DrawImage(_imagem, new RectangleF(x, y, larguraFinal, alturaFinal));
            }
        }
    }
}
