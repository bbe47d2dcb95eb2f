/*
 * Gathers the pending store synchronisations for one store and runs them in the background.
 * VerificarPendencias must come first: it records the store and loads the items from
 * ClsPendenciasSincronizarLojasItem.Get(this). Filtrar narrows ItensFiltrados to chosen products,
 * and ItensSelecionados narrows that to checked items. Both bulk operations share one coordinator
 * thread, which starts each selected item's own async work while keeping at most
 * LIMITE_THREADS_SIMULTANEAS of them alive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas
{
    public class ClsPendenciasSincronizarLojas
    {
        /// <summary>
        /// Caps how many selected items may have a live thread at once, with the coordinator
        /// waiting at this count.
        /// </summary>
        public const int LIMITE_THREADS_SIMULTANEAS = 8;

        //Fields
        private List<ClsPendenciasSincronizarLojasItem> _itens = new List<ClsPendenciasSincronizarLojasItem>();
        /// <summary>
        /// Stays null until VerificarPendencias assigns it before loading the items.
        /// </summary>
        private Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja _loja;
        private List<ClsProduto> _produtos = new List<ClsProduto>();
        private bool _temPendenciaGrupoSubgrupo;
        /// <summary>
        /// Coordinator thread of the running bulk operation, shared by sync and undo, so only one
        /// of them runs at a time.
        /// </summary>
        private System.Threading.Thread _threadAsync = null;
        private ClsPendenciasSincronizarLojas.IPendenciasSincronizarLojasHandler _handler;

        public Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja Loja
        {
            get { return _loja; }
        }

        public bool TemPendenciaGrupoSubgrupo
        {
            get { return _temPendenciaGrupoSubgrupo; }
            set { _temPendenciaGrupoSubgrupo = value; }
        }

        public List<ClsPendenciasSincronizarLojasItem> Itens
        {
            get { return _itens; }
        }

        public List<ClsPendenciasSincronizarLojasItem> ItensFiltrados
        {
            get
            {
                // A null or empty product list means no filter. Otherwise an item is kept when its
                // Produto has the same GetId() as a listed product, and items without a Produto
                // are dropped. For example, a filter with ids 5 and 9 keeps only items for
                // products 5 and 9.
                return
                    Itens.FindAll(
                        it =>
                            _produtos == null ||
                            (_produtos.Count == 0 ||
                                _produtos.Exists(p => it.Produto != null && p.GetId() == it.Produto.GetId())));
            }
        }

        public List<ClsPendenciasSincronizarLojasItem> ItensSelecionados
        {
            // Recomputed on every read from the current filter and the Selecionado flags.
            get { return ItensFiltrados.FindAll(it => it.Selecionado); }
        }

        public List<ClsPendenciasSincronizarLojasItemProduto> ProdutosPendenciaSincLoja
        {
            get
            {
                // Reads all Itens and ignores the product filter.
                return
                    Itens.FindAll(it => it.ProdutoLoja != null)
                        .Select(it => it.ProdutoLoja)
                        .ToList();
            }
        }

        public IPendenciasSincronizarLojasHandler Handler
        {
            get
            {
                return _handler;
            }

            set
            {
                _handler = value;
            }
        }

        public bool ThreadIsAlive
        {
            get
            {
                return
                    _threadAsync != null &&
                    _threadAsync.IsAlive;
            }
        }

        //Constructor
        public ClsPendenciasSincronizarLojas(IPendenciasSincronizarLojasHandler pHandler)
        {
            _handler = pHandler;
        }

        //Functions
        public void VerificarPendencias(Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja pLoja)
        {
            if (pLoja == null)
                throw new ArgumentNullException(nameof(pLoja));

            _loja = pLoja;
            // Reset to true on each check, and otherwise changed only through the property setter.
            _temPendenciaGrupoSubgrupo = true;

            // The old list is emptied and then replaced by the freshly loaded one.
            _itens.Clear();
            _itens = ClsPendenciasSincronizarLojasItem.Get(this);
        }

        public void Filtrar(List<ClsProduto> pProdutos)
        {
            // A null argument keeps the previous filter, while an empty list removes filtering.
            if (pProdutos != null)
                this._produtos = pProdutos;
        }

        public void SincronizarItensSelecionadosAsinc()
        {
            // Throws even while a previous operation is still running.
            if (ItensSelecionados.Count == 0)
                throw new Exception("Nenhum item selecionado.");

            // If the coordinator is still alive, the call returns without starting anything.
            if (_threadAsync == null || !_threadAsync.IsAlive)
            {
                _threadAsync = new System.Threading.Thread((() =>
                {
                    // With 10 selected items, the first 8 start at once and the 9th waits until
                    // one of those threads ends.
                    foreach (ClsPendenciasSincronizarLojasItem it in ItensSelecionados)
                    {
                        // The empty body makes this recount live threads continuously until the
                        // count drops below the limit.
                        while (ItensSelecionados.Count((i) => i.ThreadIsAlive) >= LIMITE_THREADS_SIMULTANEAS)
                        {
                            // Limite de threads simultaneas
                        }
                        it.SincronizarAsync();
                    }
                }));

                _threadAsync.Start();
            }
        }

        public void DesfazerRelacaoItensSelecionados()
        {
            if (ItensSelecionados.Count == 0)
                throw new Exception("Nenhum item selecionado.");

            // A sync still in progress also blocks an undo, since both use _threadAsync.
            if (_threadAsync == null || !_threadAsync.IsAlive)
            {
                _threadAsync = new System.Threading.Thread((() =>
                {
                    foreach (ClsPendenciasSincronizarLojasItem it in ItensSelecionados)
                    {
                        while (ItensSelecionados.Count((i) => i.ThreadIsAlive) >= LIMITE_THREADS_SIMULTANEAS)
                        {
                            // Limite de threads simultaneas
                        }
                        it.DesfazerRelacaoAsync();
                    }
                }));
                _threadAsync.Start();
            }
        }

        /// <summary>
        /// Lets the owner react before and after an item is added or removed.
        /// </summary>
        public interface IPendenciasSincronizarLojasHandler
        {
            void OnBeforeAddOrRemoveItem(ClsPendenciasSincronizarLojasItem pItem);
            void OnAfterAddOrRemoveItem(ClsPendenciasSincronizarLojasItem pItem);
        }
    }
}
