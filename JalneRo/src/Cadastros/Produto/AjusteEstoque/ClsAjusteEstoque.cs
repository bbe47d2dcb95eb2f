/*
 * Groups a stock adjustment: the stock sector, the reason and the items. Each ClsAjusteEstoqueItem
 * reads its owner's SetorEstoque to find which sector quantity it shows and edits, and reads
 * Motivo when Ajustar runs, so the item constructor needs the sector set and Ajustar needs the
 * reason set.
 */
using Npgsql;
using FenvoVex.Extensions;
using System.Collections.Generic;
using System.Data.Common;
using NpgsqlTypes;
using JalneRo.Padroes;
using JalneRo.Cadastros.SetorEstoque;

namespace JalneRo.Cadastros.Produto.AjusteEstoque
{
    public class ClsAjusteEstoque
    {
        private ClsSetorEstoque _setorEstoque;
        private ClsAjusteEstoqueMotivo _motivo;
        private List<ClsAjusteEstoqueItem> _itens = new List<ClsAjusteEstoqueItem>();
        public ClsSetorEstoque SetorEstoque { get { return _setorEstoque; } set { _setorEstoque = value; } }
        public ClsAjusteEstoqueMotivo Motivo { get { return _motivo; } set { _motivo = value; } }
        public List<ClsAjusteEstoqueItem> Itens { get { return _itens; } set { _itens = value; } }

        /// <summary>
        /// Stores the given list reference without copying it, so the caller and this object share
        /// one list.
        /// </summary>
        public ClsAjusteEstoque(ClsSetorEstoque pSetorEstoque, ClsAjusteEstoqueMotivo pMotivo, List<ClsAjusteEstoqueItem> pItens)
        {
            _setorEstoque = pSetorEstoque;
            _motivo = pMotivo;
            _itens = pItens;
        }
    }
}
