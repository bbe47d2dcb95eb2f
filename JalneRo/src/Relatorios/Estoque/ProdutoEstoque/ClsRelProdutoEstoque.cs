/*
 * Holds the filters chosen for a product stock report together with the product rows found for
 * them. Supplier, group, subgroup and brand are kept as entities but exposed only as display text.
 * The numeric limits and the application text are exposed as given. All values are set once in the
 * constructor; only Produtos and VerInativos can be changed afterwards. Consumers of
 * IRelProdutoEstoque get the rows through an interface-typed copy of the list.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoque
{
    public class ClsRelProdutoEstoque : IRelProdutoEstoque
    {
        private ClsFornecedor _fornecedor;
        private ClsGrupo _grupo;
        private ClsSubGrupo _subGrupo;
        private List<ClsRelProdutoEstoqueItem> _produtos;
        private TipoAgrupamento _tipoAgrupamento;
        /// <summary>
        /// Each Usou flag records whether its matching limit was applied; the limit field keeps
        /// whatever value was passed, even when its flag is false.
        /// </summary>
        private bool _usouEstoqueLimiteMaior;
        private decimal _estoqueLimiteMaior;
        private bool _usouEstoqueLimiteMenor;
        private decimal _estoqueLimiteMenor;
        private bool _usarMarcador;
        private bool _marcador;
        private string _aplicacao;
        private ClsMarca _marca;

        /// <summary>
        /// A null entity, the case where that filter was not chosen, yields an empty string, so
        /// report headers can print the value without a null check.
        /// </summary>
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

        public TipoAgrupamento TipoAgrupamento => _tipoAgrupamento;

        /// <summary>
        /// The setter replaces the whole list, and the interface view below reads _produtos on
        /// every access, so it sees the replacement.
        /// </summary>
        public List<ClsRelProdutoEstoqueItem> Produtos
        {
            get => _produtos;
            set => _produtos = value;
        }

        public bool UsouEstoqueLimiteMaior => _usouEstoqueLimiteMaior;

        public decimal EstoqueLimiteMaior => _estoqueLimiteMaior;

        public bool UsouEstoqueLimiteMenor => _usouEstoqueLimiteMenor;

        public decimal EstoqueLimiteMenor => _estoqueLimiteMenor;

        public string Aplicacao => _aplicacao;

        public string Marca
        {
            get
            {
                if (_marca != null)
                    return _marca.Descricao;
                else
                    return "";
            }
        }

        public bool VerInativos { get; set; }

        /// <summary>
        /// Takes the limits as decimals, while ClsRelProdutoEstoqueItem.Get takes them as text and
        /// parses them itself.
        /// </summary>
        public ClsRelProdutoEstoque(ClsFornecedor pFornecedor, ClsGrupo pGrupo, ClsSubGrupo pSubgrupo, List<ClsRelProdutoEstoqueItem> pProdutos, TipoAgrupamento pTipoAgrupamento, bool pUsouEstoqueLimiteMaior, decimal pEstoqueLimiteMaior, bool pUsouEstoqueLimiteMenor, decimal pEstoqueLimiteMenor, bool pUsarMarcador, bool pMarcador, ClsMarca pMarca, string pAplicacao, bool verInativos)
        {
            _fornecedor = pFornecedor;
            _grupo = pGrupo;
            _subGrupo = pSubgrupo;
            _produtos = pProdutos;
            _tipoAgrupamento = pTipoAgrupamento;
            _usouEstoqueLimiteMaior = pUsouEstoqueLimiteMaior;
            _estoqueLimiteMaior = pEstoqueLimiteMaior;
            _usouEstoqueLimiteMenor = pUsouEstoqueLimiteMenor;
            _estoqueLimiteMenor = pEstoqueLimiteMenor;
            _usarMarcador = pUsarMarcador;
            _marcador = pMarcador;
            _marca = pMarca;
            _aplicacao = pAplicacao;
            VerInativos = verInativos;
        }

        /// <summary>
        /// List&lt;T&gt; is not covariant, so the rows are copied into a new
        /// List&lt;IRelProdutoEstoqueItem&gt; on each read. Adding or removing items in the
        /// returned list leaves _produtos unchanged. A null _produtos makes the foreach throw.
        /// </summary>
        List<IRelProdutoEstoqueItem> IRelProdutoEstoque.Produtos
        {
            get
            {
                List<IRelProdutoEstoqueItem> lProdutos = new List<IRelProdutoEstoqueItem>();

                foreach (ClsRelProdutoEstoqueItem produto in _produtos)
                    lProdutos.Add(produto);

                return lProdutos;
            }
        }
    }
}
