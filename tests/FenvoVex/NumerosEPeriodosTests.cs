using System;
using System.Globalization;
using System.Threading;
using FenvoVex;
using Xunit;

namespace Tests.FenvoVex
{
    public class NumerosEPeriodosTests
    {
        private static T EmPortugues<T>(Func<T> acao)
        {
            var anterior = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            try { return acao(); }
            finally { Thread.CurrentThread.CurrentCulture = anterior; }
        }

        [Theory]
        [InlineData(2.345, 2.34)]
        [InlineData(2.355, 2.36)]
        public void DecimalArredondaParaOPar(double valor, double esperado)
        {
            Assert.Equal((decimal)esperado, EmPortugues(() => new ClsDecimal((decimal)valor, 2).Valor));
        }

        [Fact]
        public void DecimalNaoPerderDecimaisMantemAsCasasDoValor()
        {
            var valor = new ClsDecimal(1.2345m, 2, true);

            Assert.Equal(4, valor.NumeroCasasDecimais);
            Assert.Equal(1.2345m, EmPortugues(() => valor.Valor));
        }

        [Fact]
        public void ConverterLeDecimalNoFormatoBrasileiro()
        {
            Assert.Equal(1234.56m, EmPortugues(() => ClsStatica.Converter.ToDecimal("1.234,56", "Valor")));
            Assert.Throws<ExcConversaoInvalida>(() => EmPortugues(() => ClsStatica.Converter.ToDecimal("12a", "Valor")));
        }

        [Fact]
        public void DescontoSobreDescontoAcumula()
        {
            Assert.Equal(14.5m, EmPortugues(() => ClsStatica.CalculaDescontoSobreDesconto("10+5")));
            Assert.Throws<ExcConversaoInvalida>(() => EmPortugues(() => ClsStatica.CalculaDescontoSobreDesconto("10+x")));
        }

        [Fact]
        public void PeriodoValidoQuandoInicioNaoPassaDoFim()
        {
            var periodo = new ClsPeriodo(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));

            Assert.True(periodo.IsValido);
            Assert.Equal(30m, periodo.IntervaloEmDias);
            Assert.False(new ClsPeriodo(periodo.DataFinal, periodo.DataInicial).IsValido);
        }

        [Fact]
        public void MesSoDeUmADoze()
        {
            Assert.Equal(EnumMesDoAno.Marco, new ClsMes(3).Mes);
            Assert.Throws<Exception>(() => new ClsMes(13));
        }
    }
}
