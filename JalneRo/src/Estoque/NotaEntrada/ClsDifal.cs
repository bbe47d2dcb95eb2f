/*
 * Computes the gap between the internal and interstate ICMS amounts for an entry invoice item,
 * from its values and two rates. ValorBCICMS derives the base from the stored values on every
 * read. The two ICMS amounts apply each rate to that base, and ValorDifal is their positive
 * difference. Only the internal rate can change after construction, either directly or by
 * assigning ValorDifal, which solves back for it.
 */
using GarriLor.Tributacao;
using System;

namespace JalneRo.Estoque.NotaEntrada
{
    public class ClsDifal
    {
        /// <summary>
        /// The only mutable field; the ValorDifal setter writes it through AliquotaICMSInterna.
        /// </summary>
        private decimal _aliquotaICMSInterna;
        private readonly decimal _aliquotaICMSInterestadual;
        private readonly decimal _valorBruto;
        private readonly decimal _valorDesconto;
        private readonly decimal _valorFrete;
        private readonly decimal _valorSeguro;
        private readonly decimal _valorOutrasDespesas;
        private readonly decimal _valorIPI;

        public decimal AliquotaICMSInterna { get { return _aliquotaICMSInterna; } set { _aliquotaICMSInterna = value; } }
        public decimal AliquotaICMSInterestadual { get { return _aliquotaICMSInterestadual; } }
        public decimal ValorBruto { get { return _valorBruto; } }
        public decimal ValorDesconto { get { return _valorDesconto; } }
        public decimal ValorFrete { get { return _valorFrete; } }
        public decimal ValorSeguro { get { return _valorSeguro; } }
        public decimal ValorOutrasDespesas { get { return _valorOutrasDespesas; } }
        public decimal ValorIPI { get { return _valorIPI; } }
        public decimal ValorBCICMS
        {
            get
            {
                // The discount is subtracted from the gross value before the call. The base is
                // recomputed, and the product configuration read again, on each access, so every
                // derived amount below repeats this work.
                decimal valor = GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms.GetValorBcIcms(ValorBruto - ValorDesconto, ValorFrete, ValorSeguro, ValorOutrasDespesas, ValorIPI, 0, EnumAplicacaoMaterial.Componente, 0);
                // With the flag set, Math.Round uses its default midpoint-to-even rule, so 10.125
                // becomes 10.12; otherwise the value goes through ClsStatica.Truncate at two
                // places.
                if (Administrativo.Parametrizacoes.ConfigProduto.ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento)
                    valor = Math.Round(valor, 2);
                else
                    valor = FenvoVex.ClsStatica.Truncate(valor, 2);

                return valor;
            }
        }
        public decimal ValorICMSInterno => ValorBCICMS * AliquotaICMSInterna / 100;
        public decimal ValorICMSInterestadual => ValorBCICMS * AliquotaICMSInterestadual / 100;
        public decimal ValorDifal
        {
            get
            {
                // Yields zero when the internal amount does not exceed the interstate one; e.g. a
                // base of 1000 at 18% and 12% gives 180 − 120 = 60.
                if (ValorICMSInterno > ValorICMSInterestadual)
                    return ValorICMSInterno - ValorICMSInterestadual;
                else
                    return 0;

            }
            set
            {
                // Inverts the getter: with base 1000, interstate amount 120 and value 60, the rate
                // becomes (120 + 60) × 100 / 1000 = 18; a zero base throws DivideByZeroException.
                AliquotaICMSInterna = (ValorICMSInterestadual + value) * 100 / ValorBCICMS;
            }
        }

        public ClsDifal(decimal pAliquotaICMSInterna, decimal pAliquotaICMSInterestadual, decimal pValorBruto, decimal pValorDesconto, decimal pValorFrete, decimal pValorSeguro, decimal pValorOutrasDespesas, decimal pValorIPI)
        {
            _aliquotaICMSInterna = pAliquotaICMSInterna;
            _aliquotaICMSInterestadual = pAliquotaICMSInterestadual;
            _valorBruto = pValorBruto;
            _valorDesconto = pValorDesconto;
            _valorFrete = pValorFrete;
            _valorSeguro = pValorSeguro;
            _valorOutrasDespesas = pValorOutrasDespesas;
            _valorIPI = pValorIPI;
        }

    }
}
