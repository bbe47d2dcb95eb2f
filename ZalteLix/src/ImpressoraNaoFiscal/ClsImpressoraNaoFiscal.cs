/*
 * Formats text for a character-width non-fiscal printer and leaves the device output to
 * subclasses. Callers build lines through AlinharEsquerda, AlinharDireita, AlinharCentro and
 * AlinharValores. These size text against Config.Largura or the condensed width, wrap or fit it,
 * apply the subclass's condensed, double-height and bold wrappers, and turn inline <b>...</b>
 * pairs into bold, producing strings for ImprimirTexto. Markup tags take no visible columns
 * because their lengths are added to each target size. Barcodes are rendered to a Code 128 image
 * and then thresholded into a 1bpp black-and-white bitmap whose width is a multiple of 8.
 */
using Microsoft.Reporting.WinForms;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClsString = FenvoVex.ClsStatica.ClsString;

namespace ZalteLix.ImpressoraNaoFiscal
{
    /// <summary>
    /// A column cell for AlinharValores: ProporcaoLinha is its share of the line width in percent,
    /// and a null value is stored as an empty string so later fitting never sees null.
    /// </summary>
    public class ClsValorTabelado
    {

        private string _valor;
        private int _proporcaoLinha;
        private HorizontalAlignment _alinhamento;

        public string Valor { get => _valor; set => _valor = value; }
        public int ProporcaoLinha { get => _proporcaoLinha; set => _proporcaoLinha = value; }
        public HorizontalAlignment Alinhamento { get => _alinhamento; set => _alinhamento = value; }

        public ClsValorTabelado(string pValor, int pTamanhoPercentual, HorizontalAlignment pAlinhamento)
        {
            if (pValor == null)
            {
                pValor = "";
            }
            _valor = pValor;
            _proporcaoLinha = pTamanhoPercentual;
            _alinhamento = pAlinhamento;
        }

    }

    public abstract class ClsImpressoraNaoFiscal
    {
        private IConfigImpressoraNaoFiscal _config;

        /// <summary>
        /// Config is assigned before Configurar runs, so the subclass's Configurar can already read
        /// it; Configurar runs inside the base constructor, before any derived constructor body.
        /// </summary>
        public ClsImpressoraNaoFiscal(IConfigImpressoraNaoFiscal pConfig)
        {
            _config = pConfig;
            Configurar();
        }

        public IConfigImpressoraNaoFiscal Config
        {
            get
            {
                return _config;
            }
        }

        public virtual void NovoDocumento()
        {
        }

        public virtual void FinalizarDocumento()
        {
        }

        public virtual string Separador(char pSeparador)
        {
            // One full line of the separator character, sized by Config.Largura and never by the
            // condensed width.
            return new String(pSeparador, Config.Largura);
        }

