/*
 * Renders the correction letter's embedded RDLC layout to PDF from one in-memory record, then
 * checks that the title, the correction text and the protocol appear in the file. The record class
 * returns fixed strings for each member the layout may bind, and no barcode image.
 */
using System.Text;
using GarriLor.NFe.CartaCorrecao.Impressao;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Tests.GarriLor
{
    public class ImpressaoCartaCorrecaoTests
    {
        private class CartaCorrecao : INFeCartaCorrecao
        {
            public string CondicoesUso => "A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N.";
            public string DescricaoCorrecao => "Onde se lê volume 2, leia-se volume 3.";
            public string DataHoraDisplay => "10/05/2024 14:30:00";
            public string ProtocoloDisplay => "143240000012345";
            public int NSeqEvento => 1;
            public string NumeroNFe => "123";
            public int SerieNFe => 1;
            public string ModeloNFe => "55";
            public string ChaveAcessoFormatadaNFe => "4324 0512 3456 7800 0195 5500 1000 0001 2311 2345 6788";
            public string DataEmissaoNFe => "10/05/2024";
            public byte[] ImageCodBarrasNFe => null;
        }

        [Fact]
        public void LeiauteDaCCeImprimeACorrecao()
        {
            var relatorio = new LocalReport();
            relatorio.ReportEmbeddedResource = "GarriLor.NFe.CartaCorrecao.Impressao.rptNFeCartaCorrecao.rdlc";
            // The data source name must match the dataset the layout declares; the one-element
            // array makes the report print a single letter.
            relatorio.DataSources.Add(new ReportDataSource { Name = "dsCartaCorrecao", Value = new[] { new CartaCorrecao() } });

            byte[] pdf = relatorio.Render("PDF", null, out _, out _, out _, out _, out _);

            // Each byte becomes one character, so plain text in the PDF can be searched; only the
            // unaccented start of the title is matched.
            string texto = Encoding.GetEncoding(28591).GetString(pdf);
            Assert.Contains("CARTA DE CORRE", texto);
            Assert.Contains("leia-se volume 3", texto);
            Assert.Contains("143240000012345", texto);
        }
    }
}
