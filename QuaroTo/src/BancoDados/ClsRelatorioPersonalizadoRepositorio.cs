/*
 * Reads and writes rows of the relatorio_personalizado table through one shared repository
 * instance. Get loads every row, or one row by id, ordered by descricao, and GetById takes the
 * first item of that result. Sincronizar brings a caller's list in line with the table in a single
 * query that compares ids and hashes. AddOrUpdate inserts when Id is 0 and updates otherwise,
 * copies the returned id and hash back into the item, then raises AddedOrUpdated. Get, AddOrUpdate
 * and DeleteById show errors through FrmMensagem and return null, 0 or false, while Sincronizar
 * lets exceptions propagate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using FenvoVex.Extensions;
using QuaroTo.RelatorioPersonalizado;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.ConnectionParameters;

namespace QuaroTo.BancoDados
{
    public class ClsRelatorioPersonalizadoRepositorio : IDisposable
    {
        /// <summary>
        /// Raised by AddOrUpdate with the same item instance whose Id and Hash were just refreshed
        /// from the RETURNING row.
        /// </summary>
        public event Action<ClsRelatorioPersonalizadoItem> AddedOrUpdated;

        #region Singleton
        /// <summary>
        /// Created on the first GetInstancia call and reused for every later call.
        /// </summary>
        private static ClsRelatorioPersonalizadoRepositorio _instancia;

        private ClsRelatorioPersonalizadoRepositorio() { }

        private void OnAddedOrUpdated(ClsRelatorioPersonalizadoItem relatorioPersonalizado)
        {
            AddedOrUpdated?.Invoke(relatorioPersonalizado);
        }

        public static ClsRelatorioPersonalizadoRepositorio GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsRelatorioPersonalizadoRepositorio();
            return _instancia;
        }
        #endregion

        /// <summary>
        /// Builds a DevExpress SqlDataSource named Link over the PostgreSQL connection parameters,
        /// and clears its query list so the caller starts with no queries.
        /// </summary>
        public SqlDataSource AbrirConexaoDataSource()
        {
            var dataSource = new SqlDataSource("Link", ClsBDPostgreSQL.GetPostgresConnectionParameters());
            dataSource.Queries.Clear();
            return dataSource;
        }

        /// <summary>
        /// With id null every row is returned; otherwise the WHERE clause is appended before ORDER
        /// BY so the SQL keeps SELECT, WHERE, ORDER BY order. Returns null rather than an empty
        /// list after an error.
        /// </summary>
        public List<ClsRelatorioPersonalizadoItem> Get(long? id = null)
        {
            try
            {
                var relatorios = new List<ClsRelatorioPersonalizadoItem>();
                NpgsqlCommand command = new NpgsqlCommand(@"
                    SELECT 
                        * 
                    FROM 
                        relatorio_personalizado");

                if (id.HasValue)
                {
                    command.CommandText += @"
                        WHERE id_relatorio_personalizado = @id_relatorio_personalizado";
                    command.Parameters.AddWithValue("@id_relatorio_personalizado", id);
                }

                command.CommandText += @"
                    ORDER BY 
                        descricao;";

                ClsBDPostgreSQL.ExecutaLeitura(command, (dr) =>
                {
                    // 0L is passed as the fallback for the id column; the other columns use the
                    // typed Get overload.
                    relatorios.Add(new ClsRelatorioPersonalizadoItem(
                        dr.Get("id_relatorio_personalizado", 0L),
                        dr.Get<DateTime>("data_criacao"),
                        dr.Get<DateTime>("data_alteracao"),
                        dr.Get<string>("descricao"),
                        dr.Get<string>("url"),
                        dr.Get<byte[]>("buffer"),
                        dr.Get<string>("hash")));
                });

                return relatorios;
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
                return null;
            }
        }

        /// <summary>
        /// Changes the caller's list in place. Ids and hashes from the list become a VALUES table
        /// that is full-joined to the table on id. Only rows whose hash differs, or that exist on
        /// one side only, come back. Example: the list holds ids 1 (hash a) and 2, and the table
        /// holds 1 (hash a) and 3. Id 2 has no table row and is removed, id 3 has no list item and
        /// is appended, and id 1 is not returned.
        /// </summary>
        public void Sincronizar(List<ClsRelatorioPersonalizadoItem> relatorios)
        {
            NpgsqlCommand command = new NpgsqlCommand(@"
                SELECT 
	                * 
                FROM 
	                relatorio_personalizado AS r1");

            // With an empty list no join is added, so every table row comes back and is appended.
            // IS DISTINCT FROM treats two null hashes as equal and null against a value as
            // different.
            if (relatorios?.Any() ?? false)
                command.CommandText +=
                    @"
                    FULL JOIN(
                        SELECT * FROM
                        (
                            VALUES " +
                    string.Join(", ", relatorios.Select((it, i) =>
                    {
                        // Parameters are numbered by list position, so @id0 and @hash0 belong to
                        // the first item. The casts give the VALUES columns bigint and text types,
                        // and a null Hash is sent as DBNull.
                        command.Parameters.AddWithValue("@id" + i, it.Id);
                        command.Parameters.AddWithValue("@hash" + i, (object)it.Hash ?? DBNull.Value);
                        return string.Format("(@id{0}::bigint, @hash{0}::text)", i);
                    })) +
                @"
		                ) as foo (id, hash2)
	                )AS r2
                        ON r1.id_relatorio_personalizado = r2.id
                    WHERE
                        r1.hash IS DISTINCT FROM r2.hash2
                        OR r1.id_relatorio_personalizado IS NULL
                        OR r2.id IS NULL; ";

            ClsBDPostgreSQL.ExecutaLeitura(command, dr =>
            {
                // A null table id means the list item no longer has a row, so it is dropped from
                // the list using the joined id.
                if (dr.IsNull("id_relatorio_personalizado"))
                {
                    relatorios.RemoveAll((it) => it.Id == dr.Get("id", 0L));
                    return;
                }

                var rel = new ClsRelatorioPersonalizadoItem(
                        dr.Get<long>("id_relatorio_personalizado"),
                        dr.Get<DateTime>("data_criacao"),
                        dr.Get<DateTime>("data_alteracao"),
                        dr.Get<string>("descricao"),
                        dr.Get<string>("url"),
                        dr.Get<byte[]>("buffer"),
                        dr.Get<string>("hash"));

                // A null joined id means the table row is missing from the list.
                if (dr.IsNull("id"))
                {
                    relatorios.Add(rel);
                    return;
                }

                // Both sides exist but their hashes differ, so the list item with the same id is
                // replaced by the fresh row.
                relatorios[relatorios.FindIndex(it => it.Id == rel.Id)] = rel;
            });
        }

        public ClsRelatorioPersonalizadoItem GetById(long id)
        {
            return Get(id)?.FirstOrDefault();
        }

        /// <summary>
        /// Returns the new or existing id, or 0 after an error. data_criacao is sent on both paths,
        /// but only the INSERT script uses it.
        /// </summary>
        public long AddOrUpdate(ClsRelatorioPersonalizadoItem relatorioPersonalizado)
        {
            try
            {
                string operacao;

                using (var command = new NpgsqlCommand())
                {
                    if (relatorioPersonalizado.Id == 0)
                    {
                        command.CommandText = AddScript();
                        operacao = "salvo";
                    }
                    else
                    {
                        command.CommandText = UpdateSript();
                        command.Parameters.AddWithValue("@id", relatorioPersonalizado.Id);
                        operacao = "atualizado";
                    }

                    command.Parameters.AddWithValue("@data_criacao", relatorioPersonalizado.DataCriacao);
                    command.Parameters.AddWithValue("@data_alteracao", relatorioPersonalizado.DataAlteracao);
                    command.Parameters.AddWithValue("@descricao", relatorioPersonalizado.Descricao);
                    command.Parameters.AddWithValue("@url", relatorioPersonalizado.URL);
                    command.Parameters.AddWithValue("@buffer", relatorioPersonalizado.Buffer);

                    // The RETURNING row writes the id and hash back into the item. Hash is never
                    // sent, so the value read is whatever the table holds after the write.
                    ClsBDPostgreSQL.ExecutaLeitura(command, (dr) =>
                    {
                        relatorioPersonalizado.Id = dr.Get<long>("id_relatorio_personalizado");
                        relatorioPersonalizado.Hash = dr.Get<string>("hash");

                        // The success message appears only when URL is not blank.
                        if (!string.IsNullOrWhiteSpace(relatorioPersonalizado.URL))
                            FenvoVex.Mensagem.FrmMensagem.ShowMsg("Relatório '" + relatorioPersonalizado.URL + "' " + operacao + " com sucesso.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Information);
                    });

                    // If an UPDATE matched no row, the callback never ran, and the event still
                    // fires with the item's previous Id and Hash.
                    OnAddedOrUpdated(relatorioPersonalizado);

                    return relatorioPersonalizado.Id;
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
                return 0;
            }
        }

        /// <summary>
        /// Opens its own connection instead of using ExecutaLeitura. Returns true even when no row
        /// had that id, and false only after an exception.
        /// </summary>
        public bool DeleteById(long id)
        {
            try
            {
                using (var command = new NpgsqlCommand())
                {
                    using (command.Connection = ClsBDPostgreSQL.GetNewConnection(false))
                    {
                        command.Connection.Open();
                        command.CommandText = "DELETE FROM relatorio_personalizado WHERE id_relatorio_personalizado=@id;";
                        command.Parameters.AddWithValue("@id", id);
                        command.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex);
                return false;
            }
        }

        /// <summary>
        /// Leaves out id and hash so the table supplies them, and returns both.
        /// </summary>
        private string AddScript()
        {
            return @"
                INSERT INTO relatorio_personalizado(
                    data_criacao,
                    data_alteracao,
                    descricao,
                    url,
                    buffer)
                VALUES(
                    @data_criacao,
                    @data_alteracao,
                    @descricao,
                    @url,
                    @buffer)
                RETURNING 
                    id_relatorio_personalizado, 
                    hash;";
        }

        /// <summary>
        /// Leaves data_criacao unchanged on existing rows.
        /// </summary>
        private string UpdateSript()
        {
            return @"
                UPDATE relatorio_personalizado SET
                    data_alteracao=@data_alteracao,
                    descricao=@descricao,
                    url=@url,
                    buffer=@buffer
                WHERE 
                    id_relatorio_personalizado=@id
                RETURNING 
                    id_relatorio_personalizado, 
                    hash;";
        }


        /// <summary>
        /// Only suppresses finalization; no resource is released and the shared instance stays
        /// usable.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