        /// <summary>
        /// Shared worker behind the three alignment helpers. A size of 0 or below means the full
        /// line: the condensed width when pTextoCondensado is set, otherwise Config.Largura.
        /// tamanhoBase keeps that visible width for wrapping, while pTamanho grows by the length of
        /// every tag: each &lt;b&gt; adds 7 (its own 3 plus a closing &lt;/b&gt;), &lt;da&gt; adds
        /// 4 and &lt;/da&gt; adds 5. For example, "&lt;b&gt;Total&lt;/b&gt;" on a 48-column line is
        /// fitted to 55 characters.
        /// </summary>
        private string AlinharTexto(string pTexto, int pTamanho = 0, bool pMultiplasLinhas = false, bool pTextoCondensado = false, bool pTextoDuplaAltura = false, bool pTextoNegrito = false, HorizontalAlignment pAlinhamento = HorizontalAlignment.Left, int marginEsquesda = 0)
        {
            if (pTamanho < 0)
            {
                pTamanho = 0;
            }

            if (pTamanho == 0)
            {
                if (pTextoCondensado)
                {
                    pTamanho = GetLargutaTextoCondensado();
                }
                else
                {
                    pTamanho = Config.Largura;
                }
            }

            int tamanhoBase = pTamanho;

            if (pTexto.NotIsNullOrWhiteSpace())
            {
                pTamanho += Regex.Matches(pTexto, "<b>").Count * 7;
                pTamanho += Regex.Matches(pTexto, "<da>").Count * 4;
                pTamanho += Regex.Matches(pTexto, "</da>").Count * 5;
            }

            string novoTexto;
            // Wrapping works out tag widths per line itself, so it gets the visible width
            // tamanhoBase rather than the tag-inflated size.
            if (pMultiplasLinhas)
            {
                novoTexto = QuebrarTexto(pTexto, tamanhoBase, pAlinhamento, marginEsquesda);
            }
            else
            {
                // The text is fitted into the width minus the left margin, then padded on the left
                // back to the full width, which places the margin spaces in front of it.
                novoTexto = ClsString.FillOrSubstring(pTexto, pTamanho  - marginEsquesda, pAlinhamento).PadLeft(pTamanho, ' ');
            }

            // The wrappers are applied in a fixed order (condensed, then double height, then
            // bold), each one enclosing the result of the previous.
            if (pTextoCondensado)
            {
                novoTexto = GetTextoCondensado(novoTexto);
            }

            if (pTextoDuplaAltura)
            {
                novoTexto = GetTextoDuplaAltura(novoTexto);
            }

            if (pTextoNegrito)
            {
                novoTexto = GetTextoNegrito(novoTexto);
            }

            // GetTextoNegrito is called once with the literal "$1", and its result serves as the
            // replacement pattern, so each <b>...</b> pair becomes the bold wrapping of its inner
            // text; <da> tags are left in the string.
            novoTexto = Regex.Replace(novoTexto ?? "", "<b>(.*?)</b>", GetTextoNegrito("$1"));

            return novoTexto;
        }

        public string AlinharDireita(string pTexto, int pTamanho = 0, bool pMultiplasLinhas = false, bool pTextoCondensado = false, bool pTextoDuplaAltura = false, bool pTextoNegrito = false)
        {
            return AlinharTexto(pTexto, pTamanho, pMultiplasLinhas, pTextoCondensado, pTextoDuplaAltura, pTextoNegrito, HorizontalAlignment.Right);
        }

        public string AlinharEsquerda(string pTexto, int pTamanho = 0, bool pMultiplasLinhas = false, bool pTextoCondensado = false, bool pTextoDuplaAltura = false, bool pTextoNegrito = false, int margin = 0)
        {
            return AlinharTexto(pTexto, pTamanho, pMultiplasLinhas, pTextoCondensado, pTextoDuplaAltura, pTextoNegrito, HorizontalAlignment.Left, margin);
        }

        public string AlinharCentro(string pTexto, int pTamanho = 0, bool pMultiplasLinhas = false, bool pTextoCondensado = false, bool pTextoDuplaAltura = false, bool pTextoNegrito = false)
        {
            return AlinharTexto(pTexto, pTamanho, pMultiplasLinhas, pTextoCondensado, pTextoDuplaAltura, pTextoNegrito, HorizontalAlignment.Center);
        }

        /// <summary>
        /// Forma com as colunas passadas uma a uma.
        /// </summary>
        public string AlinharValores(params ClsValorTabelado[] pValoresAlinhados)
        {
            // Columns are joined with a single space separator, with neither condensed nor bold
            // text.
            return AlinharValores(pValoresAlinhados, ' ');
        }

