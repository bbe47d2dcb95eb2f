/*
 * Holds the products chosen for a last-purchase report and the purchases loaded for them, offering
 * those purchases either ungrouped or reduced to one per supplier. FiltrarCompras loads the
 * purchases and must run before any purchase list is read; the selected grouping then decides
 * which list ComprasDisplay returns. The header properties read only the first product, so the
 * list needs at least one product.
 */
namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using JalneRo.Cadastros.Produto;

    #region DATA OBJECT: 

    public class ClsRelUltimaCompraPorProduto
    {
        #region ATRIBUTOS

        private List<ClsProduto> _produtos;
        private List<ClsRelUltimaCompraPorProdutoItem> _compras;
        private int _qtdRetorno;

        #endregion ATRIBUTOS

        #region PROPRIEDADES

        public string DescricaoProduto
        {
            // FirstOrDefault gives null on an empty list, so this and the next three header reads
            // throw unless a product was supplied.
            get { return _produtos.FirstOrDefault().Descricao; }
        }

        public string DescricaoUnProduto
        {
            get { return _produtos.FirstOrDefault().DescricaoUnidade; }
        }

        public decimal PrecoCustoProduto
        {
            get { return _produtos.FirstOrDefault().PrecoCusto; }
        }

        public decimal QtdEstoque
        {
            get { return _produtos.FirstOrDefault().QtdEstoque; }
        }

        public int QtdRetorno
        {
            get { return _qtdRetorno; }
            set { _qtdRetorno = value; }
        }

        // para tabela (relatório)
        /// <summary>
        /// Retorna todas as compras sem agrupamento
        /// </summary>
        public List<ClsRelUltimaCompraPorProdutoItem> ComprasSemAgrupador
        {
            get { return _compras; }
            set { _compras = value; }
        }

        /// <summary>
        /// Retorna as compras com MENOR PREÇO DE CUSTO agrupadas por FORNECEDOR
        /// </summary>
        public List<ClsRelUltimaCompraPorProdutoItem> ComprasMenorValorPorFornecedor
        {
            get
            {
                List<ClsRelUltimaCompraPorProdutoItem> itens =
                    new List<ClsRelUltimaCompraPorProdutoItem>();

                // Groups by CodigoRazaoSocialFornecedor; groups come out in the order in which
                // each key first appears in _compras.
                var ret = from cp in _compras
                          group cp by new
                          {
                              cp.CodigoRazaoSocialFornecedor,
                          } into grouped
                          select grouped;


                ClsRelUltimaCompraPorProdutoItem compraMenorValor;

                foreach (var item in ret)
                {
                    // Picks the first purchase whose cost equals the group minimum, so ties keep
                    // the earliest one in list order; e.g. costs 5, 3, 3 for one supplier return
                    // the first 3.
                    compraMenorValor = item.First(it => it.ProdutoPrecoCusto ==
                        item.Min(i => i.ProdutoPrecoCusto));

                    itens.Add(compraMenorValor);
                }

                return (itens);
            }
        }

        /// <summary>
        /// Retorna as compras mais RECENTES (por Data Compra) agrupadas por FORNECEDOR
        /// </summary>
        public List<ClsRelUltimaCompraPorProdutoItem> ComprasUltimasComprasPorFornecedor
        {
            get
            {
                List<ClsRelUltimaCompraPorProdutoItem> itens =
                    new List<ClsRelUltimaCompraPorProdutoItem>();

                var ret = from cp in _compras
                          group cp by new
                          {
                              cp.CodigoRazaoSocialFornecedor,
                          } into grouped
                          select grouped;


                ClsRelUltimaCompraPorProdutoItem compraMenorValor;

                foreach (var item in ret)
                {
                    // Same selection by latest DataCompra: among purchases sharing the newest
                    // date, the first in list order wins.
                    compraMenorValor = item.First(it => it.DataCompra ==
                        item.Max(i => i.DataCompra));

                    itens.Add(compraMenorValor);
                }

                return (itens);
            }
        }

        private EnumUltimaCompraPorProdutoAgrupador _agrupador =
            EnumUltimaCompraPorProdutoAgrupador.Nenhum;

        public List<ClsRelUltimaCompraPorProdutoItem> ComprasDisplay
        {
            get
            {
                // The grouped options are recomputed on every read, so each access builds a new
                // list.
                switch (_agrupador)
                {
                    case EnumUltimaCompraPorProdutoAgrupador.Nenhum:
                        return ComprasSemAgrupador;
                    case EnumUltimaCompraPorProdutoAgrupador.MenorValorPorFornecedor:
                        return ComprasMenorValorPorFornecedor;
                    case EnumUltimaCompraPorProdutoAgrupador.UltimaCompraPorFornecedor:
                        return ComprasUltimasComprasPorFornecedor;
                }

                // Reached only for enum values that have no case above.
                throw new Exception("Agrupador inválido.");
            }
        }

        public EnumUltimaCompraPorProdutoAgrupador Agrupador
        {
            get { return _agrupador; }
            set { _agrupador = value; }
        }

        public string DisplayNumeroCompras
        {
            get
            {
                // ComprasDisplay is evaluated again for each check; a null or empty list gives the
                // bare label, while three purchases give "Compras (3):".
                if ((ComprasDisplay == null) || (ComprasDisplay.Count == 0))
                    return "Compras:";
                else
                    return "Compras (" + ComprasDisplay.Count.ToString() + "):";
            }
        }

        #endregion PROPRIEDADES

        #region CONSTRUTORES

        public ClsRelUltimaCompraPorProduto(List<ClsProduto> pProdutos,
            EnumUltimaCompraPorProdutoAgrupador pAgrupador)
        {
            _produtos = pProdutos;
            _agrupador = pAgrupador;
        }

        #endregion CONSTRUTORES

        #region MÉTODOS

        public List<ClsProduto> GetProduto()
        {
            return _produtos;
        }

        /// <summary>
        /// Stores the count and replaces _compras with a fresh load for the same products; changing
        /// Agrupador afterwards needs no reload, because grouping is applied when the list is read.
        /// </summary>
        public void FiltrarCompras(int pQtdRetorno)
        {
            this._qtdRetorno = pQtdRetorno;
            this._compras = ClsRelUltimaCompraPorProdutoItem.Get(_produtos, _qtdRetorno);
        }

        #endregion MÉTODOS
    }

    #endregion DATA OBJECT: 
}
