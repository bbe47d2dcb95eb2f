/*
 * Builds a report of each product's stock as it stood at a past date. Get takes the current stock
 * and subtracts the sum of all stock adjustments recorded after that date. It builds the SQL with
 * optional filters, runs it through the shared PostgreSQL instance, and creates one item per row,
 * loading its product by id. Each item then answers its display values from that product and from
 * the two quantities it holds.
 */
using JalneRo.Cadastros.Produto;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Relatorios.Estoque.ProdutoEstoqueRetroativo
{
    public class ClsRelProdutoEstoqueRetroativoItem : IRelProdutoEstoqueRetroativoItem
    {
        private ClsProduto _produto = null;
        private DateTime _data;
        private ClsDecimal _qtdAjuste;
        private ClsQtdEstoque _qtdEstoqueRetroativo;

        public DateTime Data { get => _data; set => _data = value; }
        public string DataFormatada { get => _data.ToString("dd/MM/yyyy HH:mm:ss"); }
        public string ProdutoCodigo { get => _produto.Codigo; }
        public string ProdutoDescricao { get => _produto.Descricao; }
        public string ProdutoDescricaoUnidade { get => _produto.DescricaoUnidade; }
        public decimal ProdutoPrecoCusto { get => _produto.PrecoCusto; }
        /// <summary>
        /// Get passes null here when the product had no movement after the chosen date.
        /// </summary>
        public decimal QtdAjuste { get => _qtdAjuste.Valor; set => _qtdAjuste.Valor = value; }
        public decimal QtdEstoqueRetroativo { get => _qtdEstoqueRetroativo.Valor; set => _qtdEstoqueRetroativo.Valor = value; }
        public decimal PrecoCustoUnitario { get => _produto.PrecoCusto; }
        /// <summary>
        /// Cost times retroactive stock, rounded to two decimal places; for example, 2.50 × 3.333 =
        /// 8.3325 becomes 8.33.
        /// </summary>
        public decimal PrecoCustoTotal { get => Decimal.Round(_produto.PrecoCusto * QtdEstoqueRetroativo, 2); }

        public ClsRelProdutoEstoqueRetroativoItem(ClsProduto pProduto, DateTime pData, ClsDecimal pQtdAjuste, ClsQtdEstoque pQtdEstoqueRetroativo)
        {
            this._produto = pProduto;
            this._data = pData;
            this._qtdAjuste = pQtdAjuste;
            this._qtdEstoqueRetroativo = pQtdEstoqueRetroativo;
        }

        public ClsProduto GetProduto()
        {
            return _produto;
        }

        public static List<ClsRelProdutoEstoqueRetroativoItem> Get(DateTime pData, List<ClsProduto> pProdutos, Boolean pEstoqueNegativo, Boolean pEstoqueZerado = true)
        {
            var estoqueRetroativo = new List<ClsRelProdutoEstoqueRetroativoItem>();

            // The subquery sums adjustments per product, counting only movements strictly after
            // @periodoInicial. The RIGHT JOIN keeps products with no such movement, and COALESCE
            // treats their sum as 0. Example: current stock 10 with later adjustments +4 and −1
            // gives 10 − 3 = 7.
            var query = @"SELECT
	            produto.id_produto, 
	            produto.qtd_estoque AS qtd_estoque_atual,	
	            mov.qtd_ajuste,
	            (produto.qtd_estoque - COALESCE(mov.qtd_ajuste,0)) AS qtd_estoque_retroativo
                FROM
                (
	                SELECT id_produto, SUM(qtd_ajuste) AS qtd_ajuste
	                FROM vw_movimentacao_estoque_item 
	                WHERE data_hora > @periodoInicial AND id_produto IS NOT NULL 
                    GROUP BY id_produto
                ) AS mov
                RIGHT JOIN produto ON produto.id_produto = mov.id_produto ";

            // Starts as WHERE and becomes AND once a condition is appended, so the optional
            // clauses chain correctly in any combination.
            var filtroQuery = " \r\n                WHERE ";

            // With pEstoqueNegativo false, products whose retroactive stock is below zero are left
            // out.
            if (pEstoqueNegativo == false)
            {
                query += (filtroQuery + "  (produto.qtd_estoque - COALESCE(mov.qtd_ajuste,0))  >= 0 ");
                filtroQuery = " AND ";
            }

            // Zero stock is kept by default; passing false drops those rows.
            if (pEstoqueZerado == false)
            {
                query += filtroQuery + " (produto.qtd_estoque - COALESCE(mov.qtd_ajuste,0))  != 0 ";
                filtroQuery = " AND ";
            }

            // An empty product list applies no id filter, so every product is reported.
            if (pProdutos.Count > 0)
            {
                query += filtroQuery + " produto.id_produto IN (" + String.Join(", ", pProdutos.Select(it => it.GetId())) + ") ";
                filtroQuery = " AND ";
            }

            query += " ORDER BY produto.id_produto;";

            var cmd = new NpgsqlCommand();
            // The date is bound as a timestamp parameter rather than concatenated into the SQL.
            cmd.Parameters.Add("@periodoInicial", NpgsqlDbType.Timestamp).Value = pData;
            cmd.CommandText = query.ToString();

            var cnx = Padroes.ClsBDPostgreSQL.GetInstancia();
            var reader = cnx.ExecutaQueryComLeitura(cmd);

            ClsProduto produtoSelecionado = null;

            while (reader.Read())
            {
                // When id_produto is null, produtoSelecionado keeps the product read on the
                // previous row.
                if (reader.IsDBNull(reader.GetOrdinal("id_produto")) == false)
                {
                    produtoSelecionado = ClsProduto.GetById(reader.GetInt64(reader.GetOrdinal("id_produto")));
                }

                // Both quantities use the product's own number of decimal places, and every item
                // carries the requested date.
                estoqueRetroativo.Add(new ClsRelProdutoEstoqueRetroativoItem(produtoSelecionado, pData, 
                    reader.IsDBNull(reader.GetOrdinal("qtd_ajuste")) ? null : new ClsDecimal(reader.GetDecimal(reader.GetOrdinal("qtd_ajuste")), produtoSelecionado.NumeroCasasDecimais),
                    new ClsQtdEstoque(reader.GetDecimal(reader.GetOrdinal("qtd_estoque_retroativo")), produtoSelecionado.NumeroCasasDecimais)));
            }

            // The reader is closed only after all rows have been turned into items.
            reader.Close();

            return estoqueRetroativo;
        }
    }
}