        /// <summary>
        /// Each column gets Convert.ToInt32(width / 100 * ProporcaoLinha) characters, rounded to
        /// nearest. The separator is taken out of each column's own width. For example, 48 columns
        /// at 50/30/20 give widths of 24, 14 and 10, holding 23, 13 and 10 characters of text.
        /// </summary>
        public string AlinharValores(ClsValorTabelado[] pValoresAlinhados, char pSeparadorColuna = ' ', bool pTextoCondensado = false, bool pTextoNegrito = false)
        {
            string novaLinha = "";
            string espacoPreencher = "";

            string separadorColuna = pSeparadorColuna.ToString();

            int contLarguraTotal = 0;

            int iLayout = 0;
            int cProporcoaTotal = 0;

            int largutaMax = pTextoCondensado ? GetLargutaTextoCondensado() : Config.Largura;

            foreach (ClsValorTabelado vt in pValoresAlinhados)
            {
                iLayout += 1;
                cProporcoaTotal += (vt.ProporcaoLinha);

                int tamanho = Convert.ToInt32((largutaMax / 100.0) * vt.ProporcaoLinha);
                contLarguraTotal += tamanho;

                // xDiv is the truncated width of all proportions so far. When rounding lets the
                // running total get more than one ahead of it, the current column gives up a
                // character, so rounding up cannot pile up across columns.
                int xDiv = Convert.ToInt32(Math.Truncate(largutaMax / 100.0 * cProporcoaTotal));
                if (contLarguraTotal - xDiv > 1)
                {
                    contLarguraTotal -= 1;
                    tamanho -= 1;
                }

                //verificando se é o ultimo item e se contem sobra entre os items
                if (pValoresAlinhados.Count() == iLayout)
                {
                    // Proportions summing to less than 100 leave columns unused. Those spaces go
                    // before the last column, pushing it to the right edge, and the last column
                    // gets no separator: with 50/30 on 48 columns, 10 spaces precede the second
                    // column.
                    int vPreencher = largutaMax - contLarguraTotal;
                    espacoPreencher = vPreencher > 0 ? new string(' ', vPreencher) : "";
                    separadorColuna = "";
                }

                novaLinha += espacoPreencher + ClsString.FillOrSubstring(vt.Valor, tamanho - separadorColuna.Length, vt.Alinhamento) + separadorColuna;
            }

            // Condensed and bold wrap the whole finished line; the widths above already used the
            // condensed width when pTextoCondensado is set.
            if (pTextoCondensado)
            {
                novaLinha = GetTextoCondensado(novaLinha);
            }

            if (pTextoNegrito)
            {
                novaLinha = GetTextoNegrito(novaLinha);
            }

            return novaLinha;
        }

        /// <summary>
        /// Wraps text into lines of tamanho visible characters. Each "\r\n" is a forced break, and
        /// output lines are joined with "\n". Null or whitespace text is returned unchanged. Every
        /// line, including each continuation, starts with marginEsquerda spaces.
        /// </summary>
        private string QuebrarTexto(string texto, int tamanho, HorizontalAlignment alinhamento, int marginEsquerda)
        {
            List<string> novoTexto = new List<string>();

            string[] quebrasDeLinha = Regex.Split(texto ?? "", "\r\n");

            if (!string.IsNullOrWhiteSpace(texto))
            {
                for (int i = 0; i < quebrasDeLinha.Length; i++)
                {
                    string alinhado = quebrasDeLinha[i];
                    alinhado = alinhado.PadLeft(alinhado.Length + marginEsquerda, ' ');

                    do
                    {
                        string linha;
                        int tamanhoLinha = TamanhoComMarcacao(alinhado, tamanho);

                        // A line that is too long is cut after the last space outside the margin
                        // and keeps that space; without such a space it is cut hard at the width.
                        // For example, "abcd efghij" at 8 gives "abcd " and "efghij".
                        if (alinhado.Length > tamanhoLinha)
                        {
                            linha = alinhado.Substring(0, tamanhoLinha);
                            int lastSpace = linha.LastIndexOf(" ", linha.Length, linha.Length - marginEsquerda);

                            if (lastSpace > 0)
                            {
                                linha = linha.Substring(0, lastSpace + 1);
                            }
                        }
                        else
                        {
                            linha = alinhado;
                        }

                        alinhado = alinhado.Remove(0, linha.Length);

                        // Only a non-blank remainder gets the margin. A blank remainder is
                        // consumed on the next pass and, like any blank piece, adds no output
                        // line.
                        if (!(string.IsNullOrWhiteSpace(alinhado)))
                        {
                            alinhado = alinhado.PadLeft(alinhado.Length + marginEsquerda, ' ');
                        }

                        if (!(string.IsNullOrWhiteSpace(linha)))
                        {
                            // Each line is fitted to its own tag-inclusive width, so markup does
                            // not shrink its visible text.
                            novoTexto.Add(ClsString.FillOrSubstring(linha, TamanhoComMarcacao(linha, tamanho), alinhamento));
                        }

                    } while (alinhado.Length > 0);
                }

                return string.Join("\n", novoTexto);
            }
            else
            {
                return texto;
            }
        }

