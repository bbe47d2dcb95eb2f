/*
 * Holds one report row per product and, inside it, one cell per store. Each row keeps a reference
 * to its report and each cell a reference to its row, so a cell can compute its row position and
 * column title from the report's state.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using FenvoVex;
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja
{
    public class ClsRelProdutosMultilojaItem : IRelProdutosMultilojaItem
    {
        private ClsRelProdutosMultiloja _owner;
        private ClsProduto _produto;
        private List<ClsRelProdutosMultilojaItemLoja> _valoresLojas;

        public ClsProduto Produto
        {
            get { return _produto; }
            set { _produto = value; }
        }
        public List<ClsRelProdutosMultilojaItemLoja> ValoresLojas
        {
            get { return _valoresLojas; }
            set { _valoresLojas = value; }
        }

        /// <summary>
        /// The given list is kept as is; Get adds the store entries to it after construction.
        /// </summary>
        public ClsRelProdutosMultilojaItem(ClsRelProdutosMultiloja pOwner, ClsProduto pProduto, List<ClsRelProdutosMultilojaItemLoja> pItensLojas)
        {
            _owner = pOwner;
            _produto = pProduto;
            _valoresLojas = pItensLojas;
        }

        public ClsRelProdutosMultiloja GetOwner()
        {
            return _owner;
        }
        public String CodigoProduto => Produto.Codigo;
        public String DescricaoProduto => Produto.Descricao;
        public String UnidadeProduto => Produto.DescricaoUnidade;
        
        /// <summary>
        /// Shows the product's own stock or price, not the per-store values; the price uses two
        /// decimals, so 12.5 becomes "12.50".
        /// </summary>
        public String QtdOuValorDisplay 
        {
            get 
            {
                if (GetOwner().QtdOuValorFiltrado)
                    return Produto.QtdEstoque.ToString();
                return Produto.PrecoVenda.ToString("0.00");
            }
        }
    }
    public class ClsRelProdutosMultilojaItemLoja : IRelProdutosMultilojaItemLoja
    {
        private ClsRelProdutosMultilojaItem _owner;
        private ClsDecimal _valor;
        private ClsDadosEmpresaLoja _loja;

        public ClsDecimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        public ClsDadosEmpresaLoja Loja
        {
            get { return _loja; }
            set { _loja = value; }
        }
        public ClsRelProdutosMultilojaItemLoja(ClsRelProdutosMultilojaItem pOwner, ClsDecimal pValor, ClsDadosEmpresaLoja pLoja)
        {
            _owner = pOwner;
            _valor = pValor;
            _loja = pLoja;
        }
        public ClsRelProdutosMultilojaItem GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Searches the report's current Itens list on each call; since Get replaces that list with
        /// the sorted one, this is the row's sorted position, or -1 if the row is not found.
        /// </summary>
        public Int32 RowIndex => GetOwner().GetOwner().Itens.IndexOf(GetOwner());
        /// <summary>
        /// Title such as "Estoque", a line break, then "Loja" and the store's CodigoDisplay, taking
        /// the label from the report's flag.
        /// </summary>
        public String NomeColuna => String.Format("{0}\nLoja {1}", GetOwner().GetOwner().QtdOuValorColumnName, Loja.CodigoDisplay);
        public String ValorDisplay
        {
            get
            {
                // A null Valor means the product had no row in this store's table.
                if (Valor != null)
                    return Valor.Valor.ToString();
                return "Não cadast.";
            }
        }
    }
}
