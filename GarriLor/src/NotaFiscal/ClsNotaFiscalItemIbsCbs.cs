/*
 * Computes the IBS and CBS tax values of one invoice item from the owning item's amounts and the
 * rates held in a ClsIbsCbs. The base is net total plus freight, insurance and other expenses,
 * minus ICMS, PIS and COFINS, floored at zero. Each tax is that base times its effective rate over
 * 100, rounded to two decimals with banker's rounding. Nothing is cached: every read recomputes
 * from the owner's current amounts.
 */
using GarriLor.Tributacao;
using System;

namespace GarriLor.NotaFiscal
{
    public class ClsNotaFiscalItemIbsCbs
    {
        /// <summary>
        /// Supplies the amounts behind ValorBcIbsCbs and is read on every access, so the taxes
        /// follow later changes to the item.
        /// </summary>
        private ClsNotaFiscalItem _owner;
        /// <summary>
        /// Holds CST, classification and rates; SetIbsCbs can replace it and Clone copies it.
        /// </summary>
        private ClsIbsCbs _ibsCbs;

        public string CstIbsCbs
        {
            get => _ibsCbs.CstIbsCbs;
            set => _ibsCbs.CstIbsCbs = value;
        }

        public string CodClassTribIbsCbs
        {
            get => _ibsCbs.CodClassTribIbsCbs;
            set => _ibsCbs.CodClassTribIbsCbs = value;
        }

        public bool TemGrupoIbsCbs => _ibsCbs.TemGrupoIbsCbs;

        public decimal ValorBcIbsCbs
        {
            get
            {
                // Without the IBS/CBS group the base is 0, so every tax value derived from it is 0
                // too.
                if (!this.TemGrupoIbsCbs) return 0m;

                // Example: 1000 + freight 50 + insurance 10 + other 5 − ICMS 120 − PIS 16.50 −
                // COFINS 76 = 852.50.
                decimal newValorBcIbsCbs = _owner.ValorLiquidoTotal +
                    _owner.ValorFrete +
                    _owner.ValorSeguro +
                    _owner.ValorOutrasDespesas -
                    _owner.ValorICMS -
                    _owner.ValorPIS -
                    _owner.ValorCOFINS;

                // When the deducted taxes exceed the sum, the negative result is clamped to 0.
                return Math.Max(newValorBcIbsCbs, 0m);
            }
        }

        public decimal PercIbsUf
        {
            get => _ibsCbs.PercIbsUf;
            set => _ibsCbs.PercIbsUf = value;
        }

        public decimal PercRedAliqIbsUf
        {
            get => _ibsCbs.PercRedAliqIbsUf;
            set => _ibsCbs.PercRedAliqIbsUf = value;
        }

        public decimal PercAliqEfetIbsUf => _ibsCbs.PercAliqEfetIbsUf;

        /// <summary>
        /// Rounding is to even at the midpoint. For example, base 12.50 at 1% gives 0.125, which
        /// becomes 0.12, not 0.13.
        /// </summary>
        public decimal ValorIbsUf => decimal.Round(this.ValorBcIbsCbs * (this.PercAliqEfetIbsUf / 100), 2, MidpointRounding.ToEven);

        public bool TemPercRedAliqIbsUf => _ibsCbs.TemPercRedAliqIbsUf;

        public decimal PercIbsMun => _ibsCbs.PercIbsMun;
        public decimal PercRedAliqIbsMun => _ibsCbs.PercRedAliqIbsMun;
        public decimal PercAliqEfetIbsMun => _ibsCbs.PercAliqEfetIbsMun;

        public decimal ValorIbsMun => decimal.Round(this.ValorBcIbsCbs * (this.PercAliqEfetIbsMun / 100), 2, MidpointRounding.ToEven);

        public bool TemPercRedAliqIbsMun => _ibsCbs.TemPercRedAliqIbsMun;

        public decimal ValorIbs => this.ValorIbsUf + this.ValorIbsMun;


        public decimal PercCbs
        {
            get => _ibsCbs.PercCbs;
            set => _ibsCbs.PercCbs = value;
        }

        public decimal PercRedAliqCbs
        {
            get => _ibsCbs.PercRedAliqCbs;
            set => _ibsCbs.PercRedAliqCbs = value;
        }

        /// <summary>
        /// Yields 0 when _ibsCbs is null, instead of throwing.
        /// </summary>
        public decimal PercAliqEfetCbs => _ibsCbs?.PercAliqEfetCbs ?? 0m;

        public bool TemPercRedAliqCbs => _ibsCbs.TemPercRedAliqCbs;

        /// <summary>
        /// Uses the same base and rounding as the IBS parts, with the CBS effective rate.
        /// </summary>
        public decimal ValorCbs => decimal.Round(this.ValorBcIbsCbs * (this.PercAliqEfetCbs / 100), 2, MidpointRounding.ToEven);

        /// <summary>
        /// Each part is rounded before summing, so this total can differ by a cent from rounding
        /// the unrounded sum.
        /// </summary>
        public decimal ValorIbsCbs => this.ValorIbs + this.ValorCbs;


        public ClsNotaFiscalItemIbsCbs(ClsNotaFiscalItem pOwner)
        {
            _owner = pOwner;
            // A new ClsIbsCbs is created here, so the delegating properties have an object to read
            // from the start.
            _ibsCbs = new ClsIbsCbs();
        }

        /// <summary>
        /// The clone gets its own copy of the ClsIbsCbs, so editing its rates leaves this item
        /// unchanged; the owner is replaced.
        /// </summary>
        public ClsNotaFiscalItemIbsCbs Clone(ClsNotaFiscalItem pOwner)
        {
            var clone = (ClsNotaFiscalItemIbsCbs)this.MemberwiseClone();
            clone._owner = pOwner;
            clone._ibsCbs = _ibsCbs.Clone();
            return clone;
        }

        public void SetIbsCbs(ClsIbsCbs ibsCbs)
        {
            // Null is rejected because most properties dereference _ibsCbs without a check.
            _ibsCbs = ibsCbs ?? throw new ArgumentNullException(nameof(ibsCbs));
        }

        /// <summary>
        /// Validation is delegated entirely to the held ClsIbsCbs.
        /// </summary>
        public void Validar() => _ibsCbs.Validar();
    }
}