        // Width of a line holding tamanho visible characters, plus the markup tags inside it.
        private static int TamanhoComMarcacao(string texto, int tamanho)
        {
            // The width is recomputed from the tags inside the prefix of the current width until
            // it stops growing, since a wider prefix can take in more tags. Each <b> also counts
            // its closing </b>. For "<b>Olá</b> mundo" at 8, the first prefix holds one <b> and
            // gives 15, and the 15-character prefix gives 15 again, so 15 is returned.
            int largura = tamanho;
            int anterior;
            do
            {
                anterior = largura;
                string trecho = texto.Length > largura ? texto.Substring(0, largura) : texto;
                largura = tamanho + Regex.Matches(trecho, "<b>").Count * 7 + Regex.Matches(trecho, "<da>").Count * 4 + Regex.Matches(trecho, "</da>").Count * 5;
            } while (largura > anterior);
            return largura;
        }

        // Testar Impressão
        public void TestarImpressao()
        {
            // The dash run alone is as long as a line, so with the label in front each test string
            // overruns its width and shows how that width is applied.
            ImprimirTexto(AlinharEsquerda(("Texto Normal" + new String('-', Config.Largura))));
            ImprimirTexto(AlinharEsquerda("Texto Condensado" + new String('-', Config.LarguraCondensada), 0, false, true));

            ImprimirTexto("Teste linha 1.");
            ImprimirTexto("Teste linha 2.");
            ImprimirTexto("Teste linha 3.");
            ImprimirTexto("\n\n\n\n");

            AcionarGuilhotina();
        }

        /// <summary>
        /// Gera o código de barras 128 como Bitmap 1bpp preto e branco.
        /// </summary>
        /// <param name="pConteudoCodigoBarras"></param>
        /// <returns>Bitmap 1bpp do código de barras</returns>
        public Bitmap GerarCodigoBarras128BmpTemp(string pConteudoCodigoBarras)
        {
            const int ImpressoraEspecificaçõesMinhaLargura58Mm_px = 384;
            const int ImpressoraEspecificaçõesMinhaLargura80Mm_px = 576;

            // The barcode is 384 px wide for the 58 mm setting and 576 px for any other value; an
            // unset value is compared as the enum's default. The height is fixed at 80 px.
            int impressoraEspecificaçõesMinhaLargura_px = Config.LarguraImpressaoSpooler.GetValueOrDefault() == EnumLarguraImpressaoSpooler.mm58 ? ImpressoraEspecificaçõesMinhaLargura58Mm_px : ImpressoraEspecificaçõesMinhaLargura80Mm_px;
            int impressoraEspecificaçõesMinhaAlturaMinimaRecomendada_px = 80;

            try
            {
                // The intermediate images are disposed, and the returned 1bpp bitmap belongs to
                // the caller. Any failure surfaces as ExcImpressoraNaoFiscal, without the original
                // exception.
                using (Image image = new BarcodeLib.Barcode().Encode(BarcodeLib.TYPE.CODE128, pConteudoCodigoBarras, impressoraEspecificaçõesMinhaLargura_px, impressoraEspecificaçõesMinhaAlturaMinimaRecomendada_px))
                {
                    using (Bitmap bmp = new Bitmap(image))
                    {
                        return ConverterParaBmp1bppPretoBranco(bmp);
                    }
                }
            }
            catch (Exception)
            {
                throw new ExcImpressoraNaoFiscal("Erro ao gerar o código de barras.");
            }
        }

