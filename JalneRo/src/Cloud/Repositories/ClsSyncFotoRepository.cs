/*
 * Manages the sync.sync_foto queue of product-photo changes waiting to be replayed to storage.
 * SincronizarCargaInicial seeds the queue with an INSERT entry for each produto_foto row that has
 * a photo, GetAll reads the whole queue in id order for ClsSyncFotoService to process, and Delete
 * removes a single entry once it has been handled. GetCount and DeleteAll report on or empty the
 * queue. Every command runs on the caller's connection through the shared ClsBDPostgreSQL
 * instance.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cloud.Config;
using JalneRo.Cloud.Models;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex.Extensions;

namespace JalneRo.Cloud.Repositories
{
    public class ClsSyncFotoRepository : ISyncFotoRepository
    {
        public List<ClsSyncFoto> GetAll(NpgsqlConnection connection)
        {
            var lista = new List<ClsSyncFoto>();
            
            // The LEFT JOIN pulls formato from produto_foto; a queued entry whose photo row no
            // longer exists still comes back, with formato null.
            var commandText = @"
                    SELECT 
                    id_sync_foto,
                    id_foto,
                    operacao,
                    data_hora,
                    formato
                    FROM sync.sync_foto 
                    LEFT JOIN produto_foto ON id_produto_foto = id_foto
                    ORDER BY id_sync_foto;
                    ";
            
            using (var command = new NpgsqlCommand(commandText, connection))
            {
                using (var dbDataReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(command))
                {
                    while (dbDataReader.Read())
                    {
                        // The casts require bigint ids and a non-null data_hora, and operacao must
                        // match an EnumOperacao name exactly (for example 'INSERT'), since
                        // Enum.Parse is case-sensitive here and throws on anything else.
                        lista.Add(
                            new ClsSyncFoto (
                                (long)dbDataReader["id_sync_foto"], 
                                (long)dbDataReader["id_foto"], 
                                (EnumOperacao)Enum.Parse(typeof(EnumOperacao), (string)dbDataReader["operacao"]),
                                (DateTime)dbDataReader["data_hora"],
                                dbDataReader.IsNull("formato") ? null : (string)dbDataReader["formato"]));
                    }
                }
            }

            return lista;
        }

        public void Delete(long id, NpgsqlConnection connection)
        {
            var commandText = "DELETE FROM sync.sync_foto WHERE id_sync_foto = @id_sync_foto;";
            using (var command = new NpgsqlCommand(commandText, connection))
            {
                command.Parameters.AddWithValue("@id_sync_foto", id);
            
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        public void DeleteAll(NpgsqlConnection connection)
        {
            var commandText = "DELETE FROM sync.sync_foto;";
            using (var command = new NpgsqlCommand(commandText, connection))
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        public void SincronizarCargaInicial(NpgsqlConnection connection)
        {
            // IS DISTINCT FROM NULL skips products without a photo; columns not listed, such as
            // data_hora, take their table defaults (null if none), and GetAll later casts
            // data_hora as non-null.
            var commandText = @"
                    INSERT INTO sync.sync_foto(
                    id_foto, 
                    operacao) 
                    SELECT id_produto_foto, 'INSERT' 
                    FROM produto_foto 
                    WHERE foto IS DISTINCT FROM NULL;";
            
            using (var command = new NpgsqlCommand(commandText, connection))
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        public long GetCount(NpgsqlConnection connection)
        {
            long total = 0;

            var commandText = "SELECT COUNT(*) total FROM sync.sync_foto;";

            using (var command = new NpgsqlCommand(commandText, connection))
            {
                // PostgreSQL returns COUNT(*) as bigint, which is why the scalar is cast to long.
                total = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            }

            return total;
        }
    }
}
