/*
 * Pins ClsCalculoJuros at 2% a month on 1000, with simple interest over 45 days, compound interest
 * over 60 days, and the inverse that recovers the rate from the interest.
 */
using System;
using DaldeVio.Padroes;
using Xunit;

namespace Tests.DaldeVio
{
    public class ClsCalculoJurosTests
    {
        private static readonly DateTime Vencimento = new DateTime(2024, 1, 1);

        [Fact]
        public void JurosSimplesECompostos()
        {
            // Simple interest is 1000 × 2% × 45/30 = 30. Compound interest is 1000 × (1.02² − 1) =
            // 40.40 for two 30-day months.
            Assert.Equal(30m, ClsCalculoJuros.CalcularValorJuros(true, 1000m, 2m, Vencimento, Vencimento.AddDays(45)));
            Assert.Equal(40.40m, ClsCalculoJuros.CalcularValorJuros(false, 1000m, 2m, Vencimento, Vencimento.AddDays(60)));
        }

        [Fact]
        public void PercentualDeJurosEhOInversoESemDiasEhZero()
        {
            Assert.Equal(2m, ClsCalculoJuros.CalcularPercentualJuros(true, 1000m, 30m, Vencimento, Vencimento.AddDays(45)));
            // The compound inverse is compared as a double to three decimals.
            Assert.Equal(2d, (double)ClsCalculoJuros.CalcularPercentualJuros(false, 1000m, 40.40m, Vencimento, Vencimento.AddDays(60)), 3);
            // When the due date and the settlement date are the same, no days have passed and the
            // rate is 0.
            Assert.Equal(0m, ClsCalculoJuros.CalcularPercentualJuros(true, 1000m, 30m, Vencimento, Vencimento));
        }
    }
}
