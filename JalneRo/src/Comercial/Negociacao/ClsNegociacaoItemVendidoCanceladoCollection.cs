/*
 * A list of cancelled items that numbers an incoming item from its owner when it has no number,
 * and refuses Remove and RemoveAt by throwing.
 */
using System.Collections.Generic;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoItemVendidoCanceladoCollection : List<ClsNegociacaoItemVendidoCancelado>
    {
        public new void Add(ClsNegociacaoItemVendidoCancelado pItem)
        {
            // An item with number 0 gets the owner's count of sold and cancelled items plus one;
            // for example, 4 existing items give 5.
            if(pItem.NumeroItem == 0)
                pItem.NumeroItem = pItem.GetOwner().ItensVendidosECancelados.Count + 1;

            base.Add(pItem);
        }

        new public void Remove(ClsNegociacaoItemVendidoCancelado pItem)
        {
            throw new ExcItemCanceladoNaoPodeSerRemovido();
        }

        new public void RemoveAt(int index)
        {
            throw new ExcItemCanceladoNaoPodeSerRemovido();
        }
    }
}
