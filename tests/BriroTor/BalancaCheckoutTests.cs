/*
 * Checks that the checkout scale driver for each brand turns a raw scale reply into a weight in
 * kilograms. Each reply is built as bytes, decoded as ASCII and passed to the brand's ExtrairPeso
 * under pt-BR. Toledo and UPX get framed replies and Urano gets plain text lines. Replies that
 * carry no weight must raise ExcConversaoInvalida.
 */
using System.Text;
using BriroTor;
using FenvoVex;
using Xunit;

namespace Tests.BriroTor
{
    public class BalancaCheckoutTests
    {
        /// <summary>
        /// Sets pt-BR only for the call, so a comma in a reply is the decimal separator, as it is
        /// in the program.
        /// </summary>
        private static decimal Ler(EnumMarcaBalancaCheckout pMarca, params byte[] pResposta)
        {
            using (new CulturaPtBR()) return ClsBalancaCheckout.GetByMarca(pMarca).ExtrairPeso(Encoding.ASCII.GetString(pResposta));
        }

        /// <summary>
        /// The frame is the text length plus three bytes: the opening byte, the text, the given
        /// closing byte and one trailing digit that the parser must ignore. For "00850" the frame
        /// has 8 bytes.
        /// </summary>
        private static byte[] Quadro(string pTexto, byte pFim)
        {
            byte[] texto = Encoding.ASCII.GetBytes(pTexto);
            byte[] quadro = new byte[texto.Length + 3];
            quadro[0] = 2;
            texto.CopyTo(quadro, 1);
            quadro[texto.Length + 1] = pFim;
            quadro[texto.Length + 2] = (byte)'9';
            return quadro;
        }

        [Theory]
        [InlineData(EnumMarcaBalancaCheckout.Toledo)]
        [InlineData(EnumMarcaBalancaCheckout.UPX)]
        public void ToledoEUpxLemQuiloComPontoEGramasSemPonto(EnumMarcaBalancaCheckout pMarca)
        {
            // STX opens the reply; ETX or CR ends it and what follows is ignored.
            Assert.Equal(1.235m, Ler(pMarca, Quadro("01.235", 3)));
            // Five digits without a point are grams, so 850 g gives 0.85 kg. A CR close works the
            // same way as ETX.
            Assert.Equal(0.85m, Ler(pMarca, Quadro("00850", 13)));
        }

        [Fact]
        public void UranoLeOPesoDoTexto()
        {
            Assert.Equal(1.234m, Ler(EnumMarcaBalancaCheckout.Urano, Encoding.ASCII.GetBytes("PESO L: 1,234 kg\r\n")));
            // "1,234 kg" keeps its value, with the comma read as the decimal point, and "850 g"
            // becomes 0.85 kg.
            Assert.Equal(0.85m, Ler(EnumMarcaBalancaCheckout.Urano, Encoding.ASCII.GetBytes("PESO L:   850 g\r\n")));
        }

        [Fact]
        public void RespostaSemPesoERecusada()
        {
            // A frame of letters and a line with no number both count as a failed conversion, not
            // as a zero weight.
            Assert.Throws<ExcConversaoInvalida>(() => Ler(EnumMarcaBalancaCheckout.Toledo, Quadro("IIIII", 3)));
            Assert.Throws<ExcConversaoInvalida>(() => Ler(EnumMarcaBalancaCheckout.Urano, Encoding.ASCII.GetBytes("SOBRECARGA\r\n")));
        }
    }
}
