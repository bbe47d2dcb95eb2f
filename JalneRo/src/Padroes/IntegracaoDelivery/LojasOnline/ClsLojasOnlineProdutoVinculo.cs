/*
 * Maps rows of the lojas_online_produto table, one per product, to objects and back. Upsert writes
 * an instance keyed by id_produto and stores the row key the database returns in Id. GetAll reads
 * rows, optionally limited to a set of product ids, and adds the product description from a join.
 * RemoveTodosSemVinculo deletes rows that no sales-channel row references. All database access
 * goes through the ClsBDPostgreSQL singleton, with an optional connection handed to each command.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline {
	public class ClsLojasOnlineProdutoVinculo {
		/// <summary>
		/// Id changes only in the constructor and in Upsert, which overwrites it with the key the
		/// database returns.
		/// </summary>
		public long Id { get; protected set; }
		public long IdProduto { get; set; }
		/// <summary>
		/// Only GetAll fills this, from the joined product table; Upsert never writes it.
		/// </summary>
		public string? DescricaoProduto { get; set; }
		public string? AnnouncementId { get; set; }
		public EnumLojasOnlineTipoAnuncio? TipoAnuncio { get; set; }
		public DateTime? DataHoraSincronizado { get; set; }
		public DateTime? DataHoraDeletado { get; set; }

		public ClsLojasOnlineProdutoVinculo(long id, long idProduto, string? descricaoProduto, string? announcementId, EnumLojasOnlineTipoAnuncio? tipoAnuncio, DateTime? dataHoraSincronizado, DateTime? dataHoraDeletado) {
			Id = id;
			IdProduto = idProduto;
			DescricaoProduto = descricaoProduto;
			AnnouncementId = announcementId;
			TipoAnuncio = tipoAnuncio;
			DataHoraSincronizado = dataHoraSincronizado;
			DataHoraDeletado = dataHoraDeletado;
		}

		/// <summary>
		/// The conflict target is id_produto, so calling this twice for the same product updates
		/// the existing row instead of adding a second one, and Id ends as that row's key either
		/// way.
		/// </summary>
		public void Upsert(NpgsqlConnection? connection = null) {
			var cmd = new NpgsqlCommand(@"
                INSERT INTO lojas_online_produto(
                    id_produto,
                    tipo_anuncio,
                    announcement_id,
                    data_hora_sincronizado,
                    data_hora_deletado
                ) VALUES (
                    @id_produto,
                    @tipo_anuncio,
                    @announcement_id,
                    @data_hora_sincronizado,
                    @data_hora_deletado
                ) ON CONFLICT (
                    id_produto
                ) DO UPDATE SET
                    tipo_anuncio = EXCLUDED.tipo_anuncio,
                    announcement_id = EXCLUDED.announcement_id,
                    data_hora_sincronizado = EXCLUDED.data_hora_sincronizado,
                    data_hora_deletado = EXCLUDED.data_hora_deletado
                RETURNING id_lojas_online_produto;
            ", connection);

			cmd.Parameters.AddWithNullableValue("@id_produto", IdProduto);
			// The enum is stored by its name, and GetAll turns it back with Enum.Parse, so a
			// stored name missing from the enum makes that read throw.
			cmd.Parameters.AddWithNullableValue("@tipo_anuncio", TipoAnuncio?.ToString());
			cmd.Parameters.AddWithNullableValue("@announcement_id", AnnouncementId);
			cmd.Parameters.AddWithNullableValue("@data_hora_sincronizado", DataHoraSincronizado);
			cmd.Parameters.AddWithNullableValue("@data_hora_deletado", DataHoraDeletado);

			// The cast expects the RETURNING column to come back as a bigint.
			Id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
		}

		public ClsLojasOnlineProdutoVinculo Clone() {
			// This is a shallow copy, but every property here is a value type or a string, so
			// changing the clone leaves the original untouched.
			return (ClsLojasOnlineProdutoVinculo)this.MemberwiseClone();
		}

		public static List<ClsLojasOnlineProdutoVinculo> GetAll(NpgsqlConnection? connection = null, List<string>? ids = null) {
			var produtos = new List<ClsLojasOnlineProdutoVinculo>();

			var conditions = new List<string>();
			var parameters = new Dictionary<string, object>();

			// A null or empty list adds no WHERE clause, so every row is returned.
			if (ids is not null && ids.Count > 0) {
				// Each id must parse as a long: "12" becomes 12, while "abc" makes long.Parse
				// throw before any query runs.
				var idsLong = ids.Select(long.Parse).ToArray();

				conditions.Add("id_produto = ANY(@ids)");
				parameters.Add("@ids", idsLong);
			}

			// The LEFT JOIN keeps link rows whose product is missing, and their description then
			// comes back null.
			var cmd = new NpgsqlCommand(@"
                SELECT 
                    lojas_online_produto.id_lojas_online_produto,
                    lojas_online_produto.id_produto,
                    lojas_online_produto.tipo_anuncio,
                    lojas_online_produto.announcement_id,
                    lojas_online_produto.data_hora_sincronizado,
                    lojas_online_produto.data_hora_deletado,

                    -- Produto
                    produto.descricao AS descricao_produto
                FROM 
                    lojas_online_produto
                    LEFT JOIN produto USING (id_produto)
                " + (conditions.Count > 0 ? "WHERE " + string.Join(" AND ", conditions) : "") + @"
            ; ", connection);

			foreach (var kv in parameters)
				cmd.Parameters.AddWithValue(kv.Key, kv.Value);

			ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr => {
				// A null key column reads as 0 instead of failing.
				var id = dr.Get("id_lojas_online_produto", (long)0);
				var idProduto = dr.Get("id_produto", (long)0);
				var descricaoProduto = dr.Get<string?>("descricao_produto");
				var tipoAnuncio = dr.IsNull("tipo_anuncio") ? null : (EnumLojasOnlineTipoAnuncio?)Enum.Parse(typeof(EnumLojasOnlineTipoAnuncio), dr.Get<string?>("tipo_anuncio"));
				var announcementId = dr.Get<string?>("announcement_id");
				var dataHoraSincronizado = dr.Get<DateTime?>("data_hora_sincronizado");
				var dataHoraDeletado = dr.Get<DateTime?>("data_hora_deletado");

				produtos.Add(new ClsLojasOnlineProdutoVinculo(id, idProduto, descricaoProduto, announcementId, tipoAnuncio, dataHoraSincronizado, dataHoraDeletado));
			});

			return produtos;
		}

		public static void RemoveTodosSemVinculo(NpgsqlConnection? connection = null) {

			// Removes each link row whose key does not appear in lojas_online_produto_canal_venda.
			ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand(@"
                DELETE FROM lojas_online_produto
                WHERE id_lojas_online_produto NOT IN (SELECT DISTINCT id_lojas_online_produto FROM lojas_online_produto_canal_venda)
            ", connection));
		}
	}
}
