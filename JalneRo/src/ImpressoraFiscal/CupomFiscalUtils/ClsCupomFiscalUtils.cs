/*
 * Wraps a fiscal coupon by building one ClsCupomFiscalItemUtils per item at construction, and sums
 * the PIS and COFINS amounts over the items that are not cancelled.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.ImpressoraFiscal.CupomFiscalUtils
{
    public class ClsCupomFiscalUtils
    {
        private readonly ClsECFMovimentacaoCupomFiscal _cupomFiscal;
        public ClsECFMovimentacaoCupomFiscal CupomFiscal
        {
            get
            {
                return _cupomFiscal;
            }
        }

        private List<ClsCupomFiscalItemUtils> _itensUtils = new List<ClsCupomFiscalItemUtils>();
        public List<ClsCupomFiscalItemUtils> ItensUtils
        {
            get
            {
                return _itensUtils;
            }
        }


        public decimal ValorPis
        {
            get
            {
                // Cancelled items are skipped. An empty or fully cancelled coupon yields 0.
                return ItensUtils.FindAll(it => !it.Item.Cancelado).Sum(it => it.ValorPis);
            }
        }

        public decimal ValorCofins
        {
            get
            {
                return ItensUtils.FindAll(it => !it.Item.Cancelado).Sum(it => it.ValorCofins);
            }
        }

        public ClsCupomFiscalUtils(ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            _cupomFiscal = pCupomFiscal;

            // The list is a snapshot of Itens taken at construction, so items added later are not
            // included. Any item whose service cannot be found makes this constructor throw.
            foreach (ClsECFMovimentacaoCupomFiscalItem item in _cupomFiscal.Itens)
                _itensUtils.Add(new ClsCupomFiscalItemUtils(item));
        }
    }
}
