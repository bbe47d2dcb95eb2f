/*
 * Builds the financial stock report: GetByFiltros turns the chosen supplier, group, subgroup,
 * active-status, marker and stock-limit filters into one parameterised PostgreSQL query. It runs
 * the query through the shared database instance and fills a new report object with one item per
 * product. The report keeps the filter values so a report layout can print them, and its
 * price-display mode decides which total each item computes. Each item holds a reference back to
 * its report, so the report is created empty first and filled while the rows are read.
 */
using System.Collections.Generic;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Data;
using FenvoVex.Utils;
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using FenvoVex;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Padroes;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios.Estoque.ProdutoFinanceiro
{
    public class ClsRelProdutoFinanceiro : IRelProdutoFinanceiro
    {
        /// <summary>
        /// Price-display mode; items read it through ExibirPrecoVenda and ExibirPrecoCusto to pick
        /// which total they return.
        /// </summary>
        private EnumTipoExibicaoPreco _tipoExibicaoPreco;
        private ClsFornecedor _fornecedor;
        private ClsGrupo _grupo;
        private ClsSubGrupo _subGrupo;
        private List<ClsRelProdutoFinanceiroItem> _produtos;
        /// <summary>
        /// Each flag records whether its limit text was filled in; the matching decimal stays 0
        /// when it was not, so check the flag before showing the value.
        /// </summary>
        private bool _usouEstoqueLimiteMaior;
        private decimal _estoqueLimiteMaior;
        private bool _usouEstoqueLimiteMenor;
        private decimal _estoqueLimiteMenor;

        /// <summary>
        /// Returns an empty string when no filter was chosen, so a header can print it without a
        /// null check.
        /// </summary>
        public string Fornecedor { get { if (_fornecedor != null) return _fornecedor.NomeFantasia; else return ""; } }
        public string Grupo { get { if (_grupo != null) return _grupo.Descricao; else return ""; } }
        public string Subgrupo { get { if (_subGrupo != null) return _subGrupo.Descricao; else return ""; } }
        public List<ClsRelProdutoFinanceiroItem> Produtos { get { return _produtos; } set { _produtos = value; } }
        public bool ExibirPrecoCusto => _tipoExibicaoPreco == EnumTipoExibicaoPreco.custo;
        public bool UsouEstoqueLimiteMaior => _usouEstoqueLimiteMaior;
        public decimal EstoqueLimiteMaior => _estoqueLimiteMaior;
        public bool UsouEstoqueLimiteMenor => _usouEstoqueLimiteMenor;
        public decimal EstoqueLimiteMenor => _estoqueLimiteMenor;
        public bool ExibirPrecoVenda => _tipoExibicaoPreco == EnumTipoExibicaoPreco.venda;
        public bool ExibirPrecoAmbos => _tipoExibicaoPreco == EnumTipoExibicaoPreco.ambos;        
        public bool VerInativos { get; set; }

        public ClsRelProdutoFinanceiro(ClsFornecedor pFornecedor, ClsGrupo pGrupo, ClsSubGrupo pSubgrupo, List<ClsRelProdutoFinanceiroItem> pProdutos, bool pUsouEstoqueLimiteMaior, decimal pEstoqueLimiteMaior, bool pUsouEstoqueLimiteMenor, decimal pEstoqueLimiteMenor,
            EnumTipoExibicaoPreco pTipoExibicaoPreco, bool verInativos)
        {
            _tipoExibicaoPreco = pTipoExibicaoPreco;
            _fornecedor = pFornecedor;
            _grupo = pGrupo;
            _subGrupo = pSubgrupo;
            _produtos = pProdutos;
            _usouEstoqueLimiteMaior = pUsouEstoqueLimiteMaior;
            _estoqueLimiteMaior = pEstoqueLimiteMaior;
            _usouEstoqueLimiteMenor = pUsouEstoqueLimiteMenor;
            _estoqueLimiteMenor = pEstoqueLimiteMenor;
            VerInativos = verInativos;
        }

        /// <summary>
        /// Builds a new list on every read, so adding to or removing from the returned list leaves
        /// the report's own item list unchanged.
        /// </summary>
        List<IRelProdutoFinanceiroItem> IRelProdutoFinanceiro.Produtos
        {
            get
            {
                List<IRelProdutoFinanceiroItem> lista = new List<IRelProdutoFinanceiroItem>();
                foreach (var item in Produtos)
                    lista.Add(item);
                return lista;
            }
        }

        public bool ShowCodBarras
        {
            get
            {
                // Read from the global report configuration at each access rather than captured
                // when the report is built.
                return ClsConfigRelVenda.GetInstancia().ShowCodBarras;
            }
        }

        /// <summary>
        /// Blank limit strings mean "no limit"; non-blank text that decimal.TryParse rejects ends
        /// the call with an Exception naming the field.
        /// </summary>
        public static ClsRelProdutoFinanceiro GetByFiltros(ClsFornecedor pFornecedor, ClsGrupo pGrupo, ClsSubGrupo pSubGrupo, bool pVerInativos, bool pPrecoCusto, bool pUsarMarcador, bool pMarcador, 
            string pEstoqueLimiteMaior, string pEstoqueLimiteMenor, EnumTipoExibicaoPreco pTipoExibicaoPreco)
        {
            // The limits are converted here through ClsStatica.Converter for the stored values and
            // parsed again further down for the query parameters.
            ClsRelProdutoFinanceiro rel = new ClsRelProdutoFinanceiro(
                 pFornecedor, 
                 pGrupo,
                 pSubGrupo,
                 new List<ClsRelProdutoFinanceiroItem>(),
                 !string.IsNullOrWhiteSpace(pEstoqueLimiteMaior),
                 string.IsNullOrWhiteSpace(pEstoqueLimiteMaior) ? 0 : ClsStatica.Converter.ToDecimal(pEstoqueLimiteMaior, "Valor do campo \"Maior ou igual a\""),
                 !string.IsNullOrWhiteSpace(pEstoqueLimiteMenor),
                 string.IsNullOrWhiteSpace(pEstoqueLimiteMenor) ? 0 : ClsStatica.Converter.ToDecimal(pEstoqueLimiteMenor, "Valor do campo \"Menor ou igual a\""),
                 pTipoExibicaoPreco,
                 pVerInativos); 

            List<ClsRelProdutoFinanceiroItem> lista = new List<ClsRelProdutoFinanceiroItem>();

            NpgsqlCommand comando = new NpgsqlCommand();
            // Starts as WHERE and switches to AND after the first filter. With no supplier, a
            // group and inactive products hidden, the text becomes "WHERE prod_grupo.id_prod_grupo
            // = @id_prod_grupo AND produto.inativo IS FALSE".
            string paramSearch = " WHERE ";
            // LEFT JOIN keeps products that have no barcode; COALESCE turns their missing barcode
            // into an empty string, so array_agg then yields a one-element array holding ''.
            string query = @"
                SELECT 
                    produto.produto_codigo, 
                    produto.descricao, 
                    prod_unidade.descricao AS unidade, 
                    produto.preco_venda, 
                    produto.preco_custo, 
                    produto.qtd_estoque, 
                    array_agg(COALESCE(prod_cod_barras.codigo_barra, '')) AS cod_barras_concat
                FROM produto
                INNER JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade
                INNER JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo = produto.id_prod_subgrupo
                INNER JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo
                INNER JOIN fornecedor ON fornecedor.id_fornecedor = produto.id_fornecedor
                LEFT JOIN prod_cod_barras USING(id_produto)";
            if (pFornecedor != null)
            {
                query += $"{paramSearch} fornecedor.id_fornecedor = @id_fornecedor";
                // Ids are sent as typed parameters instead of being pasted into the SQL text.
                comando.Parameters.Add("@id_fornecedor", NpgsqlDbType.Integer).Value = pFornecedor.GetId();
                paramSearch = " AND ";
            }
            if (pGrupo != null)
            {
                query += $"{paramSearch} prod_grupo.id_prod_grupo = @id_prod_grupo";
                comando.Parameters.Add("@id_prod_grupo", NpgsqlDbType.Integer).Value = pGrupo.GetId();
                paramSearch = " AND ";
            }
            if (pSubGrupo != null)
            {
                query += $"{paramSearch} prod_subgrupo.id_prod_subgrupo = @id_prod_subgrupo";
                comando.Parameters.Add("@id_prod_subgrupo", NpgsqlDbType.Integer).Value = pSubGrupo.GetId();
                paramSearch = " AND ";
            }
            // Inactive products are filtered out unless the caller asked to see them.
            if (!pVerInativos)
            {
                query += $"{paramSearch} produto.inativo IS FALSE";
                paramSearch = " AND ";
            }
            if (!string.IsNullOrWhiteSpace(pEstoqueLimiteMaior))
            {
                // Parsing follows decimal.TryParse with the current culture; a failure throws
                // before the query ever runs.
                if (decimal.TryParse(pEstoqueLimiteMaior, out decimal resultado))
                {
                    query += $"{paramSearch} produto.qtd_estoque <= @qtd_estoque_maior";
                    paramSearch = " AND ";
                    comando.Parameters.Add("@qtd_estoque_maior", NpgsqlDbType.Numeric).Value = resultado;
                }
                else
                    throw new Exception($"Valor informado no campo \"Maior ou igual a\" é inválido.");
            }
            if (!string.IsNullOrWhiteSpace(pEstoqueLimiteMenor))
            {
                if (decimal.TryParse(pEstoqueLimiteMenor, out decimal resultado))
                {
                    query += $"{paramSearch} produto.qtd_estoque >= @qtd_estoque_menor";
                    paramSearch = " AND ";
                    comando.Parameters.Add("@qtd_estoque_menor", NpgsqlDbType.Numeric).Value = resultado;
                }
                else
                    throw new Exception($"Valor informado no campo \"Menor ou igual a\" é inválido.");
            }
            // The marker filter applies only when pUsarMarcador is set; pMarcador then picks
            // marked or unmarked products.
            if (pUsarMarcador)
            {
                if (pMarcador)
                    query += $"{paramSearch} produto.marcador ";
                else
                    query += $"{paramSearch} NOT produto.marcador ";
                paramSearch = " AND ";
            }


            // The GROUP BY is required by array_agg and folds the product-barcode join rows back
            // into one row per product; the rows come back sorted by product description.
            query += @" GROUP BY produto.produto_codigo, produto.descricao, prod_unidade.descricao, produto.preco_venda, produto.preco_custo, produto.qtd_estoque
                      ORDER BY produto.descricao ASC ";

            comando.CommandText = query;
            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader reader = banco.ExecutaQueryComLeitura(comando);            
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    // Npgsql returns the aggregated text array as string[], which becomes the
                    // item's barcode list.
                    string[] codBarras = (string[])reader.GetValue(reader.GetOrdinal("cod_barras_concat"));

                    // Cost comes before sale price here to match the item constructor's parameter
                    // order; passing rel links each item to this report's price mode.
                    rel.Produtos.Add(new ClsRelProdutoFinanceiroItem(
                            reader.GetString(reader.GetOrdinal("produto_codigo")),
                            reader.GetString(reader.GetOrdinal("descricao")),                            
                            reader.GetString(reader.GetOrdinal("unidade")),                            
                            reader.GetDecimal(reader.GetOrdinal("preco_custo")),
                            reader.GetDecimal(reader.GetOrdinal("preco_venda")),
                            reader.GetDecimal(reader.GetOrdinal("qtd_estoque")),                            
                            codBarras,
                            rel));
                }
                reader.Close();
            }            
            // When no row matches, the report still comes back, with an empty Produtos list.
            return rel;
        }
    }
}
