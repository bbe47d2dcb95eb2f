/*
 * Keeps a list of sync items and runs each item's Sincronizar in order, either on the calling
 * thread or on one new worker thread. Each item's status events are passed on through this class's
 * own event, and a completion event fires after the last item returns. Items ask for a shared
 * cancel flag through a callback; Cancelar sets that flag, and an item's cancel callback aborts
 * the worker thread. The expected order is to fill Produtos and add items with AddItem, then call
 * SincronizarAsync, and optionally Cancelar while the worker is alive.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using JalneRo.Cadastros.Produto;

namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
    public class ClsSincronizarLojas
    {
        #region Eventos

        /// <summary>
        /// Handlers are combined into the private delegate field. A remove when no handler is
        /// attached is ignored.
        /// </summary>
        public event EventStatusSincronizacaoChanged SituacaoSincronizacaoItemChanged
        {
            add
            {
                if (_situacaoSincronizacaoItemChanged == null)
                    _situacaoSincronizacaoItemChanged = value;
                else
                    _situacaoSincronizacaoItemChanged += value;
            }
            remove
            {
                if (_situacaoSincronizacaoItemChanged != null)
                    _situacaoSincronizacaoItemChanged -= value;
            }
        }
        /// <summary>
        /// Null until SincronizarAsync first runs; it then keeps the last started worker, alive or
        /// finished.
        /// </summary>
        private Thread _tSincronizacao;
        private EventStatusSincronizacaoChanged _situacaoSincronizacaoItemChanged;

        public event EventSincronizacaoFinalizada SincronizacaoFinalizada
        {
            add
            {
                if (_sincronizacaoFinalizada == null)
                    _sincronizacaoFinalizada = value;
                else
                    _sincronizacaoFinalizada += value;
            }
            remove
            {
                if (_sincronizacaoFinalizada != null)
                    _sincronizacaoFinalizada -= value;
            }
        }
        private EventSincronizacaoFinalizada _sincronizacaoFinalizada;

        #endregion

        #region Atributos

        /// <summary>
        /// SincronizarAsync throws unless this list has at least one entry, whatever Itens holds.
        /// </summary>
        private List<ClsProdutoFull> _produtos = new List<ClsProdutoFull>();
        private List<ClsSincronizarLojasItem> _itens = new List<ClsSincronizarLojasItem>();
        /// <summary>
        /// Items read this through item_VerificarCancelamentoSincronizacao. Cancelar sets it, and
        /// each SincronizarAsync start resets it to false.
        /// </summary>
        private bool _cancelarSincronizacao = false;
        /// <summary>
        /// Default options made from nine positional flags; the setter below replaces the whole
        /// object.
        /// </summary>
        private ClsProdutoOpcoesSinc _opcoesSincronizacao = new ClsProdutoOpcoesSinc(
            true,
            true,
            true,
            true,
            true,
            false,
            false,
            true,
            false
        );

        #endregion

        #region Construtores

        public ClsSincronizarLojas()
        {
        }

        #endregion

        #region Propriedades

        public List<ClsProdutoFull> Produtos { get { return _produtos; } }
        public List<ClsSincronizarLojasItem> Itens { get { return _itens; } }
        public bool ThreadIsAlive { get { if (_tSincronizacao != null) return _tSincronizacao.IsAlive; else return false; } }
        public string DisplayQtdProdutos { get { return _produtos.Count.ToString() + " produto(s)"; } }
        public ClsProdutoOpcoesSinc OpcoesSincronizacao
        {
            get
            {
                return _opcoesSincronizacao;
            }
            set
            {
                _opcoesSincronizacao = value;
            }
        }
        #endregion

        #region Métodos Públicos

        /// <summary>
        /// Adiciona um item na lista de itens da sincronização.
        /// O item será sincronizado no método "SincronizarAsync()" ou "Sincronizar()".
        /// </summary>
        /// <param name="pItem"></param>
        public void AddItem(ClsSincronizarLojasItem pItem)
        {
            // Hooks this object's handlers before storing the item. Adding the same item twice
            // lists it twice and hooks each handler twice, so each of its status changes is passed
            // on twice.
            pItem.SituacaoSincronizacaoChanged += new EventStatusSincronizacaoChanged(pItem_SituacaoSincronizacaoChanged);
            pItem.VerificarCancelamentoSincronizacao += new EventVerificarCancelamentoSincronizacao(item_VerificarCancelamentoSincronizacao);
            pItem.CancelarSincronizacao += new EventCancelarSincronizacao(item_CancelarSincronizacao);
            _itens.Add(pItem);
        }

        private void pItem_SituacaoSincronizacaoChanged(ClsSincronizarLojasItem pItem)
        {
            if (_situacaoSincronizacaoItemChanged != null)
                _situacaoSincronizacaoItemChanged(pItem);
        }

        /// <summary>
        /// Executar a sincronização em uma thread separada.
        /// </summary>
        public void SincronizarAsync()
        {
            // Only one worker may run. A new one is allowed when none was ever started or the last
            // one has ended; otherwise it throws.
            if (_tSincronizacao == null || !_tSincronizacao.IsAlive)
            {
                // Note this checks Produtos, not Itens, so a list of items with no products still
                // throws here.
                if (_produtos == null || _produtos.Count == 0)
                    throw new Exception("Nenhum produto informado.");

                _cancelarSincronizacao = false;

                ThreadStart tstart = new ThreadStart(Sincronizar);
                _tSincronizacao = new Thread(tstart);
                _tSincronizacao.Start();
            }
            else
                throw new Exception("Já existe uma sincronização em andamento.");
        }

        /// <summary>
        /// Executar a sincronização na thread atual.
        /// </summary>
        public void Sincronizar()
        {
            // All items are reset to NaoIniciada first, so every item shows as not started before
            // the first one runs.
            foreach (ClsSincronizarLojasItem item in _itens)
                item.SetSituacaoSincronizacao(StatusSincronizacao.NaoIniciada, null);

            foreach (ClsSincronizarLojasItem item in _itens)
                item.Sincronizar();

            // Raised on whichever thread ran this method, which is the worker thread when started
            // by SincronizarAsync, and only after every item has returned.
            if (_sincronizacaoFinalizada != null)
                _sincronizacaoFinalizada();
        }

        private bool item_VerificarCancelamentoSincronizacao()
        {
            return _cancelarSincronizacao;
        }

        private void item_CancelarSincronizacao()
        {
            // Depends on _tSincronizacao having been set by SincronizarAsync. Abort stops the
            // worker thread and Join waits for it to end.
            _tSincronizacao.Abort();
            _tSincronizacao.Join();
        }

        /// <summary>
        /// Cancela a execução assíncrona da sincronização.
        /// </summary>
        public void Cancelar()
        {
            // This only raises the flag; the run stops only when items check it. It throws when no
            // worker is alive, including when Sincronizar was called directly on the current
            // thread.
            if (_tSincronizacao != null && _tSincronizacao.IsAlive)
            {
                _cancelarSincronizacao = true;
            }
            else
                throw new Exception("Nenhuma transação em andamento.");
        }

        #endregion

        #region Outros

        #endregion

    }
}
