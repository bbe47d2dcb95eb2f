/*
 * Pairs one EnumTipoProduto value with a selection flag and a display text taken from
 * ClsEnums.ObterDescricao, and builds the full list of product types for selection. The default
 * field values are always replaced by the only constructor.
 */
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoTipoProduto
    {
        #region Atributos

        private bool _selecionado = false;
        private EnumTipoProduto _tipoProduto = EnumTipoProduto.MercadoriaParaRevenda;

        #endregion

        #region Propriedades

        public bool Selecionado
        {
            get { return _selecionado; }
            set { _selecionado = value; }
        }

        public EnumTipoProduto TipoProduto
        {
            get { return _tipoProduto; }
            set { _tipoProduto = value; }
        }

        public string TipoProdutoDisplay
        {
            get
            {
                return ClsEnums.ObterDescricao(_tipoProduto);
            }
        }

        #endregion

        #region Construtores

        public ClsProdutoTipoProduto(bool pSelecionado, EnumTipoProduto pTipoProduto)
        {
            _selecionado = pSelecionado;
            _tipoProduto = pTipoProduto;
        }

        #endregion

        #region Métodos Estáticos

        /// <summary>
        /// Returns one unselected entry per value of EnumTipoProduto, in the order Enum.GetValues
        /// gives, which is sorted by underlying value. Each call builds a new list, so selections
        /// in one list do not affect another.
        /// </summary>
        public static List<ClsProdutoTipoProduto> Get()
        {
            List<ClsProdutoTipoProduto> ret = new List<ClsProdutoTipoProduto>();

            foreach (EnumTipoProduto enumerador in Enum.GetValues(typeof(EnumTipoProduto)))
            {                
                ret.Add(new ClsProdutoTipoProduto(false, enumerador));
            }

            return ret;
        }

        #endregion
    }
}
