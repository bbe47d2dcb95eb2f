/*
 * Loads one row per product with its code, description, unit, stock and net quantity and value
 * sold, querying PostgreSQL through Npgsql. Get builds the query text piece by piece: it joins a
 * per-sale subquery that subtracts returns and adds only the filters that were requested. It then
 * maps each result row to an item. Category and percentage fields keep their defaults until
 * ClsRelEstoqueCurvaABC.Filtrar ranks the list.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Caixa;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using Npgsql;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.CurvaABC
{
    public class ClsRelEstoqueCurvaABCItem: IRelEstoqueCurvaABCItem
    {
        public string CategoriaAbc { get; set; }
        public string CodigoProduto { get; set; }
        public string DescricaoProduto { get; set; }
        public string UnidadeProduto { get; set; }
        public decimal QtdEstoqueProduto { get; set; }
        public decimal QtdVendida { get; set; }
        public decimal ValorVendido { get; set; }
        /// <summary>
        /// The constructor does not fill these fields; the ranking step sets them to the product's
        /// equal share, its sales share and the running totals of both.
        /// </summary>
        public decimal PercentualProduto { get; set; }
        public decimal PercentualApuracao { get; set; }
        public decimal SaldoPercentualProdutos { get; set; }
        public decimal SaldoPercentualApuracao { get; set; }

        public ClsRelEstoqueCurvaABCItem(string pCodigoProduto, string pDescricaoProduto, string pUnidadeProduto, decimal pQtdEstoqueProduto, decimal pQtdVendida, decimal pValorVendido)
        {
            this.CodigoProduto = pCodigoProduto;
            this.DescricaoProduto = pDescricaoProduto;
            this.UnidadeProduto = pUnidadeProduto;
            this.QtdEstoqueProduto = pQtdEstoqueProduto;
            this.QtdVendida = pQtdVendida;
            this.ValorVendido = pValorVendido;
        }
        public static List<ClsRelEstoqueCurvaABCItem> Get(ClsPeriodo pPeriodo = null, List<ClsProduto> pProdutos = null, OpcaoFinalizacaoCaixaFiltro pOpcaoFinalizacaoNegociacao = OpcaoFinalizacaoCaixaFiltro.QualquerOpcao, bool pProdutosSemVendas = false, bool pProdutosInativos = false)
        {
            var itens = new List<ClsRelEstoqueCurvaABCItem>();

            NpgsqlCommand cmd = new NpgsqlCommand();

            // The extra condition for the finalisation filter; when it is blank, the subquery
            // neither joins caixa nor has a WHERE clause.
            string sqlWhere = ComboBoxOpcaoFinalizacao.MontarSql(pOpcaoFinalizacaoNegociacao, EnumTipoOperacaoCaixa.QualquerTipo);

            cmd.CommandText +=
                @"
                SELECT 
                    produto.produto_codigo, 
                    produto.descricao, 
                    produto.qtd_estoque, 
                    prod_unidade.descricao AS UN,
                    produto.inativo,
                    Sum(COALESCE(iv.qtd_total_vendida, 0)) as qtd_vendida,
                    Sum(COALESCE(iv.valor_total_vendido, 0)) as valor_vendido ";

            // The subquery subtracts returns from sales per product, caixa and timestamp. The LEFT
            // JOIN keeps products that have no such rows, which gives a null data_hora and,
            // through COALESCE, zero quantity and value.
            cmd.CommandText += $@"
                FROM produto 
                    INNER JOIN prod_unidade using (id_prod_unidade)
                    LEFT JOIN (
                        SELECT id_produto, id_caixa, vw.data_hora, SUM(qtd_vendida - qtd_devolvida) as qtd_total_vendida, SUM(valor_total_vendido - valor_total_devolvido) AS valor_total_vendido 
                        FROM vw_itens_vendidos_devolvidos as vw {(!String.IsNullOrWhiteSpace(sqlWhere) ? $@"
                            LEFT JOIN caixa using(id_caixa) 
                        WHERE {sqlWhere}" : "")}
                        GROUP BY id_produto, id_caixa, vw.data_hora) AS iv USING (id_produto) ";

          
                // The first condition added opens with WHERE, and each one after it sets this to
                // AND for the next condition.
                string sqlAndOrWhere = @"
                WHERE
                    ";

                if (pPeriodo != null)
                {
                    // Rows with no sale timestamp pass this test, so products with no sale rows
                    // are not removed by the period filter.
                    cmd.CommandText += $@"{sqlAndOrWhere}(data_hora is null OR data_hora between @data_inicial and @data_final) ";
                    cmd.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataInicial;
                    cmd.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodo.DataFinal;
                    sqlAndOrWhere = "\r\n                    AND ";
                }

                if (!pProdutosSemVendas)
                {
                    // Unless products without sales are requested, rows that the LEFT JOIN left
                    // unmatched are removed.
                    cmd.CommandText += $@"{sqlAndOrWhere}data_hora is not null ";
                    sqlAndOrWhere = "\r\n                    AND ";
                }

                if (!pProdutosInativos)
                {
                    cmd.CommandText += $@"{sqlAndOrWhere}NOT produto.inativo ";
                    sqlAndOrWhere = "\r\n                    AND ";
                }

                if (pProdutos != null && pProdutos.Count > 0)
                {
                    // Product ids are joined with commas into the IN list; a null or empty list
                    // adds no product filter.
                    cmd.CommandText += $@"{sqlAndOrWhere}produto.id_produto IN ({String.Join(", ", pProdutos.Select(it => it.GetId().ToString()))}) ";
                    sqlAndOrWhere = "\r\n                    AND ";
                }

                // Grouping by the product columns sums all of a product's sale rows into a single
                // row.
                cmd.CommandText += @"
                GROUP BY 	
                    produto.produto_codigo, 
                    produto.descricao, 
                    prod_unidade.descricao,
                    produto.qtd_estoque,
                    produto.inativo ";

            NpgsqlDataReader dr = null;
            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // Columns are read by name, so their order in the SELECT does not matter.
                    itens.Add(new ClsRelEstoqueCurvaABCItem(dr.GetString(dr.GetOrdinal("produto_codigo")), dr.GetString(dr.GetOrdinal("descricao")), dr.GetString(dr.GetOrdinal("UN")), dr.GetDecimal(dr.GetOrdinal("qtd_estoque")), dr.GetDecimal(dr.GetOrdinal("qtd_vendida")), dr.GetDecimal(dr.GetOrdinal("valor_vendido"))));
                }
            }
            finally
            {
                // Runs even if reading or mapping a row throws, so the reader is always closed.
                if (dr != null && !dr.IsClosed) dr.Close();
            }

            return itens;
        }
    }
}
