/*
 * Keeps one product's FCP percentage for one state and writes it to the produto_fcp_uf_saida
 * table. Single records go through Sincronizar, which either deletes or upserts the row for that
 * state and product. The static Insert and Delete act on many products at once through a passed-in
 * database object. Insert has no conflict clause, so a product and state that already have a row
 * would hit produto_fcp_uf_ukey; ClsProdutoTributone.Update deletes those rows first. Get loads
 * every stored row and looks up each owning product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Produto
{
    public class ClsProdutoFcpUF
    {
        /// <summary>
        /// Replaced by Upsert with the row id returned by the insert or update.
        /// </summary>
        private long _id;
        /// <summary>
        /// State name looked up from the stored abbreviation, computed on each read.
        /// </summary>
        public string NomeEstado => ClsStatica.GetEstadoDescricao(SiglaEstado);

        private string _siglaEstado;
        public string SiglaEstado => _siglaEstado;

        /// <summary>
        /// Product the percentage belongs to; its id is used when no explicit product id is given
        /// to the write methods.
        /// </summary>
        private ClsProduto _owner;

        private decimal _percentualFcp;
        public decimal PercentualFcp
        {
            get { return _percentualFcp; }
            set { _percentualFcp = value; }
        }

        public ClsProdutoFcpUF(long id, string siglaEstado, ClsProduto owner, decimal percentualFcp)
        {
            _id = id;
            _siglaEstado = siglaEstado;
            _owner = owner;
            _percentualFcp = percentualFcp;
        }

        public long GetId()
        {
            return _id;
        }

        public ClsProduto GetOwner()
        {
            return _owner;
        }

        internal void SetOwner(ClsProduto pOwner)
        {
            _owner = pOwner;
        }

        /// <summary>
        /// Copies id, state and percentage but attaches the copy to the given owner.
        /// </summary>
        public ClsProdutoFcpUF Clone(ClsProdutoFull pOwner)
        {
            return new ClsProdutoFcpUF(_id, _siglaEstado, pOwner, _percentualFcp);
        }

        /// <summary>
        /// Negative percentages throw. Zero removes the state's row, so a zero FCP is kept as no
        /// row at all. Any positive value inserts or updates the row; for example, 2.5 with no
        /// pIdProduto writes 2.5 for the owner's id.
        /// </summary>
        public void Sincronizar(NpgsqlConnection pConexao, long? pIdProduto = null)
        {
            if (PercentualFcp < 0) throw new Exception("Percentual FCP inválido.");

            if (PercentualFcp == 0) Delete(pConexao, pIdProduto);
            else Upsert(pConexao, pIdProduto);
        }

        /// <summary>
        /// On a clash with produto_fcp_uf_ukey the existing row only gets its percentage updated,
        /// and RETURNING yields the row id either way, which is stored in _id.
        /// </summary>
        private void Upsert(NpgsqlConnection pConexao, long? pIdProduto)
        {
            var command = new NpgsqlCommand(@"
                    INSERT INTO produto_fcp_uf_saida (
                        sigla_estado, 
                        id_produto, 
                        percentual_fcp
                    )
                    VALUES(
                        @sigla_estado, 
                        @id_produto, 
                        @percentual_fcp
                    )
                    ON CONFLICT ON CONSTRAINT produto_fcp_uf_ukey
                    DO 
	                    UPDATE SET percentual_fcp = @percentual_fcp
                    RETURNING 
	                    id_produto_fcp_uf_saida;
                ", pConexao);

            command.Parameters.AddWithValue("@sigla_estado", SiglaEstado);
            // An explicit product id wins over the owner's, so the owner may be null when one is
            // passed.
            command.Parameters.AddWithValue("@id_produto", pIdProduto ?? GetOwner().GetId());
            command.Parameters.AddWithValue("@percentual_fcp", PercentualFcp);

            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
        }

        private void Delete(NpgsqlConnection pConexao, long? pIdProduto = null)
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                    DELETE FROM produto_fcp_uf_saida 
                    WHERE 
                        sigla_estado = @sigla_estado 
                        AND id_produto = @id_produto;
                ", pConexao);

            command.Parameters.AddWithValue("@sigla_estado", SiglaEstado);
            command.Parameters.AddWithValue("@id_produto", pIdProduto ?? GetOwner().GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
        }

        /// <summary>
        /// Reads every row ordered by state and fetches the owning product separately for each row.
        /// </summary>
        public static List<ClsProdutoFcpUF> Get()
        {
            List<ClsProdutoFcpUF> listaProdutoFcpUF = new List<ClsProdutoFcpUF>();
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
                    id_produto_fcp_uf_saida, 
                    sigla_estado, 
                    id_produto, 
                    percentual_fcp
                FROM 
                    produto_fcp_uf_saida
                ORDER BY 
                    sigla_estado;
            ");

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command,
                dr =>
                {
                    // The product lookup runs once per row inside the reader callback.
                    listaProdutoFcpUF.Add(new ClsProdutoFcpUF(
                        dr.GetInt64(dr.GetOrdinal("id_produto_fcp_uf_saida")),
                        dr.GetString(dr.GetOrdinal("sigla_estado")),
                        ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                        dr.GetDecimal(dr.GetOrdinal("percentual_fcp"))
                    ));
                }, false);

            return listaProdutoFcpUF;
        }

        /// <summary>
        /// Serializes all records to one JSON array and lets jsonb_to_recordset turn it into rows,
        /// so any number of rows go in with a single statement. The records' own ids are neither
        /// sent nor updated.
        /// </summary>
        public static void Insert(IFenvoVexDB database, List<ClsProdutoFcpUF> produtos)
        {
            var payload = produtos.Select(
                produto => new
                {
                    id_produto = produto.GetOwner().GetId(),
                    sigla_estado = produto.SiglaEstado,
                    percentual_fcp = produto.PercentualFcp
                });

            var sql = @"
                WITH foo AS (
                    SELECT *
                    FROM jsonb_to_recordset(@payload::jsonb) AS x(
                        id_produto numeric,
                        sigla_estado text,
                        percentual_fcp numeric
                    )
                )
                INSERT INTO produto_fcp_uf_saida (
                    id_produto,
                    sigla_estado,
                    percentual_fcp
                )
                SELECT
                    id_produto,
                    sigla_estado,
                    percentual_fcp
                FROM foo;
            ";

            var command = new NpgsqlCommand(sql);
            command.Parameters.AddWithValue("payload", JsonSerializer.Serialize(payload));

            database.ExecutaQuery(command);
        }

        /// <summary>
        /// Removes the rows of one state for every product id in the list, passed as an array for
        /// ANY; an empty list deletes nothing.
        /// </summary>
        public static void Delete(IFenvoVexDB database, List<long> idsProdutos, string siglaEstado)
        {
            var sql = @"
                DELETE FROM produto_fcp_uf_saida
                WHERE
                    sigla_estado = @sigla_estado AND
                    id_produto = ANY(@ids_produtos);
            ";

            var command = new NpgsqlCommand(sql);
            command.Parameters.AddWithValue("@sigla_estado", siglaEstado);
            command.Parameters.AddWithValue("@ids_produtos", idsProdutos.ToArray());
            database.ExecutaQuery(command);
        }
    }
}
