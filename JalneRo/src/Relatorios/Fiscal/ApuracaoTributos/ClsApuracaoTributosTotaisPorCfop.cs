/*
 * Holds one row of tax-assessment totals for a CFOP: quantity, discount, freight, insurance, other
 * expenses, the operation total and the ICMS base, tax, base reduction and bookkeeping columns.
 * All values are fixed by the constructor because every setter is private, and CFOPDisplay builds
 * the row's label.
 */
using System;
using System.Linq;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
    public class ClsApuracaoTributosTotaisPorCfop
    {
        #region Propriedades
        public String CFOP { get; private set; }
        public String DescricaoCFOP { get; private set; }
        public Decimal Qtd { get; private set; }
        public Decimal ValorDesconto { get; private set; }
        public Decimal ValorFrete { get; private set; }
        public Decimal ValorSeguro { get; private set; }
        public Decimal ValorOutrasDespesas { get; private set; }
        public Decimal ValorTotalOperacao { get; private set; }
        public Decimal ValorBcIcms { get; private set; }
        public Decimal ValorIcms { get; private set; }
        public Decimal ValorReducaoBcIcms { get; private set; }
        public Decimal ValorContabilIcms { get; private set; }
        /// <summary>
        /// The constructor derives none of these ICMS columns from the others, so any relation
        /// between them depends on the values the caller passes.
        /// </summary>
        public Decimal ValorOperacaoIcmsIsentasOuNaoTributadas { get; private set; }
        public Decimal ValorOperacaoIcmsOutras { get; private set; }

        /// <summary>
        /// A null, empty or whitespace CFOP yields the description alone; otherwise CFOP "A" with
        /// description "B" gives "A - B".
        /// </summary>
        public String CFOPDisplay { get { if (!String.IsNullOrWhiteSpace(CFOP)) return String.Concat(CFOP, " - ", DescricaoCFOP); else return DescricaoCFOP; } }
        #endregion Propriedades

        /// <summary>
        /// Arguments follow the property order and are stored as given, with no checks or rounding,
        /// so two swapped decimal arguments still compile and go unnoticed.
        /// </summary>
        public ClsApuracaoTributosTotaisPorCfop(String pCFOP, String pDescricaoCFOP, Decimal pQtd, Decimal pValorDesconto, Decimal pValorFrete, Decimal pValorSeguro,
                                                Decimal pValorOutrasDespesas, Decimal pValorTotalOperacao, Decimal pValorBcIcms, Decimal pValorIcms, Decimal pValorReducaoBcIcms,
                                                Decimal pValorContabilIcms, Decimal pValorOperacaoIcmsIsentasOuNaoTributadas, Decimal pValorOperacaoIcmsOutras)
        {
            CFOP = pCFOP;
            DescricaoCFOP = pDescricaoCFOP;
            Qtd = pQtd;
            ValorDesconto = pValorDesconto;
            ValorFrete = pValorFrete;
            ValorSeguro = pValorSeguro;
            ValorOutrasDespesas = pValorOutrasDespesas;
            ValorTotalOperacao = pValorTotalOperacao;
            ValorBcIcms = pValorBcIcms;
            ValorIcms = pValorIcms;
            ValorReducaoBcIcms = pValorReducaoBcIcms;
            ValorContabilIcms = pValorContabilIcms;
            ValorOperacaoIcmsIsentasOuNaoTributadas = pValorOperacaoIcmsIsentasOuNaoTributadas;
            ValorOperacaoIcmsOutras = pValorOperacaoIcmsOutras;
        }
    }
}
