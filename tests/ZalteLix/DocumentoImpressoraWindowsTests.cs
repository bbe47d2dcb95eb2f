using System;
using System.Threading.Tasks;
using Tests.Schema;
using Xunit;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;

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
    }
}
