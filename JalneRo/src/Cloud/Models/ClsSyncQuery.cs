/*
 * Describes one queued SQL statement from sync.sync_query; entries that share a TransactionId are
 * posted together as one batch, and Id lets them be deleted once the post succeeds.
 */
using System;

namespace JalneRo.Cloud.Models
{
    public class ClsSyncQuery
    {
        public long Id { get; private set; }

        public long TransactionId { get; private set; }

        public string Query { get; private set; }
        
        public DateTime DataHora { get; private set; }

        public ClsSyncQuery(long id, long transactionId, string query, DateTime dataHora)
        {
            this.Id = id;
            this.TransactionId = transactionId;
            this.Query = query;
            this.DataHora = dataHora;
        }
    }
}
