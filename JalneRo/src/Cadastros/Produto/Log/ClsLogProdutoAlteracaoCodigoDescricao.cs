/*
 * Reads the log of codes and descriptions that products carried before a change, stored in
 * log_produto_codigo_descricao in PostgreSQL. GetLogAlteracaoSped collects the log rows that bear
 * on a period and turns each row into an instance through the constructor. The
 * GetCodigoAtualProdutoByLog pair works the other way: it maps a code seen at some moment to the
 * code its product carries today. Each query opens its own network connection and closes it in a
 * finally block, so callers keep no connection state between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;

namespace JalneRo.Cadastros.Produto.Log
{
    /// <summary>
    /// One log row: the old code and old description of a product, valid from DataInicial to
    /// DataFinal, plus when the row was inserted. Either old value is null when its column is null
    /// in the row.
    /// </summary>
    public class ClsLogProdutoAlteracaoCodigoDescricao
    {
        /// <summary>
        /// Has no property and can only be set through the constructor; read it with GetId.
        /// </summary>
        private long _id; 
        private long _idProduto;
        private DateTime _dataInicial;
        private DateTime _dataFinal;
        private String _descricaoAnterior;
        private String _codigoAnterior;
        private DateTime _dataInclusao;

        public long IdProduto { get => _idProduto; set => _idProduto = value; }
        public DateTime DataInicial { get => _dataInicial; set => _dataInicial = value; }
        public DateTime DataFinal { get => _dataFinal; set => _dataFinal = value; }
        public string DescricaoAnterior { get => _descricaoAnterior; set => _descricaoAnterior = value; }
        public string CodigoAnterior { get => _codigoAnterior; set => _codigoAnterior = value; }
        public DateTime DataInclusao { get => _dataInclusao;set => _dataInclusao = value; }

        /// <summary>
        /// Copies every argument to its field as given; nothing is checked or normalised, so the
        /// null old values that GetLogAlteracaoSped maps from the database pass straight through.
        /// </summary>
        public ClsLogProdutoAlteracaoCodigoDescricao(long pId,long pIdProduto, DateTime pDataInicial, DateTime pDataFinal, string pDescricaoAnterior, string pCodigoAnterior,DateTime pDataInclusao)
        {
            _id = pId;
            _idProduto = pIdProduto;
            _dataInicial = pDataInicial;
            _dataFinal = pDataFinal;
            _descricaoAnterior = pDescricaoAnterior;
            _codigoAnterior = pCodigoAnterior;
            _dataInclusao = pDataInclusao;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Returns the log rows for the period in pPeriodo, in the order the database yields them,
        /// as a new list that is empty when nothing matches. The date bounds are passed as
        /// parameters and the reader fills one instance per row.
        /// </summary>
        public static List<ClsLogProdutoAlteracaoCodigoDescricao> GetLogAlteracaoSped(ClsPeriodo pPeriodo)
        {
            List<ClsLogProdutoAlteracaoCodigoDescricao> list = new List<ClsLogProdutoAlteracaoCodigoDescricao>();
            // The first branch takes rows whose data_final falls inside the period. The second
            // branch looks before the period. The lower bound is the latest data_final before the
            // period start among log rows joined to sale items or entry-note items. Rows whose
            // data_final lies from that bound up to the period start are kept, unless their
            // product had a sale or entry note dated in that same window. If no earlier row
            // exists, MAX yields NULL and BETWEEN NULL matches nothing, so only the first branch
            // contributes.
            NpgsqlCommand comando = new NpgsqlCommand(@"
                    SELECT
		                id_log_produto_codigo_descricao, 
		                id_produto, 
		                data_inicial, 
		                data_final, 
		                descricao_anterior, 
		                codigo_anterior,
                        data_inclusao
		            FROM 
		                log_produto_codigo_descricao
		            WHERE
		                data_final BETWEEN @periodo_inicial AND @periodo_final

		            UNION ALL

		            SELECT
		                id_log_produto_codigo_descricao, 
		                id_produto, 
		                data_inicial, 
		                data_final, 
		                descricao_anterior, 
		                codigo_anterior,
                        data_inclusao
		            FROM 
		                log_produto_codigo_descricao
		            WHERE
			            data_final BETWEEN 
				            (
					            --Fulano: Maior data com movimentacao
					            SELECT MAX(data_final)
					            FROM (
						            SELECT l.data_final 
						            FROM log_produto_codigo_descricao l
							            INNER JOIN negociacao_item_vendido USING(id_produto)
						            WHERE l.id_produto = id_produto
							            AND ((l.codigo_anterior IS NULL AND codigo_anterior IS NULL)
								            OR (l.descricao_anterior IS NULL AND descricao_anterior IS NULL))
							            AND l.data_final < @periodo_inicial 
						            UNION ALL

						            SELECT l.data_final 
						            FROM log_produto_codigo_descricao l
							            INNER JOIN nota_entrada_item USING(id_produto)
						            WHERE l.id_produto = id_produto
							            AND ((l.codigo_anterior IS NULL AND codigo_anterior IS NULL)
								            OR (l.descricao_anterior IS NULL AND descricao_anterior IS NULL))
							            AND l.data_final < @periodo_inicial
					            ) as mov
				            )
				            AND @periodo_inicial
				
			            AND id_produto NOT IN (
				            SELECT id_produto 
				            FROM negociacao 
				            INNER JOIN negociacao_item_vendido USING(id_negociacao)
				            WHERE data BETWEEN 
					            (
						            --Fulano: Maior data com movimentacao
						            SELECT MAX(data_final)
						            FROM (
							            SELECT l.data_final 
							            FROM log_produto_codigo_descricao l
								            INNER JOIN negociacao_item_vendido USING(id_produto)
							            WHERE l.id_produto = id_produto
								            AND ((l.codigo_anterior IS NULL AND codigo_anterior IS NULL)
									            OR (l.descricao_anterior IS NULL AND descricao_anterior IS NULL))
								            AND l.data_final < @periodo_inicial 
							            UNION ALL

							            SELECT l.data_final 
							            FROM log_produto_codigo_descricao l
								            INNER JOIN nota_entrada_item USING(id_produto)
							            WHERE l.id_produto = id_produto
								            AND ((l.codigo_anterior IS NULL AND codigo_anterior IS NULL)
									            OR (l.descricao_anterior IS NULL AND descricao_anterior IS NULL))
								            AND l.data_final < @periodo_inicial
						            ) as mov
					            )
				            AND @periodo_inicial

				            UNION ALL

				            SELECT id_produto 
				            FROM nota_entrada 
				            INNER JOIN nota_entrada_item USING(id_nota_entrada)
				            WHERE data_emissao BETWEEN 
					            (
						            --Fulano: Maior data com movimentacao
						            SELECT MAX(data_final)
						            FROM (
							            SELECT l.data_final 
							            FROM log_produto_codigo_descricao l
								            INNER JOIN negociacao_item_vendido USING(id_produto)
							            WHERE l.id_produto = id_produto
								            AND ((l.codigo_anterior IS NULL AND codigo_anterior IS NULL)
									            OR (l.descricao_anterior IS NULL AND descricao_anterior IS NULL))
								            AND l.data_final < @periodo_inicial 
							            UNION ALL
							            SELECT l.data_final 
							            FROM log_produto_codigo_descricao l
								            INNER JOIN nota_entrada_item USING(id_produto)
							            WHERE l.id_produto = id_produto
								            AND ((l.codigo_anterior IS NULL AND codigo_anterior IS NULL)
									            OR (l.descricao_anterior IS NULL AND descricao_anterior IS NULL))
								            AND l.data_final < @periodo_inicial
						            ) as mov
					            )
				            AND @periodo_inicial
			            );
                ");

            comando.Parameters.Add("@periodo_inicial", NpgsqlDbType.Date).Value = pPeriodo.DataInicial.Date;
            // The end bound is the day before DataFinal, because BETWEEN is inclusive. With
            // DataInicial on the 1st of one month and DataFinal on the 1st of the next, the query
            // covers the 1st to the last day of the first month.
            comando.Parameters.Add("@periodo_final", NpgsqlDbType.Date).Value = pPeriodo.DataFinal.Date.AddDays(-1);
            // A fresh connection is opened for this command alone, and the finally block below
            // closes it whether reading succeeds or throws.
            comando.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false,false);
            comando.Connection.Open();
            NpgsqlDataReader dr = null;
            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
                while (dr.Read())
                {
                    // The id, product and date columns are read without null checks, so they must
                    // be non-null in every row. Only the two old-value columns map NULL to a C#
                    // null.
                    list.Add(new ClsLogProdutoAlteracaoCodigoDescricao(dr.GetInt64(dr.GetOrdinal("id_log_produto_codigo_descricao")),
                                                                        dr.GetInt64(dr.GetOrdinal("id_produto")),
                                                                        dr.GetDateTime(dr.GetOrdinal("data_inicial")),
                                                                        dr.GetDateTime(dr.GetOrdinal("data_final")),
                                                                        dr.IsDBNull(dr.GetOrdinal("descricao_anterior")) ? null : dr.GetString(dr.GetOrdinal("descricao_anterior")),
                                                                        dr.IsDBNull(dr.GetOrdinal("codigo_anterior")) ? null : dr.GetString(dr.GetOrdinal("codigo_anterior")),
                                                                        dr.GetDateTime(dr.GetOrdinal("data_inclusao"))));
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                // Checked by state so a connection that is already closed is not closed twice.
                if (comando.Connection.State != ConnectionState.Closed)
                    comando.Connection.Close();
            }
            return list;
        }


        /// <summary>
        /// Picks the moment of the receipt and delegates to the DateTime overload. It uses the
        /// final emission time when the receipt has one. Otherwise it uses the last second of the
        /// movement day, so changes logged later that day still count as after the receipt.
        /// </summary>
        public static string GetCodigoAtualProdutoByLog(string pCodigo, ClsECFMovimentacaoCupomFiscal pCupomFiscal)
        {
            DateTime data;
            if (pCupomFiscal.TemDataHoraFinalEmissao)
            {
                data = pCupomFiscal.DataHoraFinalEmissao;
            }
            else
            {
                // Keeps only the calendar day of DataMovimento. A movement at any hour becomes
                // that day at 23:59:59.
                data = new DateTime(pCupomFiscal.DataMovimento.Year, pCupomFiscal.DataMovimento.Month, pCupomFiscal.DataMovimento.Day, 23, 59, 59);
            }
            return GetCodigoAtualProdutoByLog(pCodigo, data);
        }
        /// <summary>
        /// Returns the product's current code for an old code used at pDataHora. When no change
        /// logged after that moment names pCodigo as its old code, it returns pCodigo itself.
        /// </summary>
        public static string GetCodigoAtualProdutoByLog(String pCodigo, DateTime pDataHora)
        {
            string codigoAtual;

            // Among log rows whose codigo_anterior equals the given code and whose data_inclusao
            // is strictly later than @data, it takes the earliest one. It then returns
            // produto_codigo from the product joined by id_produto, which is that product's code
            // now, not the code it took right after that change.
            NpgsqlCommand comando = new NpgsqlCommand(@"
                    SELECT p.produto_codigo as codigo_atual
		            FROM produto p
		            INNER JOIN log_produto_codigo_descricao log USING(id_produto)
		            WHERE log.codigo_anterior = @codigo_antigo
                    AND data_inclusao > @data
                    ORDER BY data_inclusao ASC LIMIT 1;
                ");


            comando.Parameters.Add("@codigo_antigo", NpgsqlDbType.Text).Value = pCodigo;
            comando.Parameters.Add("@data", NpgsqlDbType.Timestamp).Value = pDataHora;
            comando.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false,false);
            comando.Connection.Open();
            NpgsqlDataReader dr = null;
            try
            {
                codigoAtual = (string)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);
                // A null, empty or blank result falls back to the code passed in, so callers
                // always get a usable code.
                if (string.IsNullOrWhiteSpace(codigoAtual))
                    codigoAtual = pCodigo;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                if (comando.Connection.State != ConnectionState.Closed)
                    comando.Connection.Close();
            }
            return codigoAtual;
        }
    }
}
