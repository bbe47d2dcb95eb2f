/*
 * Checks a posting held only in memory: how its parcels and additional entries add up to its
 * total, and which source lists Save refuses. Accounts come from Pc and empty postings from Novo,
 * so each test sets only the flags it relies on.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using Xunit;

namespace Tests.DaldeVio
{
    /// <summary>
    /// Totals and validation of a posting held in memory (no database).
    /// </summary>
    public class ClsLancamentoFullTests
    {
        /// <summary>
        /// Builds an account whose description is its own code, with no parent and no children.
        /// Only pDreOuBp, pCreditoOuDebito and pFlutuante change between tests.
        /// </summary>
        private static ClsPlanoDeContasItem Pc(string pCodigo, bool pDreOuBp, bool pCreditoOuDebito, bool pFlutuante)
        {
            return new ClsPlanoDeContasItem(pCodigo, null, pCodigo, pDreOuBp, new List<ClsPlanoDeContasItem>(), pCreditoOuDebito, pFlutuante, false, 0m);
        }

        private static ClsLancamentoFull Novo()
        {
            // Returns an empty posting dated 1 January 2024 with a value of zero.
            return new ClsLancamentoFull(new ClsLancamento(0, new DateTime(2024, 1, 1), 0m, null, null), null, null, null, false);
        }

        [Fact]
        public void TotalSomaParcelasEDescontaAdicionais()
        {
            ClsLancamentoFull lanc = Novo();
            // A receivable (floating credit account) sets the posting positive.
            lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, 100m, new DateTime(2024, 2, 1), null, Pc("1.1.03", false, true, true), null, null, true, false, lanc));
            lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, 50m, new DateTime(2024, 1, 1), null, Pc("1.1.01", false, true, false), null, null, false, false, lanc));
            // A credit result account (discount granted) is subtracted on a positive posting.
            lanc.Adicionais.Add(new ClsLancamentoAdicional(0, 10m, Pc("4.1.02", true, true, false), lanc));

            // The floating credit account of the first parcel makes the posting positive.
            Assert.Equal(OrientacaoLancamentoFonte.positivo, lanc.GetOrientacao());
            // ValorParcelas is the plain sum 100 + 50. ValorTotal then takes off the 10 discount:
            // 150 − 10 = 140.
            Assert.Equal(150m, lanc.ValorParcelas);
            Assert.Equal(140m, lanc.ValorTotal);
        }

        [Fact]
        public void SalvarSemFonteOuComFonteSemValorEhRecusado()
        {
            ClsLancamentoFull lanc = Novo();
            lanc.Parcelas.Add(new ClsLancamentoParcela(0, 0, 100m, new DateTime(2024, 1, 1), null, Pc("1.1.01", false, true, false), null, null, false, false, lanc));

            // With parcels but no source, Save throws a plain Exception, and its message text is
            // checked exactly.
            Exception semFonte = Assert.Throws<Exception>(() => lanc.Save(null, null));
            Assert.Equal("Lançamento deve possuir fonte(s).", semFonte.Message);

            lanc.Fonte.Add(new ClsLancamentoFonte(0, Pc("3.1.01", true, true, false), "Outros", 60m, TiposLancamentoFonte.outros, 0, null, lanc));
            lanc.Fonte.Add(new ClsLancamentoFonte(0, Pc("3.1.01", true, true, false), "Outros", 0m, TiposLancamentoFonte.outros, 0, null, lanc));
            // A source of 60 does not make up for a second source of 0, because every source must
            // carry a value.
            Exception fonteSemValor = Assert.Throws<Exception>(() => lanc.Save(null, null));
            Assert.Equal("Todas as fontes devem possuir valor.", fonteSemValor.Message);
        }

        /// <summary>The simple posting screen starts an "outros" source with no account and sets the one the user picks.</summary>
        [Fact]
        public void FonteOutrosRecebeAContaDepois()
        {
            ClsLancamentoFull lanc = Novo();
            var fonte = new ClsLancamentoFonte(0, null, "", 0, TiposLancamentoFonte.outros, 0, null, lanc);
            fonte.SetOrigemPc(Pc("3.1.01", true, true, false));
            Assert.Equal("3.1.01", fonte.GetOrigemPc().Codigo);
            // An "outros" source may start with no account, but a parcelaNegativa source pointing
            // at parcel 1 without an account throws in its constructor.
            Assert.Throws<Exception>(() => new ClsLancamentoFonte(0, null, "", 0, TiposLancamentoFonte.parcelaNegativa, 1, null, lanc));
        }
    }
}
