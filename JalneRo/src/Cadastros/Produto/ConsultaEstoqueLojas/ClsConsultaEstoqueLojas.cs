/*
 * Builds one stock query item per store for a given product and passes each item's update events
 * on to its own subscribers. The store list comes from the ClsDadosEmpresa singleton when the
 * object is constructed. ConsultarEstoques starts every item's query, and each item reports back
 * through item_EstoqueAtualizado, which forwards the item and its status unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Cadastros.Produto.ConsultaEstoqueLojas {
    public class ClsConsultaEstoqueLojas {
        private ClsProduto _produto;
        private List<ClsConsultaEstoqueLojasItem> _itens = new List<ClsConsultaEstoqueLojasItem>();

        #region event
        private EventEstoqueAtualizado _estoqueAtualizado;
        /// <summary>
        /// The first subscriber is stored directly and later ones are combined into it; removal is
        /// skipped while nobody is subscribed.
        /// </summary>
        public event EventEstoqueAtualizado EstoqueAtualizado {
            add {
                if (_estoqueAtualizado == null) {
                    _estoqueAtualizado = value;
                } else {
                    _estoqueAtualizado += value;
                }
            }
            remove {
                if (_estoqueAtualizado != null) {
                    _estoqueAtualizado -= value;
                }
            }
        }
        #endregion

        #region prop
        public List<ClsConsultaEstoqueLojasItem> Itens {
            get {
                return _itens;
            }
        }
        #endregion

        #region construtor
        public ClsConsultaEstoqueLojas(ClsProduto pProduto) {
            if (pProduto == null) {
                throw new Exception("Produto não informado.");
            }
            _produto = pProduto;

            ClsConsultaEstoqueLojasItem wConsultaEstoqueItem;

            // Items follow the order in which Lojas enumerates. An empty store list leaves Itens
            // empty, so ConsultarEstoques then does nothing.
            foreach (ClsDadosEmpresaLoja wLoja in ClsDadosEmpresa.GetInstancia().Lojas) {
                wConsultaEstoqueItem = new ClsConsultaEstoqueLojasItem(this, wLoja, 0);
                _itens.Add(wConsultaEstoqueItem);
                // The subscription is made before any query can start, so no item result is
                // missed.
                wConsultaEstoqueItem.EstoqueAtualizado += new EventEstoqueAtualizado(item_EstoqueAtualizado);
            }
        }
        #endregion

        /// <summary>
        /// This runs on the worker thread of the item that finished, so subscribers to this class's
        /// event also run on that thread.
        /// </summary>
        private void item_EstoqueAtualizado(ClsConsultaEstoqueLojasItem pItem, StatusConsulta pSituacaoConsulta) {
            if (_estoqueAtualizado != null) {
                _estoqueAtualizado(pItem, pSituacaoConsulta);
            }
        }

        #region get
        public ClsProduto GetProduto() {
            return _produto;
        }
        #endregion

        /// <summary>
        /// Returns at once, because each item runs its query on its own thread; results arrive
        /// through EstoqueAtualizado in whatever order the stores answer.
        /// </summary>
        public void ConsultarEstoques() {
            foreach (ClsConsultaEstoqueLojasItem wItem in _itens) {
                wItem.ConsultarEstoqueItem();
            }
        }
    }
}
