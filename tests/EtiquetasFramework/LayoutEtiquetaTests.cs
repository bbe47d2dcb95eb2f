/*
 * Checks the RDL report that ClsEtiquetaConfig generates for a sheet of labels: page size and
 * margins, label and row sizes, and where the text box and the image sit inside a label. Gerar
 * builds the configuration under pt-BR and parses the resulting XML. Valor and the LINQ queries
 * read elements in the report-definition namespace R.
 */
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using EtiquetasFramework;
using Xunit;

namespace Tests.EtiquetasFramework
{
    public class LayoutEtiquetaTests
    {
        /// <summary>
        /// Every element of the generated report is in this namespace, so every lookup adds it as a
        /// prefix.
        /// </summary>
        private static readonly XNamespace R = "http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition";

        // Sheet of 3 columns of 6.5 x 4 cm labels, 0.2 cm between columns and 0.5 cm between rows.
        private static XDocument Gerar(EnumEtiquetaDisplay pDisplay, decimal pAlturaImagem, Color pCorFundo)
        {
            // The arguments in order are: 3 columns, a 6.5 × 4 label, a column gap of 0.2, a row
            // gap of 0.5, margins of top 1.5, bottom 1, left 0.8 and right 0.7, a 21 × 29.7 page,
            // pAlturaImagem, an inner margin of 0.25, the colour and the display. Under pt-BR the
            // measures must still be written with a point, such as "0.2cm".
            using (new CulturaPtBR())
                return XDocument.Parse(new ClsEtiquetaConfig(3, 6.5m, 4, 0.2m, 0.5m, 1.5m, 1, 0.8m, 0.7m, 21, 29.7m, pAlturaImagem, 0.25m, pCorFundo, pDisplay).GerarXMLRelatorio());
        }

        private static string Valor(XContainer pPai, string pNome)
        {
            // First throws when the element is missing, so a misnamed element fails the test.
            return pPai.Descendants(R + pNome).First().Value;
        }

        [Fact]
        public void FolhaComAsMedidasDaConfiguracao()
        {
            XDocument layout = Gerar(EnumEtiquetaDisplay.TextoEImagem, 1, Color.Transparent);
            XElement pagina = layout.Root.Element(R + "Page");
            XElement etiqueta = layout.Descendants(R + "Rectangle").Single(it => (string)it.Attribute("Name") == "rectangle1");

            Assert.Equal("3", Valor(pagina, "Columns"));
            Assert.Equal("0.2cm", Valor(pagina, "ColumnSpacing"));
            Assert.Equal(new[] { "1.5cm", "1cm", "0.8cm", "0.7cm", "21cm", "29.7cm" },
                new[] { "TopMargin", "BottomMargin", "LeftMargin", "RightMargin", "PageWidth", "PageHeight" }.Select(it => Valor(pagina, it)));
            Assert.Equal("6.5cm", etiqueta.Element(R + "Width").Value);
            Assert.Equal("4cm", etiqueta.Element(R + "Height").Value);
            // A row is the label plus the gap below it.
            Assert.Equal("4.5cm", layout.Descendants(R + "TablixRow").Single().Element(R + "Height").Value);
            Assert.Equal("4.5cm", layout.Root.Element(R + "Body").Element(R + "Height").Value);
            // A transparent background writes no BackgroundColor element.
            Assert.Null(etiqueta.Element(R + "Style").Element(R + "BackgroundColor"));
        }

        [Fact]
        public void TextoEmCimaEImagemEmBaixo()
        {
            XDocument layout = Gerar(EnumEtiquetaDisplay.TextoEImagem, 1, Color.Red);
            XElement imagem = layout.Descendants(R + "Image").Single();
            XElement texto = layout.Descendants(R + "Textbox").Single();

            // The image sits at the bottom. Its top is 4 − 0.25 − 1 = 2.75 and its width is 6.5 −
            // 2 × 0.25 = 6.00.
            Assert.Equal(new[] { "2.75cm", "0.25cm", "1cm", "6.00cm" }, new[] { "Top", "Left", "Height", "Width" }.Select(it => imagem.Element(R + it).Value));
            // The text takes the space left above the image: 4 − 2 × 0.25 − 1 = 2.50.
            Assert.Equal(new[] { "0.25cm", "2.50cm", "6.00cm" }, new[] { "Top", "Height", "Width" }.Select(it => texto.Element(R + it).Value));
            Assert.Equal("Red", layout.Descendants(R + "BackgroundColor").Single().Value);
        }

        [Fact]
        public void SoTextoEImagemMaiorQueAEtiqueta()
        {
            XElement imagem = Gerar(EnumEtiquetaDisplay.Texto, 1, Color.Transparent).Descendants(R + "Image").Single();
            // With Texto only, the image element is kept but sized 0.
            Assert.Equal(new[] { "0cm", "0cm", "0cm" }, new[] { "Top", "Height", "Width" }.Select(it => imagem.Element(R + it).Value));

            // An image taller than the usable height is cut to it and starts at the margin; the
            // text gets no height.
            XDocument layout = Gerar(EnumEtiquetaDisplay.TextoEImagem, 5, Color.Transparent);
            imagem = layout.Descendants(R + "Image").Single();
            // The usable height is 4 − 2 × 0.25 = 3.50, so the 5 cm image is cut down to it.
            Assert.Equal(new[] { "0.25cm", "3.50cm" }, new[] { "Top", "Height" }.Select(it => imagem.Element(R + it).Value));
            Assert.Equal("0cm", layout.Descendants(R + "Textbox").Single().Element(R + "Height").Value);
        }
    }
}
