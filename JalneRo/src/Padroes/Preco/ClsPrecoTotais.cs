/*
 * Computes totals across the items of an IPrecoItemOwner, in two layers. The item layer sums each
 * item's totals and spreads a total discount, surcharge or net value back across the items. The
 * global layer applies the owner's own surcharge percentage and then its discount percentage on
 * top of the items' net sum. Every getter re-reads Owner.Itens, so the values always reflect the
 * current item prices.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Padroes.Preco.Extensions;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Linq;
using static System.Collections.Specialized.BitVector32;

namespace JalneRo.Padroes.Preco
{
    public class ClsPrecoTotais
    {
        public IPrecoItemOwner Owner { get; private set; }

        public decimal ValorTotalBrutoItens { get => Owner.Itens.Sum(it => it.PrecoBrutoTotal); }
        public decimal ValorTotalBrutoMaisAcrescimoItens { get => Owner.Itens.Sum(it => it.PrecoBrutoTotal + it.AcrescimoReaisTotal); }

        public decimal DescontoTotalReaisItens
        {
            get
            {
                return Owner.Itens.Sum(it => it.DescontoReaisTotal);
            }
            set
            {
                if (value != DescontoTotalReaisItens)
                {
                    // The target is spread in proportion to each item's gross plus surcharge. For
                    // example, a discount of 10 over items of 30 and 70 gives a step of 0.1. The
                    // first item gets Truncate(0.1 * 30, 2) = 3.00, and the last item gets 10 - 3
                    // = 7.
                    var step = value / ValorTotalBrutoMaisAcrescimoItens;
                    foreach (var it in Owner.Itens)
                    {
                        // A positive discount first clears each item's surcharge, so an item never
                        // carries both.
                        if (value > 0) it.AcrescimoReaisTotal = 0;

                        if (it != Owner.Itens.Last()) //If utilizado pois o 'DescontoReaisTotal' do último item utiliza o valor informado menos soma do 'DescontoReaisTotal' dos itens anteriores
                        {
                            it.DescontoReaisTotal = ClsStatica.Truncate(step * it.PrecoBrutoMaisAcrescimoTotal, 2);
                        }
                        else //o último item sempre receberá o valor excedente do desconto menos decimal
                        {
                            // The last item's discount is zeroed first so that the sum on the next
                            // line counts only the earlier items. The last item then absorbs every
                            // truncation remainder, and the item discounts add up exactly to the
                            // value.
                            it.DescontoReaisTotal = 0;
                            it.DescontoReaisTotal = value - DescontoTotalReaisItens; //ao setar '0' a soma considera apenas o desconto dos itens anteriores
                        }
                    }
                }
            }
        }

        public decimal DescontoPercentualItens
        {
            get
            {
                // This is the item discount as a percentage of gross plus surcharge, rounded to 5
                // places. It is 0 when that base is not positive.
                if (ValorTotalBrutoMaisAcrescimoItens > 0) return (DescontoTotalReaisItens * 100 / ValorTotalBrutoMaisAcrescimoItens).RoundDefault(5);
                else return 0;
            }
            set { DescontoTotalReaisItens = value * ValorTotalBrutoMaisAcrescimoItens / 100; }
        }

        public decimal AcrescimoTotalReaisItens
        {
            get
            {
                return Owner.Itens.Sum(it => it.AcrescimoReaisTotal);
            }
            set
            {
                if (value != AcrescimoTotalReaisItens)
                {
                    // This mirrors the discount setter, using each item's gross total as the
                    // weight. A positive surcharge clears the item discounts, and the last item
                    // takes the remainder.
                    var step = value / ValorTotalBrutoItens;
                    foreach (var it in Owner.Itens)
                    {
                        if (value > 0) it.DescontoReaisTotal = 0;

                        if (it != Owner.Itens.Last()) //If utilizado pois o 'AcrescimoReaisTotal' do último item utiliza o valor informado menos soma do 'AcrescimoReaisTotal' dos itens anteriores
                        {
                            it.AcrescimoReaisTotal = ClsStatica.Truncate(step * it.PrecoBrutoTotal, 2);
                        }
                        else //o último item sempre receberá o valor excedente do acréscimo menos decimal
                        {
                            it.AcrescimoReaisTotal = 0;
                            it.AcrescimoReaisTotal = value - AcrescimoTotalReaisItens; //ao setar '0' a soma considera apenas o acréscimo dos itens anteriores
                        }
                    }
                }
            }
        }

        public decimal AcrescimoPercentualItens
        {
            get
            {
                // This is the item surcharge as a percentage of the gross total, rounded to 4
                // places. It is 0 when the gross total is not positive.
                if (ValorTotalBrutoItens > 0) return (AcrescimoTotalReaisItens * 100 / ValorTotalBrutoItens).RoundDefault(4);
                else return 0;
            }
            set { AcrescimoTotalReaisItens = value * ValorTotalBrutoItens / 100; }
        }

        public decimal ValorTotalLiquidoItens
        {
            get { return Owner.Itens.Sum(it => it.PrecoLiquidoTotal);}
            set
            {
                if (value != ValorTotalLiquidoItens)
                {
                    // Both adjustments are cleared first, then only one is applied for the
                    // difference from the gross total. For example, a gross total of 100 with a
                    // target of 90 leaves a discount of 10 and no surcharge.
                    DescontoTotalReaisItens = 0;
                    AcrescimoTotalReaisItens = 0;
                    if (value > ValorTotalBrutoItens) AcrescimoTotalReaisItens = value - ValorTotalBrutoItens;
                    else DescontoTotalReaisItens = ValorTotalBrutoItens - value;
                }
            }
        }

        /// <summary>
        /// The global surcharge is a percentage of the items' net sum.
        /// </summary>
        private decimal AcrescimoReaisGlobalSemArredondamento { get => ValorTotalLiquidoItens * Owner.AcrescimoPercentual / 100; }
        public decimal AcrescimoReaisGlobal
        {
            get { return decimal.Round(AcrescimoReaisGlobalSemArredondamento, 2, MidpointRounding.ToEven); }
            set
            {
                // This divides by the items' net sum, so that sum must be non-zero.
                Owner.AcrescimoPercentual = value * 100 / ValorTotalLiquidoItens;
            }
        }

        /// <summary>
        /// The global discount is taken on the net sum plus the unrounded global surcharge. For
        /// example, items of 100 with a 10 percent surcharge and a 5 percent discount give 10 and
        /// 110 * 5 / 100 = 5.50, so the net global total is 104.50.
        /// </summary>
        private decimal BaseCalculoDescontoReais { get => ValorTotalLiquidoItens + AcrescimoReaisGlobalSemArredondamento; }
        private decimal DescontoReaisGlobalSemArredondamento { get => BaseCalculoDescontoReais * Owner.DescontoPercentual / 100; }
        public decimal DescontoReaisGlobal
        {
            get { return decimal.Round(DescontoReaisGlobalSemArredondamento, 2, MidpointRounding.ToEven); }
            set
            {
                // When the base is not positive, the assignment is ignored and the owner's
                // percentage is left as it was.
                if (BaseCalculoDescontoReais > 0)
                    Owner.DescontoPercentual = value * 100 / BaseCalculoDescontoReais;
            }
        }

        public decimal ValorTotalLiquidoGlobal
        {
            get
            {
                var soma = ValorTotalLiquidoItens + AcrescimoReaisGlobal - DescontoReaisGlobal;
                return decimal.Round(soma, 2, MidpointRounding.ToEven);
            }
            set
            {
                if (value != ValorTotalLiquidoGlobal)
                {
                    // Both global percentages are reset, and then only the surcharge or the
                    // discount is set from the difference to the items' net sum. The global layer
                    // never ends up with both.
                    Owner.DescontoPercentual = 0;
                    Owner.AcrescimoPercentual = 0;

                    if (value > ValorTotalLiquidoItens) AcrescimoReaisGlobal = value - ValorTotalLiquidoItens;
                    else DescontoReaisGlobal = ValorTotalLiquidoItens - value;
                }
            }
        }

        /// <summary>
        /// Both constructors only store the owner. The overload for ClsPrecoItemOwnerDefault stores
        /// it through the same Owner property.
        /// </summary>
        public ClsPrecoTotais(IPrecoItemOwner owner) => Owner = owner;
        public ClsPrecoTotais(ClsPrecoItemOwnerDefault owner) => Owner = owner;
    }
}
