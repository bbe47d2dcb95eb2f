/*
 * Holds the instalments of one ClsLancamentoFull entry as a List, shadowing Add, Remove and
 * RemoveAt to enforce sign and liquidation rules before delegating to the base list. Add checks
 * the new instalment against its own owner's sources and instalments, appends it, and raises
 * OnParcelaAdded with the instalment as sender. The new members hide the List members rather than
 * override them, so they apply only when called through a ClsLancamentoParcelaCollection
 * reference. GetOrientacao is a standalone helper that maps a destination account and a
 * payable/receivable flag to an orientation.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Financeiro.PlanoDeContas;

namespace DaldeVio.Financeiro.Lancamento
{
    /// <summary>
    /// Lista de parcelas de um lançamento.
    /// </summary>
    public class ClsLancamentoParcelaCollection : List<ClsLancamentoParcela>
    {
        #region atributos
        /// <summary>
        /// Evento de adição de Parcela.
        /// </summary>
        private EventHandler pOnParcelaAdded;
        
        /// <summary>
        /// Referência a Owner.
        /// </summary>
        private ClsLancamentoFull _owner;
        #endregion

        #region Métodos e Eventos Públicos

        #region Eventos Públicos

        /// <summary>
        /// Evento para "escutar" add parcela na Collection de parcelas.
        /// </summary>
        public event EventHandler OnParcelaAdded
        {
            // Subscribes by compare-and-swap: it combines onto a snapshot and retries if another
            // thread replaced the field in the meantime, so concurrent subscriptions are not lost
            // and no lock is needed.
            add
            {
                EventHandler TmpEventHandler = pOnParcelaAdded;
                EventHandler eventoNovo;
                do
                {
                    eventoNovo = TmpEventHandler;
                    EventHandler eventoPego = (EventHandler)System.Delegate.Combine(eventoNovo, value);
                    TmpEventHandler = System.Threading.Interlocked.CompareExchange(ref pOnParcelaAdded, eventoPego, eventoNovo);
                } while (!object.ReferenceEquals(TmpEventHandler, eventoNovo));
            }
            // Uses the same retry loop as add, with Delegate.Remove.
            remove
            {
                EventHandler TmpEventHandler = pOnParcelaAdded;
                EventHandler eventoNovo;
                do
                {
                    eventoNovo = TmpEventHandler;
                    EventHandler eventoPego = (EventHandler)System.Delegate.Remove(eventoNovo, value);
                    TmpEventHandler = System.Threading.Interlocked.CompareExchange(ref pOnParcelaAdded, eventoPego, eventoNovo);
                } while (!object.ReferenceEquals(TmpEventHandler, eventoNovo));
            }
        }        
        #endregion

        /// <summary>
        /// Lista de parcelas.
        /// </summary>
        /// <param name="pOwner">Owner.</param>
        public ClsLancamentoParcelaCollection(ClsLancamentoFull pOwner)
        {
            if (pOwner == null)
                throw new Exception("Informação do dono das parcelas deve possuir valor.");

            this._owner = pOwner;
        }

        new public void Add(ClsLancamentoParcela pParcela)
        {
            // External instalments must have the opposite sign to the owner's sources: a credit
            // destination cannot go with an entrada source, and a debit one cannot go with a
            // negative instalment (the same pairs ClsLancamentoFonteCollection.Add refuses).
            if (pParcela.GetIdParcelaOwner() != 0 && pParcela.GetOwner().Fonte.Count > 0)
                foreach (ClsLancamentoFonte fonte in pParcela.GetOwner().Fonte)
                {
                    if ((pParcela.GetDestinoPc().CreditoOuDebito && fonte.GetTipoLancamento() == TiposLancamentoFonte.entrada) ||
                        (!pParcela.GetDestinoPc().CreditoOuDebito && fonte.GetTipoLancamento() == TiposLancamentoFonte.parcelaNegativa))
                    {
                        throw new Exception("Não é possível usar fontes e parcelas com mesmo sinal");
                    }
                }

            // These checks run against pParcela.GetOwner().Parcelas, the instalment's own owner
            // list, not this collection's _owner.
            if (pParcela.GetOwner().Parcelas.Count > 0)
            {
                foreach (ClsLancamentoParcela parcela in pParcela.GetOwner().Parcelas)
                {
                    // Among external instalments all destinations must share one CreditoOuDebito
                    // value, so the first external instalment fixes it for the rest.
                    if (parcela.GetIdParcelaOwner() != 0 && pParcela.GetIdParcelaOwner() != 0 &&
                        ((parcela.GetDestinoPc().CreditoOuDebito && !pParcela.GetDestinoPc().CreditoOuDebito) ||
                        (!parcela.GetDestinoPc().CreditoOuDebito && pParcela.GetDestinoPc().CreditoOuDebito)))
                    {
                        throw new Exception("Não é possível usar multiplas parcelas com sinal diferente.");
                    }

                    // Each parent instalment may be linked only once per entry.
                    if (parcela.GetIdParcelaOwner() != 0 && parcela.GetIdParcelaOwner() == pParcela.GetIdParcelaOwner())
                        throw new Exception("Parcela já relacionada.");
                }
            }

            base.Add(pParcela);

            // The event fires only after the instalment is in the list.
            if (pOnParcelaAdded != null)
                pOnParcelaAdded(pParcela, EventArgs.Empty);
        }

        new public void Remove(ClsLancamentoParcela pParcela)
        {
            // Liquidated internal instalments on a floating or DRE/BP destination cannot be
            // removed. External ones, with a non-zero parent id, can be removed whatever their
            // state, and a null argument goes straight to the base list.
            if (pParcela != null && pParcela.Liquidada && pParcela.GetIdParcelaOwner() == 0 &&
                pParcela.GetDestinoPc() != null && (pParcela.GetDestinoPc().Flutuante || pParcela.GetDestinoPc().DreOuBp))
            {
                throw new Exception("Não é possível excluir esta parcela pois já está liquidada.");
            }

            base.Remove(pParcela);
        }

        new public void RemoveAt(int index)
        {
            // Applies the same rule as Remove but without the exception for external instalments,
            // so a liquidated external instalment is refused here. An out-of-range index throws
            // from the indexer.
            if (this[index] != null && this[index].Liquidada && this[index].GetDestinoPc() != null &&
               (this[index].GetDestinoPc().Flutuante || this[index].GetDestinoPc().DreOuBp))
            {
                throw new Exception("Não é possível excluir esta parcela pois já está liquidada.");
            }

            base.RemoveAt(index);
        }
        

        /// <summary>
        /// Obtém a orientação da fonte/parcela.
        /// </summary>
        /// <param name="pPcDestino">Item do PC Destino.</param>
        /// <param name="pCtaPagarReceber">Conta a pagar ou receber.</param>
        /// <returns>Orientacao.</returns>
        public static OrientacaoLancamentoFonte GetOrientacao(ClsPlanoDeContasItem pPcDestino, Boolean pCtaPagarReceber)
        {
            // Only a floating destination that is not DRE/BP gets a direction, and
            // pCtaPagarReceber flips it. For example, CreditoOuDebito true gives negativo with
            // pCtaPagarReceber true and positivo with false; CreditoOuDebito false reverses both.
            if (pPcDestino == null)
                return OrientacaoLancamentoFonte.indefinido;

            else if (pPcDestino.DreOuBp)
                return OrientacaoLancamentoFonte.indefinido;

            else if (!pPcDestino.Flutuante)
                return OrientacaoLancamentoFonte.indefinido;

            else if (pPcDestino.CreditoOuDebito && pCtaPagarReceber)
                return OrientacaoLancamentoFonte.negativo;

            else if (pPcDestino.CreditoOuDebito && !pCtaPagarReceber)
                return OrientacaoLancamentoFonte.positivo;

            else if (!pPcDestino.CreditoOuDebito && pCtaPagarReceber)
                return OrientacaoLancamentoFonte.positivo;

            else if (!pPcDestino.CreditoOuDebito && !pCtaPagarReceber)
                return OrientacaoLancamentoFonte.negativo;

            else return OrientacaoLancamentoFonte.indefinido;
        }
        #endregion
    }
}
