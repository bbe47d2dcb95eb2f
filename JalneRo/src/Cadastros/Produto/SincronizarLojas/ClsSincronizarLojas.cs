/*
 * Runs a background synchronisation over a list of store items, one after another. Sincronizar
 * starts a new thread only when none is running and at least one product is listed.
 * SincronizarProdutos resets every item to NaoIniciada, calls each item's Sincronizar in list
 * order, then raises SincronizacaoFinalizada. AddItem connects each item to this class so that its
 * status changes are passed on, it can read the cancel flag, and it can ask for the thread to be
 * stopped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using Npgsql;
using NpgsqlTypes;
using System.Data.Odbc;



namespace JalneRo.Cadastros.Produto.SincronizarLojas
{
    public class ClsSincronizarLojas
    {
        /// <summary>
        /// Sincronizar only checks that this list is not empty; filling it is left to callers
        /// through Produtos.
        /// </summary>
        private List<ClsProdutoFull> _produtos = new List<ClsProdutoFull>();
        private System.Threading.Thread _tSincronizacao;
        private EventStatusSincronizacaoChanged _situacaoSincronizacaoItemChanged;
        private EventSincronizacaoFinalizada _sincronizacaoFinalizada;
        private List<ClsSincronizarLojasItem> _itens = new List<ClsSincronizarLojasItem>();
        /// <summary>
        /// Set by Cancelar, cleared at each start, and returned to items when they poll through
        /// VerificarCancelamentoSincronizacao.
        /// </summary>
        private bool _cancelarSincronizacao = false;

        public event EventStatusSincronizacaoChanged SituacaoSincronizacaoItemChanged
        {
            add
            {
                if (_situacaoSincronizacaoItemChanged == null)
                {
                    _situacaoSincronizacaoItemChanged = value;
                }
                else
                {
                    _situacaoSincronizacaoItemChanged += value;
                }
            }
            remove
            {
                if (_situacaoSincronizacaoItemChanged != null)
                {
                    _situacaoSincronizacaoItemChanged -= value;
                }
            }
        }

        /// <summary>
        /// SincronizarProdutos raises this on the synchronisation thread, not on the thread that
        /// called Sincronizar.
        /// </summary>
        public event EventSincronizacaoFinalizada SincronizacaoFinalizada
        {
            add
            {
                if (_sincronizacaoFinalizada == null)
                {
                    _sincronizacaoFinalizada = value;
                }
                else
                {
                    _sincronizacaoFinalizada += value;
                }
            }
            remove
            {
                if (_sincronizacaoFinalizada != null)
                {
                    _sincronizacaoFinalizada -= value;
                }
            }
        }

        public List<ClsProdutoFull> Produtos
        {
            get { return _produtos; }
        }

        public List<ClsSincronizarLojasItem> Itens
        {
            get { return _itens; }
        }

        /// <summary>
        /// False before the first Sincronizar and after the thread has ended.
        /// </summary>
        public bool ThreadIsAlive
        {
            get
            {
                return (_tSincronizacao != null) && (_tSincronizacao.IsAlive);
            }
        }

        /// <summary>
        /// With 3 products this gives "3 produto(s) para sincronização".
        /// </summary>
        public string DisplayQtdProdutos
        {
            get
            {
                return Convert.ToString(_produtos.Count) + " produto(s) para sincronização";
            }
        }

        public ClsSincronizarLojas()
        {
        }

        /// <summary>
        /// Items must come in through here; an item added straight to Itens gets none of these
        /// handlers and cannot see cancellation.
        /// </summary>
        public void AddItem(ClsSincronizarLojasItem pItem)
        {
            pItem.SituacaoSincronizacaoChanged += new EventStatusSincronizacaoChanged(pItem_SituacaoSincronizacaoChanged);
            pItem.VerificarCancelamentoSincronizacao += new EventVerificarCancelamentoSincronizacao(item_VerificarCancelamentoSincronizacao);
            pItem.CancelarSincronizacao += new EventCancelarSincronizacao(item_CancelarSincronizacao);

            _itens.Add(pItem);
        }

        /// <summary>
        /// Passes an item's status change on to this class's subscribers, carrying the same item.
        /// </summary>
        void pItem_SituacaoSincronizacaoChanged(ClsSincronizarLojasItem pItem)
        {
            if (_situacaoSincronizacaoItemChanged != null)
            {
                _situacaoSincronizacaoItemChanged(pItem);
            }
        }

        /// <summary>
        /// Inicia a sincronização de todos os produtos com todos os itens.
        /// </summary>
        public void Sincronizar()
        {
            // A thread that has already ended may be replaced, so the same instance can be run
            // again.
            if (((_tSincronizacao == null) || (!_tSincronizacao.IsAlive)))
            {
                if ((_produtos == null) || (_produtos.Count == 0))
                {
                    throw new Exception("Nenhum produto informado.");
                }

                // Clears a cancel request left over from an earlier run, which would otherwise
                // stop the new run.
                _cancelarSincronizacao = false;

                // Criamos a thread.
                ThreadStart t = new ThreadStart(SincronizarProdutos);
                _tSincronizacao = new Thread(t);
                _tSincronizacao.Start();
            }
            else
            {
                throw new Exception("Já existe uma sincronização em andamento.");
            }
        }

        /// <summary>
        /// Items run in sequence on one thread, so a slow store delays every store after it.
        /// </summary>
        private void SincronizarProdutos()
        {
            // Atribuímos Não iniciada a todos os itens para garantir que nenhum foi executado ainda.
            foreach (ClsSincronizarLojasItem item in _itens)
            {
                item.SetSituacaoSincronizacao(StatusSincronizacao.NaoIniciada);
            }

            // Cada item faz sua sincronização.
            foreach (ClsSincronizarLojasItem item in _itens)
            {
                item.Sincronizar();
            }

            // Notificamos o fim da sincronização.
            if (_sincronizacaoFinalizada != null)
            {
                _sincronizacaoFinalizada();
            }
        }

        private bool item_VerificarCancelamentoSincronizacao()
        {
            return _cancelarSincronizacao;
        }

        /// <summary>
        /// Abort is followed by Join so that this handler returns only after the synchronisation
        /// thread has ended.
        /// </summary>
        private void item_CancelarSincronizacao()
        {
            _tSincronizacao.Abort();
            _tSincronizacao.Join();
        }

        /// <summary>
        /// Only sets the flag; each item chooses when to check it and stop.
        /// </summary>
        public void Cancelar()
        {
            if (_tSincronizacao != null && _tSincronizacao.IsAlive)
            {
                _cancelarSincronizacao = true;
            }
            else
            {
                // Thrown when no thread exists yet or the last run has already ended.
                throw new Exception("Nenhuma transação em andamento.");
            }
        }
    }
}
