
/*
 * Holds the filters picked for a price list report (supplier, group and subgroup) together with
 * the product items found for them. The constructor stores all four values as given. The name
 * properties read from the stored filter objects on each access and return an empty string when a
 * filter is null, so an unfiltered report shows blanks. The interface view of Produtos builds a
 * new interface-typed list on every read.
 */
namespace JalneRo.Relatorios.Cadastros.Produto.ListaPreco
{
    /// <summary>
    /// Classe descritora da consulta preparada para as listas de preços
    /// </summary>
    public class ClsRelListaPreco : IRelListaPreco
    {
        /// <summary>
        /// Null means no supplier filter was chosen, and Fornecedor then yields "".
        /// </summary>
        private JalneRo.Cadastros.Fornecedor.ClsFornecedor _fornecedor;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo _grupo;
        private JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo _subGrupo;

        /// <summary>
        /// The Produtos getter hands out this same list object, so changes made by a caller are
        /// seen here; the setter replaces it outright.
        /// </summary>
        private System.Collections.Generic.List<ClsRelListaPrecoItem> _produtos;

        public string Fornecedor
        {
            get
            {
                if (_fornecedor != null)
                    return _fornecedor.NomeFantasia;
                else
                    return "";
            }
        }
        public string Grupo
        {
            get
            {
                if (_grupo != null)
                    return _grupo.Descricao;
                else
                    return "";
            }
        }
        public string Subgrupo
        {
            get
            {
                if (_subGrupo != null)
                    return _subGrupo.Descricao;
                else
                    return "";
            }
        }
        public System.Collections.Generic.List<ClsRelListaPrecoItem> Produtos
        {
            get
            {
                return _produtos;
            }
            set
            {
                _produtos = value;
            }
        }

        /// <summary>
        /// Construtor
        /// </summary>
        /// <param name="pFornecedor">Objeto do Fornecedor</param>
        /// <param name="pGrupo">Objeto do Grupo</param>
        /// <param name="pSubgrupo">Objeto do SubGrupo</param>
        /// <param name="pProdutos">Lista de Itens de produtos</param>
        public ClsRelListaPreco(JalneRo.Cadastros.Fornecedor.ClsFornecedor pFornecedor,
                                JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsGrupo pGrupo,
                                JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo pSubgrupo,
                                System.Collections.Generic.List<ClsRelListaPrecoItem> pProdutos)
        {
            _fornecedor = pFornecedor;
            _grupo = pGrupo;
            _subGrupo = pSubgrupo;
            _produtos = pProdutos;
        }

        #region Interface
        /// <summary>
        /// An explicit implementation is needed because List&lt;T&gt; is not covariant, so a
        /// List&lt;ClsRelListaPrecoItem&gt; cannot be returned as List&lt;IRelListaPrecoItem&gt;.
        /// Each item is copied by reference into a fresh list on every read. A null or empty
        /// _produtos gives an empty list, never null, and adding to the result leaves _produtos
        /// unchanged.
        /// </summary>
        System.Collections.Generic.List<IRelListaPrecoItem> IRelListaPreco.Produtos
        {
            get
            {
                System.Collections.Generic.List<IRelListaPrecoItem> _retorno = new System.Collections.Generic.List<IRelListaPrecoItem>();

                if (_produtos!= null && _produtos.Count > 0)
                {
                    foreach (ClsRelListaPrecoItem _produto in _produtos)
                    {
                        _retorno.Add(_produto);
                    }
                }

                return _retorno;
            }
        }
        #endregion
    }
}
