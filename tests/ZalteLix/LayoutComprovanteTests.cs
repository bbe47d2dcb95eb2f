using System.Windows.Forms;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using ZalteLix.ImpressoraNaoFiscal.Impressoras;
using Xunit;

namespace Tests.ZalteLix
{
    public class LayoutComprovanteTests
    {
        // A Windows spooler printer 48 columns wide; the layout helpers touch no device.
        private static ClsImpressoraNaoFiscal Impressora()
        {
            return new ClsImpressoraWindows(new ClsConfigImpressoraWindows(48, "Recibos", "Recibos", EnumLarguraImpressaoSpooler.mm80, EnumTamanhoFonte.Medio));
        }

        [Fact]
        public void AlinhaNaLargura()
        {
            ClsImpressoraNaoFiscal impressora = Impressora();

            Assert.Equal(new string('-', 48), impressora.Separador('-'));
            Assert.Equal("       abc", impressora.AlinharDireita("abc", 10));
            Assert.Equal("   abc    ", impressora.AlinharCentro("abc", 10));
            Assert.Equal("  abc     ", impressora.AlinharEsquerda("abc", 10, margin: 2));
            Assert.Equal("abcdefghij", impressora.AlinharEsquerda("abcdefghijklm", 10));
            // Tags take no width: the bold tag is dropped by a driver without a document.
            Assert.Equal("Total     ", impressora.AlinharEsquerda("<b>Total</b>", 10));
        }

        [Fact]
        public void QuebraLinhasNosEspacos()
        {
            Assert.Equal("um dois   \ntres      \nquatro    ", Impressora().AlinharEsquerda("um dois tres quatro", 10, true));
            // Only the line holding the bold tag is widened by it; the others keep the paper width.
            Assert.Equal("Total a   \npagar     \nagora     ", Impressora().AlinharEsquerda("<b>Total</b> a pagar agora", 10, true));
            // A text left empty (null) gives an empty line instead of failing.
            Assert.Equal("", Impressora().AlinharCentro(null, 10, true));
        }

        [Fact]
        public void ValoresTabeladosOcupamALinha()
        {
            string linha = Impressora().AlinharValores(new[] {
                new ClsValorTabelado("Qtde", 20, HorizontalAlignment.Left),
                new ClsValorTabelado("Un", 10, HorizontalAlignment.Left),
                new ClsValorTabelado(null, 10, HorizontalAlignment.Center),
                new ClsValorTabelado("Vl Unit", 30, HorizontalAlignment.Right),
                new ClsValorTabelado("Vl Tot", 30, HorizontalAlignment.Right) });

            Assert.Equal("Qtde      Un              Vl Unit         Vl Tot", linha);
            Assert.Equal(48, linha.Length);
        }
    }
}