        /// <summary>
        /// Width is rounded up to a multiple of 8 so each row fills whole bytes, and the image is
        /// centred in the extra columns: a 570-pixel image becomes 576 with a left margin of 3.
        /// Pixels are read from a 32bpp ARGB copy and set black when the average of R, G and B is
        /// below 128; alpha is ignored.
        /// </summary>
        private Bitmap ConverterParaBmp1bppPretoBranco(Bitmap bmp)
        {
            int widthSrc = bmp.Width;
            int height = bmp.Height;

            // Redimensionar para múltiplo de 8 e centralizar
            int widthMul8 = (widthSrc + 7) & ~7;
            int leftMargin = Math.Max(0, (widthMul8 - widthSrc) / 2);

            // Clonar em 32bppArgb para leitura simples
            using (Bitmap src32 = new Bitmap(widthSrc, height, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(src32))
                {
                    g.DrawImageUnscaled(bmp, 0, 0);
                }

                // Criar 1 bpp indexed
                Bitmap out1bpp = new Bitmap(widthMul8, height, PixelFormat.Format1bppIndexed);
                // Garantir paleta preto/branco
                var pal = out1bpp.Palette;
                // Index 0 is white and index 1 is black, so zeroed bits print white and set bits
                // print black.
                pal.Entries[0] = Color.White;
                pal.Entries[1] = Color.Black;
                out1bpp.Palette = pal;

                BitmapData dataSrc = src32.LockBits(new Rectangle(0, 0, widthSrc, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                BitmapData dataDst = out1bpp.LockBits(new Rectangle(0, 0, widthMul8, height), ImageLockMode.WriteOnly, PixelFormat.Format1bppIndexed);
                try
                {
                    int strideSrc = dataSrc.Stride;
                    int strideDst = dataDst.Stride;

                    byte[] pixelsSrc = new byte[Math.Abs(strideSrc) * height];
                    Marshal.Copy(dataSrc.Scan0, pixelsSrc, 0, pixelsSrc.Length);

                    for (int y = 0; y < height; y++)
                    {
                        // A fresh zeroed row for each line leaves margin columns and light pixels
                        // white.
                        byte[] rowDst = new byte[strideDst];
                        int rowOffsetSrc = y * strideSrc;
                        for (int x = 0; x < widthMul8; x++)
                        {
                            int sx = x - leftMargin; // mapeia para coluna da origem
                            if (sx < 0 || sx >= widthSrc)
                            {
                                // margem lateral: deixar bits=0, representa branco (index 0)
                                continue;
                            }
                            int srcIndex = rowOffsetSrc + sx * 4; // B, G, R, A
                            byte b = pixelsSrc[srcIndex + 0];
                            byte g = pixelsSrc[srcIndex + 1];
                            byte r = pixelsSrc[srcIndex + 2];

                            // Threshold em escala de cinza
                            byte gray = (byte)(((r + g + b) / 3));
                            bool isBlack = gray < 128; // preto se mais escuro

                            if (isBlack)
                            {
                                // Pixels are packed most significant bit first: x = 0 sets bit 7
                                // of byte 0, and x = 9 sets bit 6 of byte 1.
                                int byteIndex = x / 8;
                                int bitIndex = 7 - (x % 8);
                                rowDst[byteIndex] |= (byte)(1 << bitIndex);
                            }
                        }
                        // Whole rows of strideDst bytes are copied, so any padding bytes past the
                        // pixel data stay zero.
                        Marshal.Copy(rowDst, 0, IntPtr.Add(dataDst.Scan0, y * strideDst), strideDst);
                    }
                }
                finally
                {
                    // Both bitmaps are unlocked even if the conversion throws, and out1bpp is
                    // handed back unlocked.
                    src32.UnlockBits(dataSrc);
                    out1bpp.UnlockBits(dataDst);
                }

                return out1bpp;
            }
        }

        #region Implementação Abstract

        /// <summary>
        /// Receives lines built by the helpers above, or raw text as in TestarImpressao.
        /// </summary>
        public abstract void ImprimirTexto(string pTexto);

        public abstract void ImprimirTexto_SAT(string texto, EnumTipoImpressaoCFeSat tipo, bool completoOuSimplificado = true);

        public abstract void ImprimirQRCode(string pConteudoQRCode, int pModulo = 4);

        public abstract void ImprimirCodigoBarras128(string pConteudoCodigoBarras);

        public abstract void ImprimirReport(ReportViewer pReport);

        public abstract void AcionarGuilhotina();

        /// <summary>
        /// Called from the base constructor once Config is set.
        /// </summary>
        public abstract void Configurar();


        // Manipular Textos
        public abstract string GetTextoCondensado(string pTexto);

        /// <summary>
        /// Besides plain text, AlinharTexto passes "$1" here and uses the result as a Regex
        /// replacement pattern, so the argument has to appear unchanged in the result for the
        /// captured text to be inserted.
        /// </summary>
        public abstract string GetTextoNegrito(string pTexto);

        public abstract string GetTextoDuplaAltura(string pTexto);

        /// <summary>
        /// Column count in condensed mode; it becomes the default width whenever condensed text is
        /// requested.
        /// </summary>
        public abstract int GetLargutaTextoCondensado();


        // Manipular Impressora
        public abstract void AbrirGaveta();

        #endregion

    }

}
