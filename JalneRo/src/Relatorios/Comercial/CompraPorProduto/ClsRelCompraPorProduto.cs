/*
 * Builds a purchases-by-product report from PostgreSQL and returns one read-only object per
 * aggregated row. GetByFiltros first resolves the sort column, then builds a SQL text that joins
 * purchase items to products or colorants, adds WHERE clauses for the filters that were given,
 * groups, orders and may limit the rows. The query runs through the ClsBDPostgreSQL instance, and
 * each row read becomes a ClsRelCompraPorProduto. Each object also carries the requested period
 * and the group and subgroup descriptions, so all rows from one call share those values.
 */
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Text;
using NpgsqlTypes;
using System.Data;

namespace JalneRo.Relatorios.Comercial.CompraPorProduto
{
    /// <summary>
    /// One row of the report. The fields are set only in the constructor and exposed through
    /// getters, so an instance does not change after it is built.
    /// </summary>
    internal class ClsRelCompraPorProduto : IRelCompraPorProduto
    {
        private string _produtoCodigo;
        private string _produtoDescricao;
        private string _unidadeDescricao;
        private decimal _produtoQtd;
        private ClsDecimal _produtoTotal;
        private DateTime _periodoIni;
        private DateTime _periodoFim;
        private string _grupo;
        private string _subGrupo;

        /// <summary>
        /// Stores the values as given. The period, group and subgroup come from the filters of the
        /// call, not from the database row.
        /// </summary>
        public ClsRelCompraPorProduto(string pProdutoCodigo, string pProdutoDescricao, string pUnidadeDescricao, decimal pQtd, decimal pProdutoTotal, DateTime pPeriodoIni, DateTime pPeriodoFim, string pGrupo, string pSubgrupo)
        {
            _produtoCodigo = pProdutoCodigo;
            _produtoDescricao = pProdutoDescricao;
            _unidadeDescricao = pUnidadeDescricao;
            _produtoQtd = pQtd;
            _produtoTotal = new ClsDecimal(pProdutoTotal, 2);
            _periodoIni = pPeriodoIni;
            _periodoFim = pPeriodoFim;
            _grupo = pGrupo;
            _subGrupo = pSubgrupo;
        }

