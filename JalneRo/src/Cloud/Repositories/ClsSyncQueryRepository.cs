/*
 * Reads and trims the sync.sync_query queue of recorded SQL statements. GetAll loads every queued
 * row in id order into a DataTable and maps each row to ClsSyncQuery. Delete removes a posted
 * batch of ids in one statement, and GetCount and DeleteAll report on or clear the queue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalneRo.Cloud.Models;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Cloud.Repositories
{
    public class ClsSyncQueryRepository : ISyncQueryRepository
    {
        public List<ClsSyncQuery> GetAll(NpgsqlConnection connection)
        {
            var lista = new List<ClsSyncQuery>();
            
            // SELECT * relies on columns named id_sync_query, transaction_id, query and data_hora;
            // the casts below need bigint ids and non-null query and data_hora values.
            var commandText = "SELECT * FROM sync.sync_query ORDER BY id_sync_query;";

            using (var command = new NpgsqlCommand(commandText, connection))
            {
                using (var dataTable = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(command))
                {
                    foreach (DataRow row in dataTable.Rows)
                    {
                        lista.Add(
                            new ClsSyncQuery(
                                (long)row["id_sync_query"], 
                                (long)row["transaction_id"], 
                                (string)row["query"], 
                                (DateTime)row["data_hora"]));
                    }
                }
            }

            return lista;
        }
        
        public void Delete (List<long> ids, NpgsqlConnection connection) 
        {
            // ANY(@ids) matches against a single array parameter, so a whole batch is removed in
            // one round trip.
            var commandText = "DELETE FROM sync.sync_query WHERE id_sync_query = ANY(@ids);";
            using (var command = new NpgsqlCommand(commandText, connection))
            {
                // A null list becomes an empty array, which matches no row, so nothing is deleted.
                command.Parameters.AddWithValue("ids", (ids ?? new List<long>()).ToArray());
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        public void DeleteAll(NpgsqlConnection connection)
        {
            var commandText = "DELETE FROM sync.sync_query;";
            using (var command = new NpgsqlCommand(commandText, connection))
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        public long GetCount(NpgsqlConnection connection)
        {
            long total = 0;
            var commandText = "SELECT COUNT(*) total FROM sync.sync_query;";

            using (var command = new NpgsqlCommand(commandText, connection))
            {
                total = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(command);
            }

            return total;
        }
    }
}
