/*
 * Represents one row of the product stock report and builds those rows from PostgreSQL. Get
 * assembles a SELECT with one condition for each filter that was supplied, binds the values as
 * parameters, and sorts by the requested grouping. It runs the query through the shared database
 * instance. For each returned id it loads the full product with ClsProduto.GetById and pairs it
 * with the group, subgroup and supplier names read from the query. The instance properties read
 * code, description, unit, stock and cost from that product, falling back to empty text or zero
 * when it is null.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoque
{
    public class ClsRelProdutoEstoqueItem : IRelProdutoEstoqueItem
    {
        private ClsProduto _produto;
        private string _grupo;
        private string _subGrupo;
        private string _fornecedor;

        public ClsRelProdutoEstoqueItem(ClsProduto pProduto, string pGrupo, string pSubGrupo, string pFornecedor)
        {
            _produto = pProduto;
            _grupo = pGrupo;
            _subGrupo = pSubGrupo;
            _fornecedor = pFornecedor;
        }

        /// <summary>
        /// A null entity or blank text means "no filter" for that criterion. Limit text that is not
        /// blank but fails decimal parsing throws an Exception before any query runs.
        /// </summary>
        public static List<ClsRelProdutoEstoqueItem> Get(ClsFornecedor pFornecedor, ClsGrupo pGrupo, ClsSubGrupo pSubGrupo, bool pVerInativos, string pEstoqueLimiteMaior, string pEstoqueLimiteMenor, bool pUsarMarcador, bool pMarcador, ClsMarca pMarca, TipoAgrupamento pTipoAgrupador, string pAplicacao)
        {
            List<ClsRelProdutoEstoqueItem> lProdutos = new List<ClsRelProdutoEstoqueItem>();

            NpgsqlCommand comm = new NpgsqlCommand();

            // The first appended condition is prefixed with WHERE and every later one with AND.
            // Example: with supplier and group set and pVerInativos false, the result is "WHERE
            // fornecedor.id_fornecedor = @id_fornecedor AND prod_grupo.id_prod_grupo =
            // @id_prod_grupo AND produto.inativo IS FALSE".
            string Adicao = " WHERE ";

            // The INNER JOINs drop any product that has no matching subgroup, group or supplier
            // row, so such products never appear in the report.
            string Query = @"SELECT produto.id_produto, produto.inativo, prod_grupo.descricao AS grupo_desc, prod_subgrupo.descricao AS subgrupo_desc, 
                        fornecedor.nome_fantasia AS fornecedor
                        FROM produto
                        INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                        INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                        INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto.id_fornecedor";

            if (pFornecedor != null)
            {
                Query += Adicao + " fornecedor.id_fornecedor = @id_fornecedor";
                comm.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pFornecedor.GetId();
                Adicao = " AND ";
            }

            if (pGrupo != null)
            {
                Query += Adicao + " prod_grupo.id_prod_grupo = @id_prod_grupo";
                comm.Parameters.Add("@id_prod_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pGrupo.GetId();
                Adicao = " AND ";
            }

            if (pSubGrupo != null)
            {
                Query += Adicao + " prod_subgrupo.id_prod_subgrupo = @id_prod_subgrupo";
                comm.Parameters.Add("@id_prod_subgrupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pSubGrupo.GetId();
                Adicao = " AND ";
            }

            if (!pVerInativos)
            {
                Query += Adicao + " produto.inativo IS FALSE";
                Adicao = " AND ";
            }

            // The text is parsed with the current culture's number format. The value from
            // pEstoqueLimiteMaior becomes an upper bound on stock: "10" keeps products with 10 or
            // fewer units.
            if (!string.IsNullOrWhiteSpace(pEstoqueLimiteMaior))
            {
                if (decimal.TryParse(pEstoqueLimiteMaior, out decimal estoqueLimiteMaior))
                {
                    Query += Adicao + " produto.qtd_estoque <= @qtd_estoque_maior";
                    Adicao = " AND ";

                    comm.Parameters.Add("@qtd_estoque_maior", NpgsqlTypes.NpgsqlDbType.Numeric).Value = estoqueLimiteMaior;
                }
                else
                {
                    throw new Exception("Valor informado no campo \"Maior ou igual a\" é inválido.");
                }
            }

            // The value from pEstoqueLimiteMenor becomes a lower bound: "2" keeps products with at
            // least 2 units. With both limits given, only stock inside the range remains.
            if (!string.IsNullOrWhiteSpace(pEstoqueLimiteMenor))
            {
                if (decimal.TryParse(pEstoqueLimiteMenor, out decimal estoqueLimiteMenor))
                {
                    Query += Adicao + " produto.qtd_estoque >= @qtd_estoque_menor";
                    Adicao = " AND ";

                    comm.Parameters.Add("@qtd_estoque_menor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = estoqueLimiteMenor;
                }
                else
                {
                    throw new Exception("Valor informado no campo \"Maior ou igual a\" é inválido.");
                }
            }

            // The marcador column is used directly as a boolean condition. True keeps marked
            // products and false keeps unmarked ones. When pUsarMarcador is false, pMarcador is
            // ignored.
            if (pUsarMarcador)
            {
                if(pMarcador)
                    Query += Adicao + " produto.marcador ";
                else
                    Query += Adicao + " NOT produto.marcador ";

                Adicao = " AND ";
            }

            if(pMarca != null)
            {
                Query += Adicao + " produto.id_marca = @id_marca";
                comm.Parameters.Add("@id_marca", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pMarca.GetId();
                Adicao = " AND ";
            }

            // Wrapping the text in % makes this a case-insensitive substring match, so "freio"
            // matches "Disco de Freio". Any % or _ typed by the user also act as wildcards.
            if(!string.IsNullOrWhiteSpace(pAplicacao))
            {
                Query += Adicao + " produto.aplicacao ILIKE @aplicacao";
                comm.Parameters.Add("@aplicacao", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pAplicacao + "%";
                Adicao = " AND ";
            }

            // Sorting by group description or supplier name first keeps rows of the same group
            // together for the report. Any other TipoAgrupamento sorts by product description
            // only.
            if (pTipoAgrupador == TipoAgrupamento.Grupo)
            {
                Query += @"
                    ORDER BY prod_grupo.descricao, produto.descricao;";
            }
            else if (pTipoAgrupador == TipoAgrupamento.Fornecedor)
            {
                Query += @"
                    ORDER BY fornecedor.nome_fantasia, produto.descricao;";
            }
            else
            {
                Query += @"
                    ORDER BY produto.descricao;";
            }

            comm.CommandText = Query;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlDataReader reader = bd.ExecutaQueryComLeitura(comm);

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Each row triggers a separate ClsProduto.GetById lookup for the full product.
                    // The three joined text columns come from INNER JOINs, so they are read with
                    // GetString.
                    lProdutos.Add(new ClsRelProdutoEstoqueItem(ClsProduto.GetById(reader.GetInt64(reader.GetOrdinal("id_produto"))), 
                        reader.GetString(reader.GetOrdinal("grupo_desc")),
                        reader.GetString(reader.GetOrdinal("subgrupo_desc")), 
                        reader.GetString(reader.GetOrdinal("fornecedor"))));
                }

                reader.Close();
            }

            return lProdutos;
        }

        /// <summary>
        /// These properties delegate to the loaded product, returning "" when no product is held.
        /// </summary>
        public string Codigo
        {
            get
            {
                if (_produto != null)
                    return _produto.Codigo;
                else
                    return "";
            }
        }

        public string Descricao
        {
            get
            {
                if (_produto != null)
                    return _produto.Descricao;
                else
                    return "";
            }
        }

        public string DescricaoUnidade
        {
            get
            {
                if (_produto != null)
                    return _produto.DescricaoUnidade;
                else
                    return "";
            }
        }

        /// <summary>
        /// Group, subgroup and supplier names come from the report query, not from the product
        /// object.
        /// </summary>
        public string Grupo => _grupo;

        public string Subgrupo => _subGrupo;

        public string Fornecedor => _fornecedor;

        /// <summary>
        /// Returns zero rather than throwing when no product is held, so totals over the rows still
        /// add up.
        /// </summary>
        public decimal QtdEstoque
        {
            get
            {
                if (_produto != null)
                    return _produto.QtdEstoque;
                else
                    return decimal.Zero;
            }
        }

        public decimal PrecoCusto
        {
            get
            {
                if (_produto != null)
                    return _produto.PrecoCusto;
                else
                    return decimal.Zero;
            }
        }
    }
}
