/*
 * Declares access to queued sync queries on a caller-supplied connection: list them, count them,
 * and delete all or a batch given as a list of ids.
 */
using JalneRo.Cloud.Models;
using Npgsql;
using System.Collections.Generic;

namespace JalneRo.Cloud.Repositories
{
    public interface ISyncQueryRepository
    {        
        List<ClsSyncQuery> GetAll(NpgsqlConnection connection);
        void DeleteAll(NpgsqlConnection connection);
        void Delete(List<long> ids, NpgsqlConnection connection);
        long GetCount(NpgsqlConnection connection);
    }
}