        /// <summary>
        /// Returns aggregated quantity and value per item for the period. An empty list means
        /// nothing matched. Unknown sort labels or receipt types throw before any query runs.
        /// </summary>
        public static List<ClsRelCompraPorProduto> GetByFiltros(DateTime pPeriodoIni, DateTime pPeriodoFim, ClsFornecedor pFornecedor, ClsGrupo pGrupo, ClsSubGrupo pSubGrupo, string pOrdenacaoCampo, string pOrdenacaoTipo, bool pByQtdRegitros, string pNumeroRegistros, bool pVerInativos, TipoRecebimentoCompra pTipoRecebimento, bool pUsarMarcador, bool pMarcador, List<ClsProduto> pProdutosSelecionados)
        {
            // The sort column is resolved first so that an invalid label fails before any SQL is
            // built. Any direction other than "A a Z", including null, sorts descending.
            string wOrdenacaoCampo = GetOrdenacaoCampo(pOrdenacaoCampo);
            string wOrdenacaoTipo = "";
            if (pOrdenacaoTipo == "A a Z")
            {
                wOrdenacaoTipo = " ASC ";
            }
            else
            {
                wOrdenacaoTipo = " DESC ";
            }
            String wDescGrupo = "";
            String wDescSubGrupo = "";
            NpgsqlCommand wComando = new NpgsqlCommand();
            StringBuilder wQuerie = new StringBuilder();

            // COALESCE takes the product's code and description when the item references a
            // product, and otherwise the colorant's. The unit join's OR matches either one's unit.
            // Group and subgroup are reached only through produto, so colorant rows have null
            // group columns.
            wQuerie.Append(@"
                SELECT 
                    COALESCE(produto.produto_codigo, corante.corante_codigo) AS prod_codigo,
                    COALESCE(produto.descricao, corante.descricao) AS prod_descricao,
                    prod_unidade.descricao AS un_desc,
                    SUM(compra_item.qtd) AS qtd,
                    SUM((compra_item.qtd * compra_item.preco_compra_unit))AS valor_total
                FROM 
                    compra_item
                    INNER JOIN compra ON compra.id_compra = compra_item.id_compra
                    LEFT JOIN produto ON produto.id_produto = compra_item.id_produto
                    LEFT JOIN corante ON corante.id_corante = compra_item.id_corante
                    LEFT JOIN prod_unidade ON prod_unidade.id_prod_unidade = produto.id_prod_unidade OR prod_unidade.id_prod_unidade = corante.id_prod_unidade
                    LEFT JOIN prod_subgrupo ON prod_subgrupo.id_prod_subgrupo =  produto.id_prod_subgrupo 
                    LEFT JOIN prod_grupo ON prod_grupo.id_prod_grupo = prod_subgrupo.id_prod_grupo ");

            // BETWEEN includes both ends. The parameters are typed as Date, so only the date part
            // of each bound is compared.
            wQuerie.Append(@"
                WHERE 
                    compra.data_compra BETWEEN @periodoIni AND @periodoFim ");
            wComando.Parameters.Add("@periodoIni", NpgsqlDbType.Date).Value = pPeriodoIni;
            wComando.Parameters.Add("@periodoFim", NpgsqlDbType.Date).Value = pPeriodoFim;

            // A null or empty selection applies no product restriction. Filtering on
            // produto.id_produto drops colorant-only items, because their produto columns are
            // null. For example, ids 4 and 9 give "IN (4, 9)".
            if (pProdutosSelecionados != null && pProdutosSelecionados.Count > 0)
            {
                wQuerie.Append(String.Format(@"
                    AND produto.id_produto IN ({0}) ", String.Join(", ", pProdutosSelecionados.Select(it => it.GetId().ToString()))));
            }
            // The group filter also records the description for every returned row. Without a
            // group it stays "". Because prod_grupo comes through produto, this filter also drops
            // colorant items.
            if (pGrupo != null)
            {
                wQuerie.Append(@"
                    AND prod_grupo.id_prod_grupo =" + pGrupo.GetId().ToString() + @" ");
                wDescGrupo = pGrupo.Descricao;
            }
            // Same pattern as the group filter, applied to the subgroup.
            if (pSubGrupo != null)
            {
                wQuerie.Append(@"
                    AND prod_subgrupo.id_prod_subgrupo =" + pSubGrupo.GetId().ToString() + @" ");
                wDescSubGrupo = pSubGrupo.Descricao;
            }
            if (pFornecedor != null)
            {
                wQuerie.Append(@"
                    AND compra.id_fornecedor = " + pFornecedor.GetId().ToString() + @" ");
            }
            // When inactive items are hidden, a row passes if either the joined product or the
            // joined colorant has inactivo false. A null side compares as not false, so it does
            // not pass on its own.
            if(!pVerInativos)
            {
                wQuerie.Append(@"
                    AND (produto.inativo IS FALSE OR corante.inativo IS FALSE) ");
            }
            // The marker filter applies only when pUsarMarcador is set. Colorant rows have a null
            // produto.marcador, which is neither true nor false, so both branches exclude them.
            if (pUsarMarcador)
            {
                if (pMarcador)
                    wQuerie.Append(@"
                    AND produto.marcador ");
                else
                    wQuerie.Append(@"
                    AND NOT produto.marcador ");
            }
            // Completo requires entrada_concluida to be true. Parcial and NaoRecebida both require
            // it to be null or false, and then split on whether any entrada_fonte row points to
            // the item. An enum value outside these four cases throws.
            switch (pTipoRecebimento)
            {
                case TipoRecebimentoCompra.Todas:
                    // Sem filtro...
                    break;
                case TipoRecebimentoCompra.RecebimentoCompleto:
                    wQuerie.Append(@"
                    AND compra_item.entrada_concluida IS NOT NULL AND compra_item.entrada_concluida ");
                    break;
                case TipoRecebimentoCompra.RecebimentoParcial:
                    wQuerie.Append(@"
                    AND 
                    (
                    -- Carlos/Bruno: Se o item nao tem entrada concluida mas existe alguma entrada dele
	                    (compra_item.entrada_concluida IS NULL OR NOT compra_item.entrada_concluida) 
	                    AND EXISTS
	                    (
		                    SELECT id_entrada_fonte 
		                    FROM entrada_fonte 
		                    WHERE entrada_fonte.id_compra_item = compra_item.id_compra_item
	                    )
                    ) ");
                    break;
                case TipoRecebimentoCompra.NaoRecebida:
                    wQuerie.Append(@"
                    AND 
                    (
                    -- Carlos/Bruno: Se o item nao tem entrada concluida e NAO existe alguma entrada dele
	                    (compra_item.entrada_concluida IS NULL OR NOT compra_item.entrada_concluida) 
	                    AND NOT EXISTS
	                    (
		                    SELECT id_entrada_fonte 
		                    FROM entrada_fonte 
		                    WHERE entrada_fonte.id_compra_item = compra_item.id_compra_item
	                    )
                    ) ");
                    break;
                default:
                    throw new Exception("Tipo de recebimento não identificado.");
            }

            // PostgreSQL accepts output aliases in GROUP BY. Rows therefore merge by the resolved
            // code, description and unit, whether they come from a product or a colorant.
            wQuerie.Append(@"
                GROUP BY prod_codigo, prod_descricao, prod_unidade.descricao ");

            // Both pieces come from fixed strings: the column from GetOrdenacaoCampo and the
            // direction from the ASC/DESC choice above.
            wQuerie.Append(@"
                ORDER BY " + wOrdenacaoCampo + " " + wOrdenacaoTipo + " ");
            // Convert.ToInt64 throws on non-numeric text. A null string converts to 0, which
            // produces LIMIT 0 and an empty result.
            if (pByQtdRegitros)
            {
                long wNumeroRegistros = Convert.ToInt64(pNumeroRegistros);
                wQuerie.Append(@"
                LIMIT @numeroRegistros");
                wComando.Parameters.Add("@numeroRegistros", NpgsqlDbType.Bigint).Value = wNumeroRegistros;
            }
            // All parameters are added to wComando before this point, so the command is complete
            // once its text is set.
            wComando.CommandText = wQuerie.ToString();

            List<ClsRelCompraPorProduto> wRetorno = new List<ClsRelCompraPorProduto>();
            ClsBDPostgreSQL wBanco = ClsBDPostgreSQL.GetInstancia();
            // Columns are looked up by their SELECT alias, so renaming an alias in the query
            // requires the same change here.
            NpgsqlDataReader wReader = wBanco.ExecutaQueryComLeitura(wComando);

            if (wReader.HasRows)

            {
                while (wReader.Read())
                {
                    wRetorno.Add(
                        new ClsRelCompraPorProduto(
                            wReader.GetString(wReader.GetOrdinal("prod_codigo")),
                            wReader.GetString(wReader.GetOrdinal("prod_descricao")),
                            wReader.GetString(wReader.GetOrdinal("un_desc")),
                            wReader.GetDecimal(wReader.GetOrdinal("qtd")),
                            wReader.GetDecimal(wReader.GetOrdinal("valor_total")),
                            pPeriodoIni,
                            pPeriodoFim,
                            wDescGrupo,
                            wDescSubGrupo
                            )
                        );
                }
            }
            // The reader is closed after all rows are read. A query with no rows still reaches
            // this line and returns the empty list.
            wReader.Close();
            return wRetorno;
        }

        /// <summary>
        /// Maps the exact screen labels, accents and final period included, to output column names.
        /// For example, "Qtd." becomes qtd and "Total R$" becomes valor_total. Any other text
        /// throws.
        /// </summary>
        private static string GetOrdenacaoCampo(string pCampo)
        {
            string wRetorno = "";
            switch (pCampo)
            {
                case "Código":
                    wRetorno = " prod_codigo ";
                    break;
                case "Descrição":
                    wRetorno = " prod_descricao ";
                    break;
                case "Qtd.":
                    wRetorno = "qtd";
                    break;
                case "Total R$":
                    wRetorno = "valor_total";
                    break;
                default:
                    throw new Exception("Campo de Ordenação não identificado.");
            }
            return wRetorno;
        }

        #region Get & Set

        public string ProdutoCodigo
        {
            get
            {
                return _produtoCodigo;
            }
        }

        public string ProdutoDescricao
        {
            get
            {
                return _produtoDescricao;
            }
        }

        public string UnidadeDescricao
        {
            get
            {
                return _unidadeDescricao;
            }
        }

        public decimal ProdutoQtd
        {
            get
            {
                return _produtoQtd;
            }
        }

        /// <summary>
        /// Returns the Valor of the ClsDecimal that the constructor built from the row's total.
        /// </summary>
        public decimal ProdutoTotal
        {
            get
            {
                return _produtoTotal.Valor;
            }
        }

        /// <summary>
        /// Echoes the start of the filter period, not a date stored on the purchase.
        /// </summary>
        public DateTime PeriodoIni
        {
            get
            {
                return _periodoIni;
            }
        }

        public DateTime PeriodoFim
        {
            get
            {
                return _periodoFim;
            }
        }

        /// <summary>
        /// Holds the filtered group's description, or "" when no group filter was used. The same
        /// applies to Subgrupo.
        /// </summary>
        public string Grupo
        {
            get
            {
                return _grupo;
            }
        }

        public string Subgrupo
        {
            get
            {
                return _subGrupo;
            }
        }

        #endregion
    }
}
