/*
 * Exercises the late charges of one open installment with no database: a fine after a grace
 * period, compound interest for part of a month, and a net amount that becomes a discount. Each
 * test builds the installment with Conta and then sets diaLiquidacao, and every derived amount is
 * read against that date.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.PlanoDeContas;
using Xunit;

namespace Tests.DaldeVio
{
    /// <summary>
    /// Fine, interest and discount of an open installment (no database).
    /// </summary>
    public class ClsContasPagarOuReceberTests
    {
        /// <summary>
        /// The installment is worth pValor, falls due on pVencimento and is issued 30 days earlier.
        /// It is booked to a receivable account built in memory.
        /// </summary>
        private static ClsContasPagarOuReceber Conta(decimal pValor, DateTime pVencimento)
        {
            ClsPlanoDeContasItem destino = new ClsPlanoDeContasItem("1.1.03", "1.1", "Clientes", false, new List<ClsPlanoDeContasItem>(), true, true, false, 0m);
            return new ClsContasPagarOuReceber(1, 1, pValor, destino, pVencimento, true, pVencimento.AddDays(-30), "Cliente", 1, "DOC", true, DateTime.MinValue);
        }

        [Fact]
        public void MultaSomenteDepoisDaCarencia()
        {
            ClsContasPagarOuReceber conta = Conta(1000m, new DateTime(2024, 1, 10));
            conta.Multa = 2m;
            conta.DiasCarencia = 3;

            conta.diaLiquidacao = new DateTime(2024, 1, 13);
            // Three days after the due date is still inside the three-day grace, so there is no
            // fine.
            Assert.Equal(0m, conta.ValorMulta);

            conta.diaLiquidacao = new DateTime(2024, 1, 14);
            // One day past the grace, the 2% fine applies to the whole value: 1000 × 2% = 20.
            Assert.Equal(20m, conta.ValorMulta);
        }

        [Fact]
        public void JurosCompostosPorMesDeTrintaDias()
        {
            ClsContasPagarOuReceber conta = Conta(1000m, new DateTime(2024, 1, 1));
            conta.Juros = 2m;
            conta.diaLiquidacao = new DateTime(2024, 1, 1).AddDays(45);

            // 45 days are 1.5 months of 30 days, so 1000 × (1.02^1.5 − 1) ≈ 30.15. That is a
            // little more than the 30 that simple interest gives in ClsCalculoJurosTests.
            Assert.Equal(30.15m, conta.ValorJuros);
            Assert.Equal(1030.15m, conta.ValorComMultaEJuros);
            Assert.True(conta.IsVencida());
        }

        [Fact]
        public void ValorLiquidoViraDescontoENaoPassaDoTotal()
        {
            ClsContasPagarOuReceber conta = Conta(1000m, new DateTime(2024, 1, 10));
            conta.diaLiquidacao = new DateTime(2024, 1, 5);

            // Settling for 900 on 5 January, before the 10 January due date, takes 100 off, and
            // 100 of 1000 is 10%.
            conta.ValorLiquido = 900m;
            Assert.Equal(10m, conta.DescontoPercentual);
            Assert.Equal(100m, conta.ValorDesconto);

            // A net amount above the 1000 total is refused. Setting interest is also refused on
            // this installment, which is settled before its due date.
            Assert.Throws<Exception>(() => conta.ValorLiquido = 1000.01m);
            Assert.Throws<Exception>(() => conta.ValorJuros = 5m);
        }
    }
}
