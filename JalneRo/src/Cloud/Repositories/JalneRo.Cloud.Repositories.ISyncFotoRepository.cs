/*
 * Declares access to queued photo sync entries on a caller-supplied PostgreSQL connection: list
 * them, count them, delete one by id or all, and run an initial load.
 */
using JalneRo.Cloud.Models;
using Npgsql;
using System.Collections.Generic;

namespace JalneRo.Cloud.Repositories
{
    public interface ISyncFotoRepository
    {        
        List<ClsSyncFoto> GetAll(NpgsqlConnection connection);
        void Delete(long id, NpgsqlConnection connection);
        void DeleteAll(NpgsqlConnection connection);        
        void SincronizarCargaInicial(NpgsqlConnection connection);
        long GetCount(NpgsqlConnection connection);
    }
}
