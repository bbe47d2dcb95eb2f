/*
 * Holds a negotiation's sold items, numbering new ones and handing removed ones to their owner as
 * cancelled before raising the matching event; because these members hide List's with new, calls
 * through a List reference bypass them.
 */
using JalneRo.ImpressoraFiscal;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao
{
    public class ClsNegociacaoItemVendidoCollection : List<ClsNegociacaoItemVendido>
    {
        public EventHandler OnItemInserted;
        public EventHandler OnItemRemoved;

        public new void Add(ClsNegociacaoItemVendido pItem)
        {
            // Only an item whose number is still zero is numbered here; a preset number is kept.
            if (pItem.NumeroItem == 0)
            {
                if (pItem.GetOwner().GetIdNegociacaoCopiada() > 0)
                {
                    Int32 vNumeroItem = 0;
                    // For a copied negotiation the number is one past the highest sold or
                    // cancelled number, so 1, 2, 5 gives 6 where the count would give 4.
                    foreach (IImpressoraFiscalVendaItem vItem in pItem.GetOwner().ItensVendidosECancelados) if (vItem.GetNumeroItem() > vNumeroItem) vNumeroItem = vItem.GetNumeroItem();
                    pItem.NumeroItem = ++vNumeroItem;
                }

                else
                {
                    pItem.NumeroItem = pItem.GetOwner().ItensVendidosECancelados.Count + 1;
                }
            }

            base.Add(pItem);
            if (OnItemInserted != null) OnItemInserted(pItem, EventArgs.Empty);
        }


        public new void Remove(ClsNegociacaoItemVendido pItem)
        {
            pItem.GetOwner().AddItemCancelado(pItem);
            base.Remove(pItem);
            if (OnItemRemoved != null) OnItemRemoved(pItem, EventArgs.Empty);
        }
            
        public new void RemoveAt(Int32 index)
        {
            this[index].GetOwner().AddItemCancelado(this[index]);
            base.RemoveAt(index);
            // The event's sender here is the boxed index, not the removed item as in Remove.
            if (OnItemRemoved != null) OnItemRemoved(index, EventArgs.Empty);
        }
    }
}
