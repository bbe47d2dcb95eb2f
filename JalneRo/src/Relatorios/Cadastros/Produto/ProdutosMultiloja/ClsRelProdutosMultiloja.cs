/*
 * Builds a report of products across several stores. Get chooses the stores, falling back to the
 * company's active stores when none are given. It then runs one SQL query that left-joins
 * public.produto to each store's produto table on codigo_sinc, adding optional product, inactive
 * and stock-range filters. Each row becomes an item with one value per store, either stock
 * quantity or sale price depending on the flag. Items are sorted by description after reading. The
 * display properties turn the filters into header text.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Padroes;
using JalneRo.Padroes.ForeignDataWrapper;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja
{
    public class ClsRelProdutosMultiloja : IRelProdutosMultiloja
    {
        /// <summary>
        /// Not readonly because Get replaces this list with a sorted copy after reading.
        /// </summary>
        private List<ClsRelProdutosMultilojaItem> _itens;
        private readonly Boolean _qtdOuValorFiltrado;
        private readonly List<ClsProduto> _produtosFiltrados;
        private readonly List<ClsDadosEmpresaLoja> _lojasFiltradas;
        private readonly Boolean _verInativos;
        private readonly Decimal? _estoqueLimiteMenor;
        private readonly Decimal? _estoqueLimiteMaior;

        public List<ClsRelProdutosMultilojaItem> Itens
        {
            get { return _itens; }
            set { _itens = value; }
        }
        public Boolean QtdOuValorFiltrado => _qtdOuValorFiltrado;
        public List<ClsProduto> ProdutosFiltrados => _produtosFiltrados;
        /// <summary>
        /// Builds a new list ordered by Codigo on every access, so changing the returned list does
        /// not change the stored stores.
        /// </summary>
        public List<ClsDadosEmpresaLoja> LojasFiltradas => _lojasFiltradas.OrderBy(it => it.Codigo).ToList();
        public Boolean VerInativos => _verInativos;
        public Decimal? EstoqueLimiteMenor => _estoqueLimiteMenor;
        public Decimal? EstoqueLimiteMaior => _estoqueLimiteMaior;
        public String FiltroLimiteEstoqueDisplay
        {
            get
            {

                // Worked cases: with bounds 5 and 5 the text is "igual a 5". With only 5 as the
                // lower bound it is "maior ou igual a 5". With neither bound the result is an
                // empty string.
                if ((EstoqueLimiteMenor != null) || (EstoqueLimiteMaior != null))
                {
                    if ((EstoqueLimiteMenor != null) && (EstoqueLimiteMaior != null))
                    {
                        if (EstoqueLimiteMenor == EstoqueLimiteMaior)
                            return String.Format("Produtos com estoque igual a {0}"
                                                 , EstoqueLimiteMenor);
                        return String.Format("Produtos com estoque maior ou igual a {0} e menor ou igual a {1}"
                                             , EstoqueLimiteMenor
                                             , EstoqueLimiteMaior);
                    }
                    if (EstoqueLimiteMenor != null)
                        return String.Format("Produtos com estoque maior ou igual a {0}"
                                             , EstoqueLimiteMenor);
                    return String.Format("Produtos com estoque menor ou igual a {0}"
                                         , EstoqueLimiteMaior);
                }

                return "";
            }
        }


        /// <summary>
        /// Private, so instances are created only through Get.
        /// </summary>
        private ClsRelProdutosMultiloja(List<ClsRelProdutosMultilojaItem> pItens, Boolean pQtdOuValorFiltrado, List<ClsProduto> pProdutosFiltrados, List<ClsDadosEmpresaLoja> pLojasFiltradas, Boolean pVerInativos, Decimal? pEstoqueLimiteMenor, Decimal? pEstoqueLimiteMaior)
        {
            _itens = pItens;
            _qtdOuValorFiltrado = pQtdOuValorFiltrado;
            _produtosFiltrados = pProdutosFiltrados;
            _lojasFiltradas = pLojasFiltradas;
            _verInativos = pVerInativos;
            _estoqueLimiteMenor = pEstoqueLimiteMenor;
            _estoqueLimiteMaior = pEstoqueLimiteMaior;
        }

        public static ClsRelProdutosMultiloja Get(Boolean pQtdEstoqueOuPrecoVenda, List<ClsProduto> pProdutosFiltrados, List<ClsDadosEmpresaLoja> pLojasFiltradas, Boolean pVerInativos, Decimal? pEstoqueLimiteMenor, Decimal? pEstoqueLimiteMaior)
        {
            // A null or empty store list means every active store; the fallback list is also
            // stored in the report, so QtdLojas and the header count it.
            if ((pLojasFiltradas == null) || (pLojasFiltradas.Count == 0))
                pLojasFiltradas = ClsDadosEmpresa.GetInstancia().LojasAtivas;
            //
            ClsRelProdutosMultiloja retorno = new ClsRelProdutosMultiloja(new List<ClsRelProdutosMultilojaItem>(), pQtdEstoqueOuPrecoVenda, pProdutosFiltrados, pLojasFiltradas, pVerInativos, pEstoqueLimiteMenor, pEstoqueLimiteMaior);
            List<ClsFdwLoja> fdwsLojas = new List<ClsFdwLoja>();
            // This list fixes the store order used both for the query columns and for the
            // per-store values read back.
            foreach (ClsDadosEmpresaLoja loja in pLojasFiltradas)
                fdwsLojas.Add(new ClsFdwLoja(loja));
            //
            NpgsqlCommand comm = new NpgsqlCommand();
            comm.Connection = ClsBDPostgreSQL.GetNewConnectionUserMultiloja();
            // Selects id_produto, then one qtd_estoque column per store, then one preco_venda
            // column per store. Each column is aliased by GetNomeColunaLoja so the reader can find
            // it by name. The LEFT JOIN keeps products that have no row in a store, giving NULL
            // there.
            comm.CommandText = String.Format($@"SELECT 
	                        public.produto.id_produto, 
                            {String.Join(@", 
                                ", fdwsLojas.Select(it => String.Format("{0}.produto.{1} AS {2}", it.NomeEsquema, "qtd_estoque", it.GetNomeColunaLoja("qtd_estoque"))))},
                            {String.Join(@", 
                                ", fdwsLojas.Select(it => String.Format("{0}.produto.{1} AS {2}", it.NomeEsquema, "preco_venda", it.GetNomeColunaLoja("preco_venda"))))}
                        FROM public.produto 
                        {String.Join(@"
                                ", fdwsLojas.Select(it => String.Format("LEFT JOIN {0}.produto USING({1})", it.NomeEsquema, "codigo_sinc")))}");
            // Holds the connector for the next filter: the first filter adds WHERE, and every
            // later one adds AND.
            String where = " WHERE ";
            //
            if ((pProdutosFiltrados != null) && (pProdutosFiltrados.Count > 0))
            {
                // Product ids are written into the IN list; a null or empty list applies no
                // product filter.
                comm.CommandText += where + String.Format("public.produto.id_produto IN({0}) ", String.Join(", ", pProdutosFiltrados.Select(it => it.GetId().ToString())));
                where = " AND ";
            }
            if (!pVerInativos)
            {
                // Excludes products flagged inactive in public.produto unless inactive products
                // were requested.
                comm.CommandText += String.Format("{0} NOT public.produto.{1}", where, "inativo");
                where = " AND ";
            }
            if (pEstoqueLimiteMenor.HasValue || pEstoqueLimiteMaior.HasValue)
            {
                // Total stock is each store's stock, with a missing store row counted as 0, plus
                // public.produto's own stock. For example, store stocks of 3 and none with a
                // public stock of 2 total 5.
                List<String> colunasEstoques = fdwsLojas.Select(it => String.Format("COALESCE({0}.produto.{1}, 0)", it.NomeEsquema, "qtd_estoque")).ToList();
                colunasEstoques.Add(String.Format("public.produto.{0}", "qtd_estoque"));
                if (pEstoqueLimiteMenor != null)
                {
                    // Both bounds are inclusive and are passed as numeric parameters instead of
                    // being written into the text.
                    comm.CommandText += $"{where}({String.Join("+", colunasEstoques)}) >= @qtd_estoque_menor";
                    comm.Parameters.Add("@qtd_estoque_menor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pEstoqueLimiteMenor.Value;
                    where = " AND ";
                }
                if (pEstoqueLimiteMaior != null)
                {
                    comm.CommandText += $"{where}({String.Join("+", colunasEstoques)}) <= @qtd_estoque_maior";
                    comm.Parameters.Add("@qtd_estoque_maior", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pEstoqueLimiteMaior.Value;
                    where = " AND ";
                }
            }
            comm.CommandText += ";";

            //
            NpgsqlDataReader rd = null;
            try
            {
                // The connection must be open before the reader runs; the finally block closes it
                // again.
                comm.Connection.Open();
                rd = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comm);
                // Chooses which of the two aliased column sets is read into the per-store values.
                String prefixoColuna = (pQtdEstoqueOuPrecoVenda ? "qtd_estoque" : "preco_venda");
                while (rd.Read())
                {
                    // Loads the full product by id once per row, so the item can reach its code,
                    // description and unit.
                    ClsRelProdutosMultilojaItem itemRetorno = new ClsRelProdutosMultilojaItem(retorno, ClsProduto.GetById(rd.GetInt64(rd.GetOrdinal("id_produto"))), new List<ClsRelProdutosMultilojaItemLoja>());
                    foreach (ClsFdwLoja it in fdwsLojas)
                    {
                        ClsDecimal numValor = null;
                        // A NULL column, meaning the product has no row in that store, leaves the
                        // value null. Stock uses the unit's decimal places, and price uses 2.
                        if (!rd.IsDBNull(rd.GetOrdinal(it.GetNomeColunaLoja(prefixoColuna))))
                            numValor = new ClsDecimal(rd.GetDecimal(rd.GetOrdinal(it.GetNomeColunaLoja(prefixoColuna))), pQtdEstoqueOuPrecoVenda ? itemRetorno.Produto.Unidade.NumeroCasasDecimais : 2);
                        // Adds one entry for every store to each product, in fdwsLojas order, even
                        // when the value is null.
                        itemRetorno.ValoresLojas.Add(new ClsRelProdutosMultilojaItemLoja(itemRetorno, numValor, it.Loja));
                    }
                    retorno.Itens.Add(itemRetorno);
                }
            }
            finally
            {
                // Closes the reader and the connection even when reading throws.
                if ((rd != null) && (!rd.IsClosed))
                    rd.Close();
                if (comm.Connection.State != System.Data.ConnectionState.Closed)
                    comm.Connection.Close();
            }
            //
            List<ClsRelProdutosMultilojaItem> itensOrdenados = retorno._itens.OrderBy(it => it.DescricaoProduto).ToList();
            retorno._itens = itensOrdenados;
            //
            return retorno;
        }

        List<IRelProdutosMultilojaItem> IRelProdutosMultiloja.Itens
        {
            get
            {
                // Returns a copy typed as the interface; adding to it does not change Itens.
                return new List<IRelProdutosMultilojaItem>(Itens);
            }
        }
        public List<IRelProdutosMultilojaItemLoja> ValoresLojasAll
        {
            get
            {
                // Flattens every store value, row by row and store by store within each row.
                List<IRelProdutosMultilojaItemLoja> retorno = new List<IRelProdutosMultilojaItemLoja>();
                foreach (ClsRelProdutosMultilojaItem it in Itens)
                    retorno.AddRange(it.ValoresLojas);
                return retorno;
            }
        }
        public String ProdutosFiltradosDisplay => ProdutosFiltrados != null && ProdutosFiltrados.Count > 0 ? $"{ProdutosFiltrados.Count} produto(s) filtrado(s)" : "Nenhum produto filtrado.";
        public String LojasFiltradasDisplay => LojasFiltradas != null && LojasFiltradas.Count > 0 ? String.Join("\n", LojasFiltradas.Select(it => String.Format("Loja {1}: {0}", it.Display, it.CodigoDisplay))) : "Nenhuma loja filtrada.";
        public String VerInativosDisplay => VerInativos ? "Mostrando produtos ativos e inativos" : "Mostrando somente produtos ativos.";
        /// <summary>
        /// Column title: true means stock quantities and false means sale prices.
        /// </summary>
        public String QtdOuValorColumnName => QtdOuValorFiltrado ? "Estoque" : "Preço R$";
        public Int32 QtdLojas => LojasFiltradas.Count;
    }
}
