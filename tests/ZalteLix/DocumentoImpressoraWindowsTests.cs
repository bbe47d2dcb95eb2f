using System;
using System.Drawing;
using System.Threading.Tasks;
using Tests.Schema;
using Xunit;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;
using ZalteLix.Utils;

namespace Tests.ZalteLix
{
    public class DocumentoImpressoraWindowsTests
    {
        // A document of several lines (as the NF-e's simplified DANFE prints) on the Windows printer, here the CUPS queue "PDF"
        // (ClsFilaPdf): under Mono the page's printable area is empty and every line after the first asked for a new page, for good.
        [Fact]
        public void DocumentoDeVariasLinhas_ChegaAoArquivoDaFila()
        {
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            ClsImpressoraNaoFiscal impressora = new ClsImpressoraWindows(new ClsConfigImpressoraWindows(48, "PDF", "PDF", EnumLarguraImpressaoSpooler.mm80, EnumTamanhoFonte.Medio));
            impressora.NovoDocumento();
            impressora.ImprimirTexto("DANFE SIMPLIFICADO\nCHAVE DE ACESSO\nDADOS DO DESTINATARIO");

            Assert.True(Task.Run(impressora.FinalizarDocumento).Wait(TimeSpan.FromSeconds(60)));
            Assert.Contains("DADOS DO DESTINATARIO", ClsFilaPdf.TextoImpresso(inicio, "DADOS DO DESTINATARIO"));
        }

        // An item taller than the page (here an image) after a page break is drawn at the top of the next page, not pushed on to new pages for good.
        [Fact]
        public void ItemMaiorQueAPaginaDepoisDaQuebra_ChegaAoArquivoDaFila()
        {
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            var documento = new ClsPrintDocumentUtils { NomeImpressora = "PDF" };
            documento.AddImagem(new Bitmap(10, 10), 10, 2000);
            documento.AddImagem(new Bitmap(10, 10), 10, 2000);
            documento.AddTexto("FIM DO DOCUMENTO");

            Assert.True(Task.Run(documento.Imprimir).Wait(TimeSpan.FromSeconds(60)));
            Assert.Contains("FIM DO DOCUMENTO", ClsFilaPdf.TextoImpresso(inicio, "FIM DO DOCUMENTO"));
        }

        // A line wider than the page wraps inside its width, as its height is measured, instead of running off the page's edge.
        [Fact]
        public void LinhaMaiorQueALargura_QuebraDentroDaPagina()
        {
            DateTime inicio = DateTime.Now.AddSeconds(-1);
            var documento = new ClsPrintDocumentUtils { NomeImpressora = "PDF" };
            documento.AddTexto(string.Concat(System.Linq.Enumerable.Repeat("PRODUTO ", 40)) + "FIMDALINHA");

            Assert.True(Task.Run(documento.Imprimir).Wait(TimeSpan.FromSeconds(60)));
            Assert.Contains("FIMDALINHA", ClsFilaPdf.TextoImpresso(inicio, "FIMDALINHA"));
        }
    }
}
