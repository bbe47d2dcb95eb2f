/*
 * Holds the price of one item as a gross unit price, a quantity, a discount percentage and a unit
 * surcharge in currency. Every other value is derived from these four. Totals multiply by
 * Qtd.Valor and then round or truncate according to product configuration. The setters for derived
 * values all funnel back into PrecoLiquidoUnitario, which decides between surcharge and discount.
 * As a result, setting a net price higher than gross clears the discount, and setting a lower one
 * clears the surcharge.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Padroes.Preco.Extensions;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.CodeDom;

namespace JalneRo.Padroes.Preco
{
    public class ClsPreco
    {
        public const int CASAS_DECIMAIS_ACRESCIMO_REAIS_UNITARIO = 2;
        private ClsDecimal _qtd = new ClsDecimal();

        private decimal _precoBrutoUnitario;
        private decimal _descontoPercentual;
        private decimal _acrescimoReaisUnitario;


        public ClsDecimal Qtd { get => _qtd; }
        public decimal PrecoBrutoUnitario
        {
            get { return _precoBrutoUnitario; }
            set { _precoBrutoUnitario = value; }
        }

        public decimal PrecoBrutoTotal { get => (PrecoBrutoUnitario * Qtd.Valor).RoundOrTruncate(); }
        public virtual decimal PrecoBrutoMaisAcrescimoUnitario { get => PrecoBrutoUnitario + _acrescimoReaisUnitario; }
        /// <summary>
        /// The unrounded product is kept so the net total can apply the discount before any
        /// rounding.
        /// </summary>
        public decimal PrecoBrutoMaisAcrescimoTotalSemArredondamento { get => PrecoBrutoMaisAcrescimoUnitario * Qtd.Valor; }
        public decimal PrecoBrutoMaisAcrescimoTotal { get => PrecoBrutoMaisAcrescimoTotalSemArredondamento.RoundOrTruncate(); }
        public virtual decimal PrecoLiquidoUnitario
        {
            get
            {
                // With a positive quantity, the unit net price is the unrounded net total divided
                // back by the quantity and rounded to 2 places. With zero or a negative quantity,
                // it falls back to the net total.
                if (Qtd.Valor > 0) return (PrecoLiquidoTotalSemArredondamento / Qtd.Valor).RoundDefault();
                else return PrecoLiquidoTotal;
            }
            set
            {
                // Example with a gross price of 10. Setting 12.345 rounds it to 12.34 and gives a
                // surcharge of 2.34 with no discount. Setting 8 gives no surcharge and a discount
                // of (10 - 8) * 100 / 10 = 20 percent.
                if (value > PrecoBrutoUnitario)
                {
                    _descontoPercentual = default;
                    AcrescimoReaisUnitario = value.RoundDefault() - PrecoBrutoUnitario;
                }
                else
                {
                    AcrescimoReaisUnitario = 0;
                    // This divides by PrecoBrutoUnitario, so it needs a non-zero gross price.
                    DescontoPercentual = (PrecoBrutoUnitario - value) * 100 / PrecoBrutoUnitario;
                }
            }
        }
        public decimal PrecoLiquidoTotalSemArredondamento
        {
            // The discount percentage applies to gross plus surcharge. For example, a price of 10
            // with quantity 3 and a 10 percent discount gives 30 - 3 = 27.
            get { return PrecoBrutoMaisAcrescimoTotalSemArredondamento - (PrecoBrutoMaisAcrescimoTotalSemArredondamento * (DescontoPercentual / 100)); }
            set
            {
                // A zero or negative quantity makes the assignment do nothing. Otherwise the total
                // is turned into a unit price and handled by the PrecoLiquidoUnitario setter.
                if (Qtd.Valor > 0)
                {
                    PrecoLiquidoUnitario = value / Qtd.Valor;
                }
            }
        }
        public decimal PrecoLiquidoTotal
        {
            get => PrecoLiquidoTotalSemArredondamento.RoundOrTruncate();
            set => PrecoLiquidoTotalSemArredondamento = value;
        }
        /// <summary>
        /// The stored percentage keeps full precision but is read rounded to 5 places, so all
        /// derived values use the rounded figure.
        /// </summary>
        public virtual decimal DescontoPercentual { get => _descontoPercentual.RoundDefault(5); set => _descontoPercentual = value; }

        public decimal DescontoReaisUnitario
        {
            get
            {
                var result = DescontoPercentual * (PrecoBrutoMaisAcrescimoUnitario) / 100;
                return result;
            }
            // This divides by gross plus surcharge, which must be non-zero.
            set { DescontoPercentual = value * 100 / PrecoBrutoMaisAcrescimoUnitario; }
        }

        public decimal DescontoReaisTotal
        {
            // The total discount is derived as the difference between the two rounded totals, not
            // from the percentage directly. This keeps it consistent with the displayed totals.
            get => (PrecoBrutoMaisAcrescimoTotal - PrecoLiquidoTotal).RoundDefault();
            set => PrecoLiquidoTotal = PrecoBrutoMaisAcrescimoTotal - value;
        }

        public virtual decimal AcrescimoReaisUnitario
        {
            get => _acrescimoReaisUnitario;
            set
            {
                // The surcharge is limited to the decimal places counted by
                // GetNumeroCasasDecimais. That is why PrecoLiquidoUnitario and AcrescimoPercentual
                // round before they assign it.
                if (value.GetNumeroCasasDecimais() > CASAS_DECIMAIS_ACRESCIMO_REAIS_UNITARIO)
                    throw new Exception($"O número de casas decimais do acréscimo unitário não pode ser maior que {CASAS_DECIMAIS_ACRESCIMO_REAIS_UNITARIO}.\nValor informado: {value}");
                _acrescimoReaisUnitario = value;
            }
        }

        public decimal AcrescimoPercentual
        {
            get
            {
                // The surcharge is reported as a percentage of the gross unit price, rounded to 4
                // places. It is 0 when the gross price is not positive.
                if (PrecoBrutoUnitario > 0) return (AcrescimoReaisUnitario * 100 / PrecoBrutoUnitario).RoundDefault(4);
                else return 0;
            }
            set { AcrescimoReaisUnitario = ((value * (PrecoBrutoUnitario) / 100)).RoundDefault(); }
        }

        public decimal AcrescimoReaisTotal
        {
            // The surcharge total is whatever remains after putting the discount back onto the net
            // total and subtracting the gross total.
            get => (PrecoLiquidoTotal + DescontoReaisTotal - PrecoBrutoTotal).RoundDefault();
            set => PrecoLiquidoTotal = PrecoBrutoTotal - DescontoReaisTotal + value;
        }




        /// <summary>
        /// The fields are assigned directly, so none of the setter checks, including the
        /// decimal-place limit on the surcharge, apply here.
        /// </summary>
        public ClsPreco(decimal pPrecoBrutoUnitario, ClsDecimal pQtd, decimal pDescontoPercentual, decimal pAcrescimoReaisUnitario)
        {
            _precoBrutoUnitario = pPrecoBrutoUnitario;
            _qtd = pQtd;
            _descontoPercentual = pDescontoPercentual;
            _acrescimoReaisUnitario = pAcrescimoReaisUnitario;
        }

    }
}
