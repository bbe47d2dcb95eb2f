/*
 * Builds the rows of the "products without sales" stock report by running one PostgreSQL query and
 * turning each result row into an item. Get assembles the SQL step by step: a fixed
 * SELECT/FROM/GROUP BY/HAVING block, then optional extra HAVING conditions, then ORDER BY. It
 * binds two parameters and reads the rows through a reader that is closed in a finally block. The
 * constructor only copies values. The *Display properties turn the nullable dates and day count
 * into the text the report shows.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas
{
    /// <summary>
    /// One report row, built only from a query row in Get.
    /// </summary>
    public class ClsRelEstoqueProdutosSemVendasItem : IRelEstoqueProdutosSemVendasItem
    {
        #region Propriedades
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public decimal QtdEstoque { get; set; }
        public string DescricaoUnidade { get; set; }
        /// <summary>
        /// Null when the product has neither a sale nor a stock entry, because both COALESCE
        /// arguments in the query are then null.
        /// </summary>
        public int? DiasSemVender { get; set; }
        public DateTime? DataPrimeiraEntrada { get; set; }
        public string DataPrimeiraEntradaDisplay
        {
            // A product with no stock entry shows an empty cell instead of a date.
            get => DataPrimeiraEntrada != null ? DataPrimeiraEntrada.Value.ToString("dd/MM/yyyy") : "";
        }
        public string DiasSemVenderDisplay
        {
            // A null day count means the product has had no movement, so the text "Sem Mov." is
            // shown in its place.
            get => DiasSemVender != null ? DiasSemVender.Value.ToString() : "Sem Mov.";
        }
        public DateTime? DataUltimaVenda { get; set; }
        public string DataUltimaVendaDisplay
        {
            get => DataUltimaVenda != null ? DataUltimaVenda.Value.ToString("dd/MM/yyyy") : "";
        }
        #endregion

        #region Constructors
        public ClsRelEstoqueProdutosSemVendasItem(string pCodigo,
                                                    string pDescricao,
                                                    decimal pQtdEstoque,
                                                    string pDescricaoUnidade,
                                                    int? pDiasSemVender,
                                                    DateTime? pDataPrimeiraEntrada,
                                                    DateTime? pDataUltimaVenda)
        {
            Codigo = pCodigo;
            Descricao = pDescricao;
            QtdEstoque = pQtdEstoque;
            DescricaoUnidade = pDescricaoUnidade;
            DiasSemVender = pDiasSemVender;
            DataPrimeiraEntrada = pDataPrimeiraEntrada;
            DataUltimaVenda = pDataUltimaVenda;
        }
        #endregion

        #region Publics
        /// <summary>
        /// Returns the matching products ordered by description, or an empty list when no row
        /// matches. All filters are optional, and the defaults keep any product idle for more than
        /// 0 days plus products with no movement at all.
        /// </summary>
        public static List<ClsRelEstoqueProdutosSemVendasItem> Get(int? pDiasSemVendas = null, List<ClsProduto> pProdutos = null, bool pSomenteEstoquePositivo = false, bool pSomenteComMovimentacao = false, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacaoNegociacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao)
        {
            List<ClsRelEstoqueProdutosSemVendasItem> itens = new List<ClsRelEstoqueProdutosSemVendasItem>();

            // In the query, iv holds the latest sale per product and till, filtered by the
            // finalization SQL when that is not blank, and ie holds each product's first entry.
            // dias_sem_vender is the smallest day gap since a sale, or the day gap since the first
            // entry when there is no sale. For example, a last sale 45 days ago against a filter
            // of 30 gives 45 > 30, so the product is kept.
            NpgsqlCommand cmd = new NpgsqlCommand();

            // adicionando compomente de finalizações se necessário
            string opcaoFinalizacaoFinalizacaoSql = Padroes.Componentes.ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacaoNegociacao, EnumTipoOperacaoCaixa.QualquerTipo);

            // montando comando
            cmd.CommandText +=
                @"
                SELECT 
                    produto.produto_codigo, 
                    produto.descricao, 
                    produto.qtd_estoque, 
                    prod_unidade.descricao AS descricao_unidade, 
                    COALESCE(
                            MIN(DATE_PART('day', NOW() - iv.data_hora))::INTEGER,
                            MAX(DATE_PART('day', NOW() - ie.data_hora_insert))::INTEGER
                        ) AS dias_sem_vender,
                    MIN(ie.data_hora_insert) AS data_primeira_entrada,
                    MAX(iv.data_hora) AS data_ultima_venda " +
                $@"
                FROM produto 
                    INNER JOIN prod_unidade USING (id_prod_unidade) 
                    LEFT JOIN (
                        SELECT id_produto, id_caixa, MAX(vw_itens_vendidos.data_hora) AS data_hora 
                        FROM vw_itens_vendidos {(!string.IsNullOrWhiteSpace(opcaoFinalizacaoFinalizacaoSql) ?
                            $@"
                            LEFT JOIN caixa using(id_caixa) 
                        WHERE {opcaoFinalizacaoFinalizacaoSql}" : "")}
                        GROUP BY id_produto, id_caixa) AS iv USING (id_produto) 
                    LEFT JOIN (
                        SELECT id_produto, MIN(data_hora_insert) AS data_hora_insert 
                        FROM entrada_item 
                            LEFT JOIN entrada USING (id_entrada) 
                        GROUP BY id_produto) as ie using (id_produto) " +
                @"
                GROUP BY 	
                    produto.produto_codigo, 
                    produto.descricao, 
                    produto.qtd_estoque, 
                    prod_unidade.descricao, 
                    iv.id_produto, 
                    produto.id_produto, 
                    ie.id_produto " +
                $@"
                HAVING
                    (
                        COALESCE(
                            MIN(DATE_PART('day', NOW() - iv.data_hora))::INTEGER,
                            MAX(DATE_PART('day', NOW() - ie.data_hora_insert))::INTEGER
                        ) > @dias_sem_vendas OR
                        (NOT @somenteComMovimentacao AND iv.id_produto is null AND ie.id_produto is null)
                    ) ";
            // With no day limit the threshold becomes 0, so only products sold or first stocked on
            // the current day (0 days) are dropped by the comparison.
            cmd.Parameters.Add("@dias_sem_vendas", NpgsqlTypes.NpgsqlDbType.Integer).Value = (!pDiasSemVendas.HasValue) ? 0 : pDiasSemVendas.Value;
            // When true, the second HAVING branch is off, so products with neither a sale nor an
            // entry are excluded; their null day count can never pass the comparison.
            cmd.Parameters.Add("@somenteComMovimentacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pSomenteComMovimentacao;

            // caso tenha purdutos especificos a serem filtrados
            if (pProdutos != null && pProdutos.Count > 0)
            {
                // This text is appended after the closing parenthesis of HAVING, so it becomes an
                // extra HAVING condition. That works because produto.id_produto is in GROUP BY,
                // and it must stay before the ORDER BY added below.
                cmd.CommandText +=
                    $@"
                    AND produto.id_produto IN ({string.Join(", ", pProdutos.Select(it => it.GetId().ToString()))}) ";
            }

            // caso trata produtos somente com estoque positivo
            if (pSomenteEstoquePositivo)
            {
                // Also joins the HAVING clause, which is valid because produto.qtd_estoque is
                // grouped.
                cmd.CommandText +=
                    @"
                    AND produto.qtd_estoque > 0 ";
            }

            // ordenando
            cmd.CommandText +=
                @"
                ORDER BY 
                    produto.descricao;";

            // Declared outside the try so that the finally block can close the reader even when
            // the query or a read throws.
            NpgsqlDataReader reader = null;
            try
            {
                reader = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
                while (reader.Read())
                {
                    // Code, description, stock and unit are read without null checks. The three
                    // computed columns can be null through the LEFT JOINs and COALESCE, so each is
                    // tested with IsDBNull first.
                    itens.Add(new ClsRelEstoqueProdutosSemVendasItem(reader.GetString(reader.GetOrdinal("produto_codigo")),
                                                                        reader.GetString(reader.GetOrdinal("descricao")),
                                                                        reader.GetDecimal(reader.GetOrdinal("qtd_estoque")),
                                                                        reader.GetString(reader.GetOrdinal("descricao_unidade")),
                                                                        (!reader.IsDBNull(reader.GetOrdinal("dias_sem_vender")) ? reader.GetInt32(reader.GetOrdinal("dias_sem_vender")) : (int?)null),
                                                                        (!reader.IsDBNull(reader.GetOrdinal("data_primeira_entrada")) ? reader.GetDateTime(reader.GetOrdinal("data_primeira_entrada")) : (DateTime?)null),
                                                                        (!reader.IsDBNull(reader.GetOrdinal("data_ultima_venda")) ? reader.GetDateTime(reader.GetOrdinal("data_ultima_venda")) : (DateTime?)null)
                                                                    ));
                }
            }
            finally
            {
                // fechando objeto
                if (reader != null && !reader.IsClosed)
                    reader.Close();
            }

            return itens;
        }
        #endregion
    }
}
