/*
 * Queries one product's stock in every active store at once. The constructor builds one item per
 * store in the company's active store list, each starting at zero, and forwards each item's update
 * through its own EstoqueAtualizado event. After ConsultarEstoques starts the queries, results
 * arrive only through that event.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Produto.Multiloja.ConsultaEstoqueLojas
{
    public class ClsConsultaEstoqueLojas
    {
        private ClsProduto _produto;
        private EventEstoqueAtualizado _estoqueAtualizado;
        public event EventEstoqueAtualizado EstoqueAtualizado
        {
            add { if (_estoqueAtualizado == null) _estoqueAtualizado = value; else _estoqueAtualizado += value; }
            remove { if (_estoqueAtualizado != null) _estoqueAtualizado -= value; }
        }
        public List<ClsConsultaEstoqueLojasItem> Itens => _itens;
        private List<ClsConsultaEstoqueLojasItem> _itens = new List<ClsConsultaEstoqueLojasItem>();

        public ClsConsultaEstoqueLojas(ClsProduto pProduto)
        {
            // A null product is rejected here because every item later reads the product's sync
            // code through GetProduto.
            if (pProduto == null) throw new Exception("Produto não informado.");

            _produto = pProduto;

            foreach (Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresaLoja loja in Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().LojasAtivas)
            {
                ClsConsultaEstoqueLojasItem item = new ClsConsultaEstoqueLojasItem(this, loja, 0);
                _itens.Add(item);
                // Each item's notification is relayed through item_EstoqueAtualizado, so outside
                // code subscribes once here rather than to every item.
                item.EstoqueAtualizado += item_EstoqueAtualizado;
            }
        }

        private void item_EstoqueAtualizado(ClsConsultaEstoqueLojasItem pItem, StatusConsulta pSituacaoConsulta)
        {
            _estoqueAtualizado?.Invoke(pItem, pSituacaoConsulta);
        }

        public ClsProduto GetProduto()
        {
            return _produto;
        }

        /// <summary>
        /// Returns right after starting the queries, because each item runs its query on its own
        /// thread; the event therefore fires later, on those threads.
        /// </summary>
        public void ConsultarEstoques()
        {
            foreach (ClsConsultaEstoqueLojasItem item in _itens)
            {
                item.ConsultarEstoqueItem();
            }
        }
    }
}
