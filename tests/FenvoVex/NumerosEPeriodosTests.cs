/*
 * Tests number handling under the pt-BR culture: rounding ClsDecimal values, parsing
 * Brazilian-formatted text, stacking successive discounts, and cleaning a negative amount typed
 * into a decimal box.
 */
using System;
using FenvoVex;
using Xunit;

namespace Tests.FenvoVex
{
    public class NumerosEPeriodosTests
    {
        /// <summary>
        /// The culture is switched only for the call and put back when the scope ends, even when
        /// the action throws.
        /// </summary>
        private static T EmPortugues<T>(Func<T> acao)
        {
            using (new CulturaPtBR()) return acao();
        }

        /// <summary>
        /// Rounding goes to the even neighbour. 2.345 keeps 4 and gives 2.34, while 2.355 moves
        /// from the odd 5 and gives 2.36.
        /// </summary>
        [Theory]
        [InlineData(2.345, 2.34)]
        [InlineData(2.355, 2.36)]
        public void DecimalArredondaParaOPar(double valor, double esperado)
        {
            Assert.Equal((decimal)esperado, EmPortugues(() => new ClsDecimal((decimal)valor, 2).Valor));
        }

        [Fact]
        public void ConverterLeDecimalNoFormatoBrasileiro()
        {
            // The "." groups thousands and the "," marks decimals. Text that is not a number
            // throws ExcConversaoInvalida.
            Assert.Equal(1234.56m, EmPortugues(() => ClsStatica.Converter.ToDecimal("1.234,56", "Valor")));
            Assert.Throws<ExcConversaoInvalida>(() => EmPortugues(() => ClsStatica.Converter.ToDecimal("12a", "Valor")));
        }

        [Fact]
        public void DescontoSobreDescontoAcumula()
        {
            // The discounts compound. 10% leaves 0.90, and 5% of that leaves 0.855, so the total
            // discount is 1 − 0.855 = 14.5%.
            Assert.Equal(14.5m, EmPortugues(() => ClsStatica.CalculaDescontoSobreDesconto("10+5")));
            Assert.Throws<ExcConversaoInvalida>(() => EmPortugues(() => ClsStatica.CalculaDescontoSobreDesconto("10+x")));
        }

        /// <summary>A decimal box clears a mistyped character from a negative amount and keeps it negative.</summary>
        [Fact]
        public void CaixaDecimalLimpaValorNegativoSemPerderOSinal()
        {
            using (new CulturaPtBR())
            using (var caixa = new global::FenvoVex.Componentes.TextBoxDefault { TipoValor_User = global::FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal })
            {
                // The "x" is dropped while the minus sign and the decimal part stay.
                caixa.Text = "-10,5x";
                Assert.Equal("-10,5", caixa.Text);
            }
        }
    }
}
