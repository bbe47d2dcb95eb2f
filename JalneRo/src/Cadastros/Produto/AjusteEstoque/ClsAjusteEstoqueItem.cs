/*
 * Wraps one product in a stock adjustment by keeping an untouched clone as a baseline while edits
 * go to the live product. The display properties read from the live product. QtdEstoqueSetor reads
 * and writes the quantity on the product's row for the owner's sector. Ajustar saves the changes
 * by calling the baseline's Update with the live product and the owner's reason, then clones the
 * baseline again so the next adjustment starts from what was saved.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Data.Common;
using NpgsqlTypes;
using JalneRo.Padroes;

namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    public class ClsAjusteEstoqueItem
    {
        private ClsAjusteEstoque _owner;
        private ClsProdutoFull _produtoOld;
        private ClsProdutoFull _produtoNew;
        public String Codigo { get { return _produtoNew.Codigo; } }
        public String Descricao { get { return _produtoNew.Descricao; } }
        public String Unidade { get { return _produtoNew.Unidade.Descricao; } }
        public decimal QtdEstoqueProduto { get { return _produtoNew.QtdEstoque; } }
        public decimal QtdEstoqueSetor { get { return GetProdutoSetorEstoqueSelecionado().QtdEstoque; } set { GetProdutoSetorEstoqueSelecionado().QtdEstoque = value; } }

        public ClsAjusteEstoqueItem(ClsAjusteEstoque pOwner, ClsProdutoFull pProduto)
        {
            if (pOwner == null)
                throw new ArgumentNullException("pOwner");

            if (pOwner.SetorEstoque == null)
                throw new Exception("Setor não informado");

            _owner = pOwner;
            // The clone is the baseline that Ajustar later compares against; the object passed in
            // becomes the one the caller edits.
            _produtoOld = pProduto.Clone();
            _produtoNew = pProduto;
        }

        public ClsProdutoFull GetProdutoNew()
        {
            return _produtoNew;
        }
        public long GetId()
        {
            return _produtoNew.GetId();
        }

        /// <summary>
        /// Rows are matched by sector id, not by reference; if the product has no row for the
        /// owner's sector, Find returns the default value and QtdEstoqueSetor dereferences it.
        /// </summary>
        private ClsProdutoSetorEstoque GetProdutoSetorEstoqueSelecionado()
        {
            return _produtoNew.SetoresEstoqueProduto.Find(it => it.GetSetorEstoque().GetId() == _owner.SetorEstoque.GetId());
        }

        public void Ajustar()
        {
            if (_owner.Motivo == null)
                throw new Exception("Motivo do ajuste não informado.");

            _produtoOld.Update(_produtoNew, null, true, _owner.Motivo, null, false);
            // Refreshing the baseline after the save means a second Ajustar call compares against
            // the values just written, not the values from when the item was built.
            _produtoOld = _produtoNew.Clone();
        }
    }
}
