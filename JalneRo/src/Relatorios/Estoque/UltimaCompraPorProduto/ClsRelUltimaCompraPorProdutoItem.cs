/*
 * Builds a report of recent product purchases read from PostgreSQL. Get composes a query that
 * joins purchases with their supplier, purchase items and optional entry invoice. It can be
 * narrowed to a product list, sorts newest first and caps the row count at pQtdRetorno. It then
 * turns each returned row into a read-only item through the ExecutaLeitura callback. The result is
 * the newest matching item rows overall, so one product can appear several times and another not
 * at all.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Produto;
using FenvoVex.Extensions;
using Npgsql;
using JalneRo.Padroes;


namespace JalneRo.Relatorios.Estoque.UltimaCompraPorProduto {
    public class ClsRelUltimaCompraPorProdutoItem {
        private string _codigoRazaoSocialFornecedor;
        private ClsProduto _produto;
        private decimal _produtoPrecoCusto;
        private DateTime _dataCompra;
        private int _codigoCompra;
        /// <summary>
        /// Set by the constructor and exposed only through GetIdCompra, not as a property.
        /// </summary>
        private long _idCompra;
        
        public string CodigoRazaoSocialFornecedor {
            get {
                return _codigoRazaoSocialFornecedor;
            }
        }
        public string ProdutoCodigo {
            get {
                return _produto.Codigo;
            }
        }
        public string ProdutoDescricao {
            get {
                return _produto.Descricao;
            }
        }
        public string ProdutoDescricaoDisplay {
            get {
                // Code 10 with description Bolt gives "10 - Bolt".
                return string.Format("{0} - {1}", _produto.Codigo, _produto.Descricao);
            }
        }
        public decimal ProdutoPrecoCusto {
            get {
                return _produtoPrecoCusto;
            }
        }
        public DateTime DataCompra {
            get {
                return _dataCompra;
            }
        }
        public int CodigoCompra {
            get {
                return _codigoCompra;
            }
        }
        public int? NumeroNF { get; private set; }
        public int? SerieNF { get; private set; }
        /// <summary>
        /// NumeroNF 123 with SerieNF 1 gives "123/1". A purchase without an invoice has a null
        /// NumeroNF and shows an empty string. A null SerieNF alone leaves "123/".
        /// </summary>
        public string NFDisplay => NumeroNF != null ? string.Format("{0}/{1}", NumeroNF, SerieNF) : "";

        public ClsRelUltimaCompraPorProdutoItem(string pCodigoRazaoSocialFornecedor,
                                                ClsProduto pProduto, 
                                                decimal pProdutoPrecoCusto, 
                                                DateTime pDataCompra, 
                                                int pCodigoCompra,
                                                long pIdCompra,
                                                int? numeroNF,
                                                int? serieNF)
        {
            _codigoRazaoSocialFornecedor = pCodigoRazaoSocialFornecedor;
            _produto = pProduto;
            _produtoPrecoCusto = pProdutoPrecoCusto;
            _dataCompra = pDataCompra;
            _codigoCompra = pCodigoCompra;
            _idCompra = pIdCompra;
            NumeroNF = numeroNF;
            SerieNF = serieNF;
        }

        public long GetIdCompra() {
            return _idCompra;
        }

        /// <summary>
        /// pQtdRetorno bounds the total rows returned, not rows per product. An empty pProdutos
        /// list searches every product.
        /// </summary>
        public static List<ClsRelUltimaCompraPorProdutoItem> Get(List<ClsProduto> pProdutos, int pQtdRetorno) {
            List<ClsRelUltimaCompraPorProdutoItem> compras = new List<ClsRelUltimaCompraPorProdutoItem>();
            NpgsqlCommand comando = new NpgsqlCommand();
            // The value is bound as a parameter for the LIMIT clause, while product ids are
            // written into the SQL text.
            comando.Parameters.Add("@qtd_retorno", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pQtdRetorno;
            comando.CommandText = @"
                SELECT 
                    fornecedor.fornecedor_codigo || ' - ' || fornecedor.razao_social AS cod_razao_social_fornecedor,
                    vw_compra_item.id_produto,
                    vw_compra_item.preco_liquido_unitario AS preco_custo,
                    compra.data_compra,
                    compra.compra_codigo,
                    compra.id_compra,
                    nota_entrada.numero AS numero_nf, 
                    nota_entrada.serie AS serie_nf 
                FROM 
                    compra 
                    INNER JOIN fornecedor USING(id_fornecedor)
                    LEFT JOIN nota_entrada USING(id_nota_entrada) 
                    INNER JOIN vw_compra_item USING (id_compra) ";
            // Without this check an empty list would produce "IN ()", which is invalid SQL.
            // Skipping the WHERE instead leaves the query unfiltered.
            if(pProdutos.Count > 0) {
                comando.CommandText += @" 
                    WHERE 
                        vw_compra_item.id_produto IN (";
                // The separator starts empty so no comma precedes the first id. Ids 5 and 9 yield
                // "IN (5, 9)".
                string and = "";

                foreach(ClsProduto produto in pProdutos) {
                    comando.CommandText += and + produto.GetId().ToString();
                    and = ", ";
                }
                comando.CommandText += @"
                        ) ";
            }

            // Sorting by id_compra after the date breaks ties between purchases on the same date,
            // so LIMIT keeps the newest. Items of one purchase share both keys and have no fixed
            // relative order.
            comando.CommandText += @" 
                ORDER BY 
                    compra.data_compra DESC, 
                    compra.id_compra DESC 
                LIMIT 
                    @qtd_retorno";
            // The lambda runs once per returned row and appends to compras in query order.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(comando, (dr) => {
                // Each row triggers a separate product lookup by id.
                ClsProduto produto = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));
                compras.Add(new ClsRelUltimaCompraPorProdutoItem(dr.GetString(dr.GetOrdinal("cod_razao_social_fornecedor")),
                                                                 produto,
                                                                 dr.GetDecimal(dr.GetOrdinal("preco_custo")),
                                                                 dr.GetDateTime(dr.GetOrdinal("data_compra")),
                                                                 dr.GetInt32(dr.GetOrdinal("compra_codigo")),
                                                                 dr.GetInt64(dr.GetOrdinal("id_compra")),
                                                                 dr.Get("numero_nf", (int?)null),
                                                                 dr.Get("serie_nf", (int?)null))
                );
            }, false);
            return compras;
        }
    }
}
