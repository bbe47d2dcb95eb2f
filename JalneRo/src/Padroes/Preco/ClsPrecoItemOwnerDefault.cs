/*
 * Adapts five delegates into an IPrecoItemOwner, so any object can act as the owner of priced
 * items without implementing the interface itself. Each property read or write calls the matching
 * delegate at that moment and stores no value of its own. Itens in particular re-runs its delegate
 * on every access, and ClsPrecoTotais reads it many times during one calculation, so the delegate
 * should keep returning the same items.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.Preco
{
    public class ClsPrecoItemOwnerDefault : IPrecoItemOwner
    {
        private Func<decimal> getAcrescimoPercentual { get; set; }
        private Action<decimal> setAcrescimoPercentual { get; set; }

        private Func<decimal> getDescontoPercentual { get; set; }
        private Action<decimal> setDescontoPercentual { get; set; }

        private Func<IEnumerable<IPrecoItem>> getItens { get; set; }

        public ClsPrecoItemOwnerDefault(Func<decimal> getAcrescimoPercentual, Action<decimal> setAcrescimoPercentual, Func<decimal> getDescontoPercentual, Action<decimal> setDescontoPercentual, Func<IEnumerable<IPrecoItem>> getItens)
        {
            this.getAcrescimoPercentual = getAcrescimoPercentual;
            this.setAcrescimoPercentual = setAcrescimoPercentual;
            this.getDescontoPercentual = getDescontoPercentual;
            this.setDescontoPercentual = setDescontoPercentual;
            this.getItens = getItens;
        }

        public decimal AcrescimoPercentual { get => getAcrescimoPercentual.Invoke(); set => setAcrescimoPercentual.Invoke(value); }
        public decimal DescontoPercentual { get => getDescontoPercentual.Invoke(); set => setDescontoPercentual.Invoke(value); }

        public IEnumerable<IPrecoItem> Itens => getItens.Invoke();
    }
}
