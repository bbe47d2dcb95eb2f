/*
 * Declares data access for a sync-control record, fetched without any key: read it, write it
 * whole, or update only the health-check time or the syncing device serial, each on a PostgreSQL
 * connection the caller supplies.
 */
using JalneRo.Cloud.Models;
using Npgsql;
using System;

namespace JalneRo.Cloud.Repositories
{
    public interface ISyncControlRepository
    {
        ClsSyncControl GetSyncControlForUpdate(NpgsqlConnection connection);
        void UpdateSyncControl(NpgsqlConnection connection, ClsSyncControl syncControl);
        void UpdateDataHoraHealthCheck(NpgsqlConnection connection, DateTime dataHoraHealthCheck);
        void UpdateSerialDispositivoSincronizando(NpgsqlConnection connection, string serialDispositivoSincronizando);
    }
}
